/*
 * Pairs a byte count with a raw pointer; callers read clSize bytes from abData themselves.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4), ComConversionLoss]
    public struct _BYTE_BLOB
    {
        public uint clSize;
        [ComConversionLoss]
        public IntPtr abData;
    }
}

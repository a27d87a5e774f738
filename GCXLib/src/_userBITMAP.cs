/*
 * Sequential, 4-byte-packed bitmap description: dimension and format fields, then cbSize and
 * pBuffer, a raw pointer that callers read manually.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4), ComConversionLoss]
    public struct _userBITMAP
    {
        public int bmType;
        public int bmWidth;
        public int bmHeight;
        public int bmWidthBytes;
        public ushort bmPlanes;
        public ushort bmBitsPixel;
        public uint cbSize;
        [ComConversionLoss]
        public IntPtr pBuffer;
    }
}

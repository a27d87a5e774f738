/*
 * A sequential, 4-byte-packed struct holding a flag byte, followed by two strings that are
 * marshaled as BSTR pointers.
 */
namespace GCXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct UPDATEINFO
    {
        public byte flag;
        [MarshalAs(UnmanagedType.BStr)]
        public string attrGroup;
        [MarshalAs(UnmanagedType.BStr)]
        public string attrName;
    }
}

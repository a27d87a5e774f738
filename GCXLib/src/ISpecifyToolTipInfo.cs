/*
 * Declares a hidden, IUnknown-based COM interface that returns a string for a given tagPOINT; the
 * native BSTR result is marshaled into a managed string.
 */
namespace GCXLib
{
    using GCXLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("838B2A46-7588-432D-9450-6905FD5D3D52"), TypeLibType((short) 16), ComImport, InterfaceType((short) 1)]
    public interface ISpecifyToolTipInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInfo([In] tagPOINT pt);
    }
}

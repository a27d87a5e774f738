/*
 * Declares an IUnknown-based COM interface for reading and setting a color-map index and for
 * fetching color-map data as a string.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("87935B9E-BE0A-4B40-8D8A-0CB53EA9BF80"), ComImport, InterfaceType((short) 1)]
    public interface IUserColorScheme
    {
        [DispId(0x60010000)]
        int ColorMapIndex2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// maps is in/out: the caller's string goes over as a BSTR and is replaced by the string
        /// the native side writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetColormaps2([In, Out, MarshalAs(UnmanagedType.BStr)] ref string maps);
    }
}

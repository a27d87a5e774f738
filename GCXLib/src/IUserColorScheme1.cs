/*
 * Extends IUserColorScheme with name lookup by index and a count of color maps. The inherited
 * members are redeclared with new so that they fill this interface's first vtable slots in the
 * base's order. Removing or reordering them would shift every later slot, and calls would reach
 * the wrong native method.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), Guid("4F794E63-A10C-4874-85CD-DA5DB792EF9B")]
    public interface IUserColorScheme1 : IUserColorScheme
    {
        [DispId(0x60010000)]
        new int ColorMapIndex2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int GetColormaps2([In, Out, MarshalAs(UnmanagedType.BStr)] ref string maps);
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this call surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetColormapName([In] int Index);
        /// <summary>
        /// Only a getter is declared, so assigning this property does not compile.
        /// </summary>
        [DispId(0x60020001)]
        int NumberOfColorMaps { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}

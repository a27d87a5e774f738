/*
 * Exposes a string-keyed map whose values cross as VARIANTs, read and written through one indexer
 * whose getter and setter each take a vtable slot.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x10), Guid("836443BE-5B41-42EA-BE7D-F230A2F9BF14"), ComImport, InterfaceType((short) 1)]
    public interface IGcxRecentMap
    {
        [DispId(0x60020000)]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string bstrKey] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}

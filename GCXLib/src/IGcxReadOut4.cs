/*
 * Declares the managed view of a COM read-out interface that is reached through its vtable, since
 * the interface type is IUnknown-based and not IDispatch. The runtime turns each member into a
 * native call. It marshals strings as BSTRs, rectangles and layout info as structs, and
 * enumerators as interface pointers. No member uses PreserveSig, so a failing HRESULT becomes a
 * managed exception. Members must stay in the declared order, because slot position, not name,
 * selects the native method.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10 marks the interface hidden in the type library, and InterfaceType 1 means
    /// IUnknown-based; the Guid must equal the native IID or the cast to this type throws.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), InterfaceType((short) 1), Guid("A3D28903-4C37-46DF-8C36-49167F6D9F74")]
    public interface IGcxReadOut4 : IGcxReadOut3
    {
        /// <summary>
        /// Each property accessor occupies its own vtable slot, getter before setter, so these
        /// three properties fill six slots.
        /// </summary>
        [DispId(0x60020000)]
        IGcxCtrl2 Control { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The device context goes across by reference as the wireHDC-aliased handle struct, the
        /// same way as in the two draw calls after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetColorMap();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetOptionMap();
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayName();
        /// <summary>
        /// The new frame rectangle is copied by value into the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLayoutChanged([In] tagRECT newFrame);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        [DispId(0x60030000)]
        float SplitterPos { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60030002)]
        int HideNA { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// All three strings go out as BSTRs allocated for the call and freed by the marshaller
        /// afterwards; a null string is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendItem([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttrGroup, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttrName, [In] int dwIndex);
        [DispId(0x60040000)]
        int AllFunctions { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60050000)]
        int FullScreen { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetContext([In] int dwParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateContext();
    }
}

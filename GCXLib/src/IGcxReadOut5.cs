/*
 * Extends the read-out COM interface with two item-editing methods that take string arguments.
 * .NET does not build an imported interface's vtable from its base. So every member listed in
 * IGcxReadOut4 is declared again here in the same order with the same signatures, and the two new
 * methods follow in the slots after them. Adding, dropping or reordering any repeated member would
 * send calls to the wrong native slot.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a read-out object to this type queries for this Guid, and an object that does not
    /// answer that query makes the cast throw InvalidCastException.
    /// </summary>
    [TypeLibType((short) 0x10), ComImport, Guid("DF8EB8FB-33BE-45B7-B77E-571B0060E9CF"), InterfaceType((short) 1)]
    public interface IGcxReadOut5 : IGcxReadOut4
    {
        /// <summary>
        /// The DispIds repeat those of IGcxReadOut4, so both declarations describe the same
        /// properties.
        /// </summary>
        [DispId(0x60020000)]
        IGcxCtrl2 Control { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The attribute order inside the brackets differs from IGcxReadOut4, which changes neither
        /// the signature nor the slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([ComAliasName("GCXLib.wireHDC"), In] ref _RemotableHandle hdc);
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
        /// <summary>
        /// The whole item crosses as one BSTR, unlike AppendItem's three name parts and index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendItemEx([In, MarshalAs(UnmanagedType.BStr)] string bstrXmlItem);
        /// <summary>
        /// Removal is keyed by an attribute and value pair, both sent as BSTRs; the outcome when
        /// nothing matches is decided natively and reaches managed code only as an HRESULT, raised
        /// as an exception if it fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItemEx([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
    }
}

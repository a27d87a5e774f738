/*
 * Adds two view properties to the read-out COM interface on top of the members of IGcxReadOut5. As
 * in the earlier versions, the inherited members are restated first in exactly their prior order
 * so the vtable matches the native one. The new accessors follow the item-editing methods.
 * Property reads and writes become native getter and setter calls, and a failing HRESULT from
 * either surfaces as a managed exception rather than a returned code.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Code that needs EnableRedrawReadOut or SplitterTopPosition must cast to this interface,
    /// which requires the object to answer QueryInterface for this Guid.
    /// </summary>
    [TypeLibType((short) 0x10), ComImport, InterfaceType((short) 1), Guid("5AB9D44F-5B1F-4CA8-922B-CD8B434BB380")]
    public interface IGcxReadOut6 : IGcxReadOut5
    {
        /// <summary>
        /// The property block here spans six slots before DrawBackground, since Control, Position
        /// and State each contribute a getter and a setter.
        /// </summary>
        [DispId(0x60020000)]
        IGcxCtrl2 Control { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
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
        /// <summary>
        /// SplitterPos is a 32-bit float while SplitterTopPosition below is a 64-bit double; each
        /// managed type must match its native counterpart because the value is passed without
        /// conversion.
        /// </summary>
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
        /// Unchanged from IGcxReadOut5 apart from attribute order, which leaves the slot and the
        /// marshalling the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendItemEx([MarshalAs(UnmanagedType.BStr), In] string bstrXmlItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItemEx([In, MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        /// <summary>
        /// Declared after RemoveItemEx, so its getter and setter take the next two slots; moving it
        /// higher would shift every later slot by two.
        /// </summary>
        [DispId(0x60080000)]
        int EnableRedrawReadOut { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Its DispId continues the 0x6008 group begun by EnableRedrawReadOut, and as a double it
        /// travels as eight bytes on both get and set.
        /// </summary>
        [DispId(0x60080002)]
        double SplitterTopPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}

/*
 * Declares a COM interface that the .NET runtime binds to an unmanaged graph object. Every member
 * is an InternalCall stub, so a call goes straight to the matching slot of the native object's
 * vtable, and the marshalling attributes decide how arguments and results cross the boundary. The
 * members cover several areas: drawing into a device context, reading layout, colors and options,
 * lifecycle notifications, and cookie-keyed collections of functions, renders, cursors, cursor
 * items and event sinks.
 */
namespace GCXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The interface is ComImport and IUnknown-based, so the order of members here is the vtable
    /// order. Inserting, removing or reordering a member shifts every later slot, and calls then
    /// reach the wrong native method. The GUID is the identifier requested through QueryInterface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), Guid("41E96B01-8D92-4B17-9345-DF953F03096B"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxGraph3 : IGcxGraph2
    {
        /// <summary>
        /// Each property accessor takes its own vtable slot. The DispId values only matter to
        /// dispatch-based callers, because calls through this interface go by vtable slot.
        /// </summary>
        [DispId(0x60010000)]
        IGcxCtrl2 Control { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010002)]
        tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The handle struct is passed by reference, so the native side receives a pointer to the
        /// caller's struct rather than a copied value; the same holds for the two draw methods
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        /// <summary>
        /// The enumerator yields plain IUnknown items, so each item must be cast to the interface
        /// the caller needs before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown GetColorMap();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown GetOptionMap();
        /// <summary>
        /// The layout info comes back by value as a struct, as the rectangles from the area getters
        /// and Position do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        /// <summary>
        /// The returned BSTR is converted into a managed string, and the interop marshaler releases
        /// the native string, so callers free nothing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTagName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetDisplayName();
        /// <summary>
        /// The new frame is passed by value as a rectangle struct, not by pointer.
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown EnumFunctions();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGcxFunction CreateFunction();
        /// <summary>
        /// The int returned here has the same type as the dwCookie that DelFunction and
        /// FindFunction take, and the other Add methods pair with their Del methods the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddFunction([MarshalAs(UnmanagedType.Interface), In] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelFunction([In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelAllFunctions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown EnumRenders();
        /// <summary>
        /// Renders are looked up by a name sent as a BSTR, while removal uses the int cookie from
        /// AddRender.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxRender FindRender([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddRender([In, MarshalAs(UnmanagedType.Interface)] IGcxRender pRender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelRender([In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelAllRenders();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown EnumCursors();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxCursor FindCursor([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddCursor([In, MarshalAs(UnmanagedType.Interface)] IGcxCursor pCursor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelCursor([In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelAllCursors();
        /// <summary>
        /// Both area getters return rectangles by value, so changing the returned struct has no
        /// effect on the graph.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagRECT GetPrimaryArea();
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagRECT GetSecondaryArea();
        /// <summary>
        /// Registering a sink returns an int of the type UnadviceGraphSink takes to undo it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AdviceGraphSink([MarshalAs(UnmanagedType.Interface), In] IGcxGraphSink pSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnadviceGraphSink([In] int dwCookie);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown EnumCursorItems();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGcxCursorItem FindCursorItem([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        /// <summary>
        /// The parameter is named pCursor but has the cursor item type; it pairs with
        /// DelCursorItem's cookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddCursorItem([MarshalAs(UnmanagedType.Interface), In] IGcxCursorItem pCursor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelCursorItem([In] int dwCookie);
        /// <summary>
        /// Unlike the other Find methods, which look up by BSTR name, this one looks up a function
        /// by its int cookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxFunction FindFunction([In] int dwCookie);
    }
}

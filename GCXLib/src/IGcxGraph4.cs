/*
 * Extends the graph's COM interface with two queries that list render and cursor names for a given
 * function. The .NET runtime does not place inherited members into a derived ComImport interface's
 * vtable. For that reason, the interface repeats every member of the previous graph interface in
 * the same order, then appends the new ones, so the managed slot layout matches the native object.
 * Every member is an InternalCall stub dispatched through that vtable.
 */
namespace GCXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This GUID differs from the base interface's, so the runtime asks the native object for this
    /// newer interface separately. An object that does not support it makes the cast to this type
    /// fail.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), Guid("CA53B860-7055-4CE4-A0BD-D0A4384A33AF"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxGraph4 : IGcxGraph3
    {
        /// <summary>
        /// This repeats the base interface's Control, Position and State accessors slot for slot,
        /// with the same DispId values. Only the attribute order differs, which has no effect on
        /// layout.
        /// </summary>
        [DispId(0x60010000)]
        IGcxCtrl2 Control { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010002)]
        tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In]
        [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The three draw methods again take the device-context handle struct by reference and must
        /// stay in this order to keep their slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([ComAliasName("GCXLib.wireHDC"), In] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([ComAliasName("GCXLib.wireHDC"), In] ref _RemotableHandle hdc);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown GetColorMap();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown GetOptionMap();
        /// <summary>
        /// This block mirrors the base interface, from layout queries through the lifecycle
        /// notifications. Any change to a repeated member must also be made in the base
        /// declaration, or the two vtable views diverge.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTagName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetDisplayName();
        /// <summary>
        /// The rectangle is marshalled by value as a struct argument.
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
        /// <summary>
        /// Function, render, cursor and cursor-item collections keep the base pattern. Enumerators
        /// yield IUnknown, Add returns an int cookie, and Del and FindFunction take that int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown EnumFunctions();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGcxFunction CreateFunction();
        /// <summary>
        /// Only the order of the In and MarshalAs attributes differs from the base declaration; the
        /// marshalled signature is the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddFunction([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelFunction([In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelAllFunctions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown EnumRenders();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxRender FindRender([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Adding a render returns an int of the type DelRender takes, as in the base interface.
        /// </summary>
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
        /// The two area getters return rectangle structs by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagRECT GetPrimaryArea();
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagRECT GetSecondaryArea();
        /// <summary>
        /// The sink registration and removal pair sit in the same slots as in the base interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AdviceGraphSink([In, MarshalAs(UnmanagedType.Interface)] IGcxGraphSink pSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnadviceGraphSink([In] int dwCookie);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown EnumCursorItems();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGcxCursorItem FindCursorItem([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddCursorItem([MarshalAs(UnmanagedType.Interface), In] IGcxCursorItem pCursor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelCursorItem([In] int dwCookie);
        /// <summary>
        /// This is the last member shared with the base interface; the members after it occupy
        /// slots the base interface does not have.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxFunction FindFunction([In] int dwCookie);
        /// <summary>
        /// This returns an enumerator of strings rather than IUnknown items. bIncludeRunning is
        /// declared as int, so callers pass 0 or a nonzero value instead of a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumString EnumRuntimeRenders([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int bIncludeRunning);
        /// <summary>
        /// This mirrors EnumRuntimeRenders for cursors, taking the same function argument and int
        /// flag. It must stay after EnumRuntimeRenders to keep the slot order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumString EnumRuntimeCursors([MarshalAs(UnmanagedType.Interface), In] IGcxFunction pFunc, [In] int bIncludeRunning);
    }
}

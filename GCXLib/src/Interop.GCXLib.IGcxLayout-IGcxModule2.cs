/*
 * Declares managed views of native COM interfaces for layout elements, legends, logging, enhanced
 * metafiles and modules, so that a COM object obtained elsewhere can be cast to one of them and
 * called. None of them holds managed state, and every member is implemented by the runtime's
 * interop stub, which forwards the call to the native object's vtable. Each interface is
 * IUnknown-based, so calls go by slot in declaration order after IUnknown's three slots, and the
 * DispId values play no part in calling. Where one shown interface extends another, the derived
 * one first restates the base's members in the same order and then appends its own, which keeps
 * the shared slots aligned.
 */
namespace GCXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this interface makes the runtime QueryInterface for the GUID above,
    /// and the cast throws InvalidCastException if the object lacks it. The 0x10 type-library flag
    /// marks the interface hidden. Calls go by slot only, so inserting, removing or reordering
    /// members below shifts every later slot and calls the wrong native method without any error.
    /// </summary>
    [ComImport, Guid("2A047650-5384-11D4-84F6-0000F8D94D91"), TypeLibType((short) 0x10), InterfaceType((short) 1)]
    public interface IGcxLayout : IGcxElement
    {
        /// <summary>
        /// Each property takes two slots, getter then setter as declared, so these three properties
        /// fill slots 3 to 8. PreserveSig is not set, so a failing HRESULT from any member here is
        /// thrown as an exception rather than returned.
        /// </summary>
        [DispId(0x60010000)]
        IGcxCtrl2 Control { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010002)]
        tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x60010004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The device context is passed as a pointer to a _RemotableHandle, so callers must hand
        /// over a variable of that struct, not a raw handle value.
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
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown GetOptionMap();
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        /// <summary>
        /// The runtime converts the returned BSTR to a managed string and then frees the BSTR, so
        /// the caller is left holding no native memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayName();
        /// <summary>
        /// The rectangle is copied by value into the call, so anything the callee does to it is not
        /// seen by the caller.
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
        /// Layout sits at slot 22, counting 3 IUnknown slots, 6 property slots and 13 methods.
        /// IGcxLayout2's added members follow directly after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Layout([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc, [In] tagRECT rc);
    }

    /// <summary>
    /// Restates IGcxLayout's members in the same order, so its slots 3 to 22 match, and then
    /// appends Mode and FixedId. Any change to IGcxLayout's member list has to be copied here at
    /// the same position.
    /// </summary>
    [ComImport, Guid("525971D1-27D6-49B0-8704-58C94EB31785"), InterfaceType((short) 1), TypeLibType((short) 0x10)]
    public interface IGcxLayout2 : IGcxLayout
    {
        [DispId(0x60010000)]
        IGcxCtrl2 Control { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010002)]
        tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x60010004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown GetColorMap();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown GetOptionMap();
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Layout([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc, [In] tagRECT rc);

        /// <summary>
        /// Mode takes slots 23 and 24 and FixedId takes 25 and 26. A caller holding only an
        /// IGcxLayout reference reaches neither and must cast to this interface, which queries the
        /// native object again.
        /// </summary>
        [DispId(0x60030000)]
        tagLAYOUTMODE Mode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Written as System.Guid because the only namespaces imported here are CompilerServices
        /// and InteropServices.
        /// </summary>
        [DispId(0x60030002)]
        System.Guid FixedId { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Shares its first members with IGcxLayout but has no Layout method. LegendStyle's getter
    /// therefore takes slot 22, the slot Layout holds in IGcxLayout, and every later slot differs
    /// from there on.
    /// </summary>
    [ComImport, Guid("96677D63-2485-446B-A820-9EF6F9B9383E"), TypeLibType((short) 0x10), InterfaceType((short) 1)]
    public interface IGcxLegend : IGcxElement
    {
        [DispId(0x60010000)]
        IGcxCtrl2 Control { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010002)]
        tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x60010004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetColorMap();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumUnknown GetOptionMap();
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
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

        [DispId(0x60020000)]
        int LegendStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Marshaled as a BSTR in both directions. The setter allocates a BSTR copy for the
        /// duration of the call, and the getter's returned BSTR is freed after it is converted.
        /// </summary>
        [DispId(0x60020002)]
        string Delimiter { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60020004)]
        tagRECT FloatingPos { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
    }

    /// <summary>
    /// Has only the single AddToLog slot after IUnknown. A failing HRESULT from it is thrown as an
    /// exception, so code that logs from an error path can itself throw there.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), InterfaceType((short) 1), Guid("CCC045BA-09C8-4323-BC92-7EBA34BE5B1D")]
    public interface IGcxLogging
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddToLog([In, MarshalAs(UnmanagedType.BStr)] string bstrLogInfo);
    }

    /// <summary>
    /// The enhanced-metafile result arrives as a bare pointer-sized nint, and nothing on the
    /// managed side wraps it or releases it.
    /// </summary>
    [ComImport, InterfaceType((short) 1), TypeLibType((short) 0x10), Guid("B16CB827-D977-4B95-985F-F31158E059A3"), ComConversionLoss]
    public interface IGcxMetaFile
    {
        [return: ComAliasName("GCXLib.wireHENHMETAFILE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        nint CreateEnhancedMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc, [In] int x, [In] int y, [In] int cx, [In] int cy);
    }

    /// <summary>
    /// Restates CreateEnhancedMetaFile with new so that it keeps slot 3, then appends UpdatePicture
    /// at slot 4.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), InterfaceType((short) 1), Guid("33804670-10EE-4A07-9D5B-D4CA9991144F")]
    public interface IGcxMetaFile2 : IGcxMetaFile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GCXLib.wireHENHMETAFILE")]
        new nint CreateEnhancedMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc, [In] int x, [In] int y, [In] int cx, [In] int cy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdatePicture([In] int dwReserved);
    }

    /// <summary>
    /// Keeps the two inherited slots, 3 and 4, and appends a second CreateEnhancedMetaFile at slot
    /// 5. C# chooses between the two overloads by argument list, while natively they are separate
    /// slots.
    /// </summary>
    [ComImport, Guid("28DB59B1-E68B-4A14-BED8-683C04C476BA"), InterfaceType((short) 1), TypeLibType((short) 0x10), ComConversionLoss]
    public interface IGcxMetaFile3 : IGcxMetaFile2
    {
        [return: ComAliasName("GCXLib.wireHENHMETAFILE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new nint CreateEnhancedMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc, [In] int x, [In] int y, [In] int cx, [In] int cy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UpdatePicture([In] int dwReserved);
        /// <summary>
        /// Unlike the five-argument form, it takes only a size and no device context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GCXLib.wireHENHMETAFILE")]
        nint CreateEnhancedMetaFile([In] int cx, [In] int cy);
    }

    /// <summary>
    /// Unlike the other interfaces here, it carries no TypeLibType flag. ProfileDoc crosses as
    /// IDispatch and QPageSite as plain IUnknown, both typed object, so callers cast the result to
    /// the interface they need, and that cast triggers a QueryInterface.
    /// </summary>
    [ComImport, ComConversionLoss, InterfaceType((short) 1), Guid("D82F047B-A010-4CC8-A286-B601E458F0DE")]
    public interface IGcxModule
    {
        [DispId(0x60010000)]
        object ProfileDoc { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x60010002)]
        IGcxSmartDefaults SmartDefaults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010004)]
        object QPageSite { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// The window handle comes back unchanged as a raw nint, and a zero value is returned as is
        /// rather than raising an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GCXLib.wireHWND")]
        nint GetActiveGcxWindow();
        /// <summary>
        /// pInit is marshaled as an interface pointer, and a null reference goes across as a null
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowQPages([In] int bShow, [In, MarshalAs(UnmanagedType.Interface)] IGcxElement pInit, [In] int dwReserved);
    }

    /// <summary>
    /// Restates every IGcxModule member with new and in the same order, keeping slots 3 to 10:
    /// three properties at two slots each plus two methods. GetGcxPluginCache is then appended as
    /// slot 11.
    /// </summary>
    [ComImport, Guid("83595380-88F6-4536-9EB2-69FEC1EB8F5A"), InterfaceType((short) 1)]
    public interface IGcxModule2 : IGcxModule
    {
        [DispId(0x60010000)]
        new object ProfileDoc { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x60010002)]
        new IGcxSmartDefaults SmartDefaults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010004)]
        new object QPageSite { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GCXLib.wireHWND")]
        new nint GetActiveGcxWindow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowQPages([In] int bShow, [In, MarshalAs(UnmanagedType.Interface)] IGcxElement pInit, [In] int dwReserved);
        /// <summary>
        /// The host string is passed as a BSTR allocated for the call. The returned interface
        /// pointer is wrapped as an IGcxPluginCache, and an exception is thrown if the native
        /// method fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxPluginCache GetGcxPluginCache([In, MarshalAs(UnmanagedType.BStr)] string bstrHost);
    }
}

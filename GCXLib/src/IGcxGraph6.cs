/*
 * Extends the graph interface with one more int property, DualYAxisEnabled, under a separate GUID.
 * COM interop builds an IUnknown-based vtable only from the members an interface declares itself.
 * So every IGcxGraph5 member is declared again here, in the same order, to fill the same leading
 * slots and place the new property after LateUpdate. Calls through an IGcxGraph6 reference use
 * this vtable after a QueryInterface for this GUID; calls through an IGcxGraph5 reference use that
 * interface's IID. Adding, dropping or reordering any redeclared member shifts every later slot,
 * the new property's included.
 */
namespace GCXLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// An object that does not answer QueryInterface for this IID cannot be cast to IGcxGraph6,
    /// even if it supports IGcxGraph5.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1262F98F-FED8-4896-8C15-E6D4F81A8078")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxGraph6 : IGcxGraph5 {
        
        /// <summary>
        /// The redeclared Control must stay first, so its getter lands on slot 3 and its setter on
        /// slot 4, matching the first two slots of IGcxGraph5's layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        GCXLib.IGcxCtrl2 Control {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The redeclared Position must keep its getter before its setter, on slots 5 and 6.
        /// Reversing the accessors would swap which unmanaged entry handles reads and writes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        tagRECT Position {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The redeclared State takes slots 7 and 8, the last property slots before the methods
        /// begin.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        int State {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The redeclared DrawBackground is the first method, at slot 9. It must keep the same
        /// _RemotableHandle by-reference parameter so the callee receives the same pointer-sized
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] [System.Runtime.InteropServices.In()] ref _RemotableHandle hdc);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] [System.Runtime.InteropServices.In()] ref _RemotableHandle hdc);
        
        /// <summary>
        /// DrawMetaFile sits at slot 11. Because the three draw signatures are identical, only this
        /// ordering keeps each call on its intended entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawMetaFile([System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] [System.Runtime.InteropServices.In()] ref _RemotableHandle hdc);
        
        /// <summary>
        /// The redeclared enumerator getters return the same interface-pointer shape as in
        /// IGcxGraph5, at slots 12 and 13.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetColorMap();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetOptionMap();
        
        /// <summary>
        /// GetLayoutInfo at slot 14 still returns its struct through the hidden retval parameter,
        /// so the unmanaged entry receives a pointer to fill rather than a returned struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagLAYOUTINFO GetLayoutInfo();
        
        /// <summary>
        /// The BSTR-returning getters at slots 15 and 16 convert and free the string exactly as
        /// they do through IGcxGraph5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagName();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDisplayName();
        
        /// <summary>
        /// The five notification methods run from slot 17, OnLayoutChanged with a by-value tagRECT,
        /// to slot 21, OnDocumentDestroy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLayoutChanged([System.Runtime.InteropServices.In()] GCXLib.tagRECT newFrame);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        
        /// <summary>
        /// The function group runs from EnumFunctions at slot 22 to DelAllFunctions at slot 26, in
        /// the same order as in IGcxGraph5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumFunctions();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxFunction CreateFunction();
        
        /// <summary>
        /// The int returned here is the cookie that DelFunction at slot 25 and FindFunction at slot
        /// 45 accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddFunction([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxFunction pFunc);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelFunction([System.Runtime.InteropServices.In()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllFunctions();
        
        /// <summary>
        /// The render group runs from slot 27 to slot 31, and the cursor group that follows runs
        /// from slot 32 to slot 36.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumRenders();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxRender FindRender([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddRender([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxRender pRender);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelRender([System.Runtime.InteropServices.In()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllRenders();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursors();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxCursor FindCursor([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddCursor([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxCursor pCursor);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelCursor([System.Runtime.InteropServices.In()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllCursors();
        
        /// <summary>
        /// The two area getters sit at slots 37 and 38, each returning its own tagRECT copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetPrimaryArea();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetSecondaryArea();
        
        /// <summary>
        /// AdviceGraphSink at slot 39 and UnadviceGraphSink at slot 40 work as a pair. The int from
        /// the first identifies the sink to the second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviceGraphSink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxGraphSink pSink);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviceGraphSink([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// The cursor-item group from slot 41 to slot 44 has no DelAll member, unlike the function,
        /// render and cursor groups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursorItems();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxCursorItem FindCursorItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddCursorItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxCursorItem pCursor);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelCursorItem([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// FindFunction sits at slot 45, after the cursor-item group rather than beside the other
        /// function members. It has to stay here to match the inherited layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxFunction FindFunction([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// The two runtime enumerators take slots 46 and 47. Each returns the NorreVan string
        /// enumerator and takes its flag as a raw 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NorreVan.IEnumString EnumRuntimeRenders([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int bIncludeRunning);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NorreVan.IEnumString EnumRuntimeCursors([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int bIncludeRunning);
        
        /// <summary>
        /// LateUpdate is slot 48, the last slot shared with IGcxGraph5. Every member after it
        /// exists only in IGcxGraph6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LateUpdate();
        
        /// <summary>
        /// DualYAxisEnabled is the only member not redeclared from IGcxGraph5, so it is reachable
        /// only through an IGcxGraph6 reference. Its getter is slot 49 and its setter slot 50. Its
        /// DispId lies outside the range shared by the redeclared members. The value is a plain
        /// int, not a bool, so the managed side passes any integer through unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        int DualYAxisEnabled {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter follows the getter, giving slot 50. Any member added to IGcxGraph6 later
            // has to go after this one to leave both accessor slots in place.
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}

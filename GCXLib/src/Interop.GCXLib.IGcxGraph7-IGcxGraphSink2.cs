#pragma warning disable 1591

namespace GCXLib {
    /// <summary>
    /// Interop.GCXLib.IGcxGraph7
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((System.Int16)(1)))]
    [System.Runtime.InteropServices.Guid("9550EE75-8F20-4AFA-871F-5C14484AEF90")]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(16)))]
    public interface IGcxGraph7 : GCXLib.IGcxGraph6 {
        
        /// <summary>
        /// This interface is IUnknown-based, so its slots follow IUnknown's three methods in
        /// exactly the declared order, and the runtime does not lay IGcxGraph6's members into this
        /// vtable. Adding, removing or reordering any member here shifts every later slot and sends
        /// calls to the wrong native method. The DispId values on the properties matter only to
        /// IDispatch callers, because vtable calls ignore them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        GCXLib.IGcxCtrl2 Control {
            // The getter returns the native object as an interface pointer inside a runtime
            // callable wrapper, and a null native pointer arrives as null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the interface pointer in one direction only, and nothing is
            // marshaled back to the caller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610678272)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// tagRECT is a struct, so Position hands back a copy: changing a field of the returned
        /// value leaves the graph untouched until the whole rectangle is assigned back through the
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        GCXLib.tagRECT Position {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610678274)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The int crosses to native code unchanged in both directions, and no range check happens
        /// on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        int State {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610678276)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The handle travels as a reference to a _RemotableHandle struct, so the native method
        /// gets a pointer to the caller's struct rather than a copy of the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        /// <summary>
        /// This uses the same by-reference handle shape as DrawBackground. Nothing here chains the
        /// background, foreground and metafile passes, so the caller decides which of them to
        /// invoke and in what order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawMetaFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        /// <summary>
        /// The result is an IEnumUnknown, so each item it yields is a bare IUnknown pointer that
        /// the caller has to cast to the interface it expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetColorMap();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetOptionMap();
        
        /// <summary>
        /// PreserveSig is absent, so the runtime takes the native HRESULT itself and the struct
        /// comes back as the return value. A failing HRESULT surfaces as an exception, never as a
        /// partly filled struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagLAYOUTINFO GetLayoutInfo();
        
        /// <summary>
        /// The native side allocates the BSTR, and the marshaler copies it into a managed string
        /// and frees it, so callers have nothing to release. A null BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagName();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDisplayName();
        
        /// <summary>
        /// The rectangle is passed by value, so the native side works on its own copy of the frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLayoutChanged([System.Runtime.InteropServices.In()] GCXLib.tagRECT newFrame);
        
        /// <summary>
        /// These On* methods take no data and return nothing, so any error shows only through the
        /// HRESULT, which the runtime turns into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        
        /// <summary>
        /// Like the other Enum* methods, this returns an IEnumUnknown whose items must be cast to
        /// IGcxFunction before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumFunctions();
        
        /// <summary>
        /// Creating and adding are separate calls: this one returns an IGcxFunction, and
        /// AddFunction takes one and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxFunction CreateFunction();
        
        /// <summary>
        /// The returned int is the only handle DelFunction and FindFunction accept, because both
        /// take an int named dwCookie, so lookup and removal go by that number and not by the
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc);
        
        /// <summary>
        /// Removal goes by int, so the caller has to keep the value AddFunction returned. Without
        /// it, the only other removal path in this interface is DelAllFunctions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelFunction([System.Runtime.InteropServices.In()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllFunctions();
        
        /// <summary>
        /// Renders follow the same Enum, Add-returning-int and Del-by-int shape as functions, with
        /// an extra lookup by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumRenders();
        
        /// <summary>
        /// The name is marshaled as a BSTR, and a managed null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxRender FindRender([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// The int returned here is what DelRender expects, just as AddFunction pairs with
        /// DelFunction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddRender([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxRender pRender);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelRender([System.Runtime.InteropServices.In()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllRenders();
        
        /// <summary>
        /// Cursors repeat the render pattern: enumerate, find by a BSTR name, add for an int,
        /// delete by that int or all at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursors();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxCursor FindCursor([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddCursor([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxCursor pCursor);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelCursor([System.Runtime.InteropServices.In()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllCursors();
        
        /// <summary>
        /// This returns a tagRECT by value, so each call yields a fresh copy that later layout
        /// changes do not update.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetPrimaryArea();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetSecondaryArea();
        
        /// <summary>
        /// The parameter is typed IGcxGraphSink, so an IGcxGraphSink2 implementation can be passed
        /// here too because it derives from that interface. A managed sink reaches native code
        /// through a COM callable wrapper, and the returned int is the value UnadviceGraphSink
        /// takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviceGraphSink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxGraphSink pSink);
        
        /// <summary>
        /// This is the counterpart of AdviceGraphSink and identifies the sink by the int from that
        /// call, not by the sink object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviceGraphSink([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// Cursor items follow the same Enum, Find-by-name, Add and Del-by-int shape as cursors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursorItems();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxCursorItem FindCursorItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddCursorItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxCursorItem pCursor);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelCursorItem([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// The lookup is by the int that AddFunction returned, not by name as with renders and
        /// cursors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxFunction FindFunction([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// bIncludeRunning is marshaled as a plain 32-bit int, so any value passes through
        /// unchanged. The result is a NorreVan.IEnumString, which enumerates strings rather than
        /// interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NorreVan.IEnumString EnumRuntimeRenders([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int bIncludeRunning);
        
        /// <summary>
        /// This takes the same arguments as EnumRuntimeRenders and returns the same enumerator
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NorreVan.IEnumString EnumRuntimeCursors([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int bIncludeRunning);
        
        /// <summary>
        /// LateUpdate takes no arguments and returns nothing, so an error shows only as an
        /// exception from the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LateUpdate();
        
        /// <summary>
        /// The type is int, not bool, so the value crosses to native code unchanged and no
        /// conversion happens here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611071488)]
        int DualYAxisEnabled {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1611071488)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Like DualYAxisEnabled, this is an int get/set pair with its own DispId, and both
        /// accessors repeat that id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611137024)]
        int SkipAxisTypeRelatedUpdate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1611137024)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

    /// <summary>
    /// Interop.GCXLib.IGcxGraphScript
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F50107AE-F426-48A6-8DAD-51877E1FA869")]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4160)))]
    public interface IGcxGraphScript {
        
        /// <summary>
        /// This interface has no InterfaceType attribute, so the runtime treats it as dual: managed
        /// calls use the vtable, while late-bound clients reach the same members through these
        /// DispIds, so both slot order and DispId values must stay fixed. CreateFunction here
        /// returns an IDispatch typed as object, so callers cast it or bind late.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        object CreateFunction();
        
        /// <summary>
        /// Unlike IGcxGraph7, AddFunction here returns nothing, and DelFunction takes the function
        /// object itself instead of an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void AddFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pFunc);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void DelFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pFunc);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        void DelAllFunctions();
        
        /// <summary>
        /// functionCount has a getter only, so the count can be read through this interface but
        /// never set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        int functionCount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743812)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes the runtime expose this C# indexer as a property named functionAt. Its
        /// getter returns the function at Index as an IDispatch object, and the int Index is passed
        /// straight through with no bounds check on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.CompilerServices.IndexerName("functionAt")]
        object this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.DispId(1610743813)]
            get;
        }
    }

    /// <summary>
    /// Interop.GCXLib.IGcxGraphSink
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E90A4592-C254-44AF-BFC9-C2F055B985D1")]
    [System.Runtime.InteropServices.InterfaceType(((System.Int16)(1)))]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(16)))]
    public interface IGcxGraphSink {
        
        /// <summary>
        /// The caller implements this interface and hands it to AdviceGraphSink, and native code
        /// then calls these methods through a COM callable wrapper. Slots are fixed by the order
        /// declared here, so an implementing class may list its methods in any order, but this
        /// interface must not be reordered. An exception thrown by an implementation becomes a
        /// failing HRESULT for the native caller and does not propagate as a managed exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionAdded([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        /// <summary>
        /// Each function callback carries the affected IGcxFunction and an int dwParam, which is
        /// passed through with no interpretation in this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionRemoving([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionInitData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionNewData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionSelChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionXIndexChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionZIndexChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionNewCalculation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionColorChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionStyleChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionRenderChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        /// <summary>
        /// This is the one callback that carries an int nCount in place of a function object, with
        /// the same trailing dwParam.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionCountChanged([System.Runtime.InteropServices.In()] int nCount, [System.Runtime.InteropServices.In()] int dwParam);
    }

    /// <summary>
    /// Interop.GCXLib.IGcxGraphSink2
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("07F2B906-F118-40EE-84D5-3B44D0C046BF")]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(16)))]
    [System.Runtime.InteropServices.InterfaceType(((System.Int16)(1)))]
    public interface IGcxGraphSink2 : GCXLib.IGcxGraphSink {
        
        /// <summary>
        /// The twelve members of IGcxGraphSink are declared again in the same order because the
        /// runtime lays out only this interface's own declarations in its vtable. Without them, the
        /// two new methods would take the first slots after IUnknown, and native calls meant for
        /// OnFunctionAdded would reach OnFunctionLineStyleChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionAdded([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        /// <summary>
        /// A C# class that implements IGcxGraphSink2 satisfies both this member and the identical
        /// base member with one public method of the same signature. With explicit implementation,
        /// each of the two interfaces needs its own entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionRemoving([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionInitData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionNewData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionSelChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionXIndexChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionZIndexChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionNewCalculation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionColorChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionStyleChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionRenderChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        /// <summary>
        /// This last redeclared member keeps the base interface's nCount-and-dwParam signature, so
        /// the slots before the new callbacks line up with IGcxGraphSink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionCountChanged([System.Runtime.InteropServices.In()] int nCount, [System.Runtime.InteropServices.In()] int dwParam);
        
        /// <summary>
        /// The new slots begin here, right after the twelve repeated ones, which makes this the
        /// thirteenth method after IUnknown's three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionLineStyleChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
        
        /// <summary>
        /// This is the fourteenth method and takes the same IGcxFunction and dwParam pair as the
        /// other function callbacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFunctionLineWidthChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int dwParam);
    }
}
#pragma warning restore 1591

/*
 * Declares the managed view of a COM graph object implemented in unmanaged code, bound to the GUID
 * below. It covers control and position properties, drawing into a device context, change
 * notifications, and Add/Del/Find/Enum groups for functions, renders, cursors, cursor items and
 * graph sinks. Every call goes through the object's vtable in the declaration order below, so that
 * order is part of the binary contract and must match the unmanaged definition. No member has a
 * body; each is an InternalCall routed through the runtime callable wrapper. Without PreserveSig,
 * a failing HRESULT surfaces as an exception, and the declared return type stands for the method's
 * final out value.
 */
namespace GCXLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This GUID is the IID the runtime asks for in QueryInterface when a COM object is cast to
    /// this interface. If it does not match the object's IID, the cast fails with
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C285523D-9910-450D-A3B9-08B3BB7DD4CC")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxGraph5 : IGcxGraph4 {
        
        /// <summary>
        /// The getter and the setter each take their own vtable slot, in the order they are
        /// declared. The value crosses as a raw interface pointer in both directions; a managed
        /// object assigned here is handed over as a COM callable wrapper, and null is passed as a
        /// null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        GCXLib.IGcxCtrl2 Control {
            // The returned pointer is wrapped in a runtime callable wrapper, which holds a COM
            // reference until it is collected or released.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A tagRECT struct is copied in and out by value. Changing a field of the returned copy
        /// does not move anything until the whole struct is assigned back through the setter.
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
        /// State is a plain int with no named values attached, so the managed side passes any value
        /// through unchecked.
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
        /// The device context crosses as a _RemotableHandle passed by reference. ComAliasName keeps
        /// the original wireHDC typedef name, and In marks the value as input to the callee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] [System.Runtime.InteropServices.In()] ref _RemotableHandle hdc);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] [System.Runtime.InteropServices.In()] ref _RemotableHandle hdc);
        
        /// <summary>
        /// All three draw methods share this exact signature, so the slot, not the parameter list,
        /// decides which one runs. Swapping two of their declarations would compile but call the
        /// wrong method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawMetaFile([System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] [System.Runtime.InteropServices.In()] ref _RemotableHandle hdc);
        
        /// <summary>
        /// This returns an enumerator interface rather than an array, so items are fetched from the
        /// object through further calls on the returned enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetColorMap();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetOptionMap();
        
        /// <summary>
        /// The struct is returned by value through the hidden retval parameter that the runtime
        /// adds when PreserveSig is off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagLAYOUTINFO GetLayoutInfo();
        
        /// <summary>
        /// The BSTR the callee allocates is converted to a managed string, then freed by the
        /// marshaller. The caller never frees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagName();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDisplayName();
        
        /// <summary>
        /// The notification methods from here to OnDocumentDestroy return nothing. A failure inside
        /// them reaches the caller only as an exception raised from the HRESULT.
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
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumFunctions();
        
        /// <summary>
        /// CreateFunction returns an IGcxFunction without an int, while AddFunction below takes one
        /// and returns an int. Neither signature shows whether creating a function also adds it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxFunction CreateFunction();
        
        /// <summary>
        /// The returned int is the value DelFunction and FindFunction take as dwCookie. Callers
        /// that need to find or remove the function later must keep it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddFunction([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxFunction pFunc);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelFunction([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// DelAllFunctions takes no cookie, so nothing on this interface distinguishes one function
        /// from another when clearing them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllFunctions();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumRenders();
        
        /// <summary>
        /// Renders are looked up by BSTR name, unlike functions, which are looked up by cookie. A
        /// null string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxRender FindRender([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrName);
        
        /// <summary>
        /// AddRender follows the same pattern as AddFunction: the int it returns is what DelRender
        /// takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddRender([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxRender pRender);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelRender([System.Runtime.InteropServices.In()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllRenders();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursors();
        
        /// <summary>
        /// Like FindRender, the name crosses as a BSTR that the marshaller allocates for the call
        /// and frees afterwards.
        /// </summary>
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
        /// This and GetSecondaryArea each return a separate tagRECT copy, and they take consecutive
        /// slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetPrimaryArea();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetSecondaryArea();
        
        /// <summary>
        /// A managed sink passed here reaches the unmanaged side as a COM callable wrapper. That
        /// wrapper keeps the managed object alive while the unmanaged side holds a reference to it.
        /// The returned int is the dwCookie that UnadviceGraphSink takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviceGraphSink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxGraphSink pSink);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviceGraphSink([System.Runtime.InteropServices.In()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursorItems();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxCursorItem FindCursorItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrName);
        
        /// <summary>
        /// The parameter keeps the name pCursor even though its type is IGcxCursorItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddCursorItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxCursorItem pCursor);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelCursorItem([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// This lookup takes the int cookie, where the other Find methods take a name. The cookie
        /// type matches what AddFunction returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxFunction FindFunction([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// The string enumerator type comes from the NorreVan namespace, not GCXLib.
        /// bIncludeRunning is a plain 32-bit int rather than a marshalled bool, so the caller
        /// chooses the exact value sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NorreVan.IEnumString EnumRuntimeRenders([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int bIncludeRunning);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NorreVan.IEnumString EnumRuntimeCursors([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] GCXLib.IGcxFunction pFunc, [System.Runtime.InteropServices.In()] int bIncludeRunning);
        
        /// <summary>
        /// LateUpdate holds the last slot of this interface, slot 48 when counting from Control at
        /// slot 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LateUpdate();
    }
}

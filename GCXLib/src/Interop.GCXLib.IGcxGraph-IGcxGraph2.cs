/*
 * Declares two COM interfaces through which managed code drives a native graph element. They cover
 * properties for its control, position rectangle and state, drawing calls that take a device
 * context, and change notifications. They also cover add, find, enumerate and delete calls for
 * functions, renders, cursors and, in the second interface, cursor items. Neither interface has a
 * managed body: the runtime routes each call through the COM object's vtable, so declaration order
 * and signatures must match the native layout exactly. IGcxGraph2 repeats every IGcxGraph member
 * in the same order and then appends four cursor-item methods, because a derived interop interface
 * does not inherit its base's vtable slots.
 */
namespace GCXLib {

    /// <summary>
    /// ComImport marks the interface as implemented by a COM object. InterfaceType 1 is
    /// InterfaceIsIUnknown, so the vtable is IUnknown's three methods followed by the members below
    /// in declaration order, with no IDispatch slots. Reordering, inserting or removing a member
    /// shifts every later slot, and calls then land on the wrong native method. The Guid is the IID
    /// the runtime passes to QueryInterface when a COM object's wrapper is cast to this type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.Guid("6C7E1280-53DD-11D4-AACB-009027BE3322")]
    public interface IGcxGraph : GCXLib.IGcxElement {
        
        /// <summary>
        /// The getter and the setter each take their own vtable slot. DispId matters only to
        /// late-bound callers and has no effect on vtable calls. The value crosses as an interface
        /// pointer, so assigning null hands a null pointer to the native setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        GCXLib.IGcxCtrl2 Control {
            // No member here carries PreserveSig, so a failing HRESULT from native code becomes a
            // managed exception. A successful call's trailing out-value becomes the C# return
            // value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// tagRECT is a struct copied by value in both directions. Changing a copy read from the
        /// getter has no effect on the native object until that copy is assigned back through the
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        GCXLib.tagRECT Position {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The int crosses unchanged as a 32-bit value. Nothing here restricts its range, so any
        /// value, including zero or negatives, reaches the native setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        int State {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The device context travels as a reference to a _RemotableHandle struct under the wireHDC
        /// alias. The native method therefore receives a pointer to that struct rather than a bare
        /// handle value, and callers must fill a _RemotableHandle and pass it with ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        /// <summary>
        /// DrawBackground, DrawForeground and DrawMetaFile have identical signatures. Swapping
        /// their declaration order would still compile but would call the wrong native routine, and
        /// nothing at runtime would detect it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        /// <summary>
        /// With In on a ref parameter, the marshaler is asked to copy the struct inward only. Any
        /// changes the native side makes to it are not guaranteed to be visible to the caller
        /// afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        /// <summary>
        /// The enumerator arrives as an interface pointer wrapped in a runtime callable wrapper.
        /// That wrapper holds a native reference until it is collected or released through
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetColorMap();
        
        /// <summary>
        /// Has the same return shape as GetColorMap and sits in the next slot. A mix-up between the
        /// two would surface only as wrong data, never as a type error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetOptionMap();
        
        /// <summary>
        /// The layout struct is returned by value as the retval. Its managed field layout must
        /// match the native struct byte for byte, or every field after the first mismatch reads
        /// garbage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagLAYOUTINFO GetLayoutInfo();
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and the native BSTR is freed by the
        /// marshaler, so the caller owns nothing unmanaged. A null BSTR arrives as a null string
        /// rather than an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagName();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDisplayName();
        
        /// <summary>
        /// newFrame is passed by value, as the whole struct rather than a pointer to it. A caller
        /// keeps its own copy, and nothing the native side does to the argument comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLayoutChanged([System.Runtime.InteropServices.InAttribute()] GCXLib.tagRECT newFrame);
        
        /// <summary>
        /// OnColorsChanged, OnOptionsChanged, OnDocumentComplete and OnDocumentDestroy are
        /// parameterless calls with identical signatures. Only their position separates them, so
        /// their relative order here must stay fixed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        
        /// <summary>
        /// Returns an enumerator wrapper for functions. Like the other Enum calls it holds a native
        /// reference until released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumFunctions();
        
        /// <summary>
        /// The new function comes back as an IGcxFunction wrapper. If the native call fails, an
        /// exception replaces the return value, so the caller never sees a half-made object through
        /// this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxFunction CreateFunction();
        
        /// <summary>
        /// The function object crosses as an interface pointer, and the int result is the call's
        /// retval. If native code reports failure, the exception means no int is produced, so there
        /// is nothing to hand on to DelFunction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddFunction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc);
        
        /// <summary>
        /// Takes a 32-bit value named dwCookie, the same type AddFunction returns. Zero or negative
        /// values are passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelFunction([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllFunctions();
        
        /// <summary>
        /// Same enumerator shape as EnumFunctions, in its own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumRenders();
        
        /// <summary>
        /// bstrName is turned into a BSTR for the call and freed afterwards, and a null string is
        /// sent as a null BSTR. A null interface pointer from native code arrives as a null
        /// reference rather than an exception, because only the HRESULT decides whether an
        /// exception is thrown, so callers must check the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxRender FindRender([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Mirrors AddFunction: interface pointer in, int retval out, exception instead of a value
        /// on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddRender([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxRender pRender);
        
        /// <summary>
        /// Takes the int dwCookie in the same form as DelFunction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelRender([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        /// <summary>
        /// Parameterless, like DelAllFunctions. It is distinguished from that method and from
        /// DelAllCursors only by its slot position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllRenders();
        
        /// <summary>
        /// The cursor members repeat the render pattern in the same order: enumerate, find by BSTR
        /// name, add returning int, delete by int, delete all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursors();
        
        /// <summary>
        /// Null handling matches FindRender: a null string goes in as a null BSTR, and a null
        /// result comes back as null rather than as an error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxCursor FindCursor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddCursor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxCursor pCursor);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelCursor([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllCursors();
        
        /// <summary>
        /// GetPrimaryArea and GetSecondaryArea both return tagRECT by value with no arguments. Only
        /// their order tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetPrimaryArea();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetSecondaryArea();
        
        /// <summary>
        /// When a managed object implementing IGcxGraphSink is passed, the runtime wraps it in a
        /// COM callable wrapper so native code can call back into it. While native code holds that
        /// wrapper, the managed sink stays reachable and is not collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviceGraphSink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxGraphSink pSink);
        
        /// <summary>
        /// Takes the int named dwCookie, the type AdviceGraphSink returns. Like the other calls, a
        /// failing HRESULT here throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviceGraphSink([System.Runtime.InteropServices.InAttribute()] int dwCookie);
    }

    /// <summary>
    /// Has a separate IID from IGcxGraph. Casting a wrapper to IGcxGraph2 asks the object for this
    /// IID, and the cast throws InvalidCastException if the object does not provide it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.Guid("3C353F2F-D87B-4E2C-BF8E-0FB1583A1EA2")]
    public interface IGcxGraph2 : GCXLib.IGcxGraph {
        
        /// <summary>
        /// From here through UnadviceGraphSink, each member repeats IGcxGraph's declaration in the
        /// same order, so it occupies the same vtable slot as in the base. A change to either list
        /// must be mirrored in the other, including signatures and marshaling attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        GCXLib.IGcxCtrl2 Control {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Repeats the base Position with identical by-value struct semantics and the same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        GCXLib.tagRECT Position {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        int State {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The three draw calls keep the base's order and its _RemotableHandle reference
        /// convention.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetColorMap();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetOptionMap();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagLAYOUTINFO GetLayoutInfo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagName();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDisplayName();
        
        /// <summary>
        /// The notification calls keep the base's order exactly, since their signatures cannot tell
        /// them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLayoutChanged([System.Runtime.InteropServices.InAttribute()] GCXLib.tagRECT newFrame);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        
        /// <summary>
        /// The function, render and cursor groups follow in the same sequence as in IGcxGraph.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumFunctions();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxFunction CreateFunction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddFunction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelFunction([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllFunctions();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumRenders();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxRender FindRender([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddRender([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxRender pRender);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelRender([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllRenders();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursors();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxCursor FindCursor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddCursor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxCursor pCursor);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelCursor([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelAllCursors();
        
        /// <summary>
        /// The two area getters stay in base order so that primary and secondary do not swap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetPrimaryArea();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagRECT GetSecondaryArea();
        
        /// <summary>
        /// The sink pair closes the repeated block. Every member of IGcxGraph2 declared after it
        /// occupies a slot beyond the base interface's vtable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviceGraphSink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxGraphSink pSink);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviceGraphSink([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        /// <summary>
        /// EnumCursorItems is the first slot added by this interface. Any further members can only
        /// be appended after DelCursorItem without breaking existing callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IEnumUnknown EnumCursorItems();
        
        /// <summary>
        /// Same BSTR and null-result handling as FindRender and FindCursor, returning an
        /// IGcxCursorItem wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxCursorItem FindCursorItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// The pCursor argument is an IGcxCursorItem interface pointer, not an IGcxCursor. The int
        /// returned is the retval, and it is absent when the native call fails and throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddCursorItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxCursorItem pCursor);
        
        /// <summary>
        /// The last slot of the interface. It takes the int named dwCookie, the same type
        /// AddCursorItem returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DelCursorItem([System.Runtime.InteropServices.InAttribute()] int dwCookie);
    }
}

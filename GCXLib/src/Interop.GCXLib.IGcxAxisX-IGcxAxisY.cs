/*
 * Declares two COM-imported interfaces, IGcxAxisX and IGcxAxisY, through which managed code calls
 * a native axis object via a runtime callable wrapper. No member has a managed body: the runtime
 * forwards each call to the matching native vtable slot. InterfaceType(1) selects an
 * IUnknown-based layout, so slots are bound by declaration order, not by name or DispId. The two
 * interfaces repeat the same members in the same order up to UnadviceAxisSink and differ only
 * after it. Because no member uses PreserveSig, a failing HRESULT from the native side surfaces as
 * an exception instead of a return value.
 */
namespace GCXLib
{
    /// <summary>
    /// Interop interface wrapper for the interface 'IGcxAxisX'
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.Guid("E53551B0-53CD-11D4-AACB-009027BE3322")]
    [System.Runtime.InteropServices.TypeLibType(((short)(16)))]
    public interface IGcxAxisX : IGcxAxis
    {
        
        /// <summary>
        /// Wrapper for property Control with DispId: 1610678272
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        IGcxCtrl2 Control
        {
            // The getter marshals the returned native interface pointer as an interface, so the
            // caller receives a runtime callable wrapper typed as IGcxCtrl2, or null for a null
            // pointer. The get and set accessors each take their own vtable slot, getter first, so
            // swapping them would call the wrong native entry.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter hands the object over as an interface pointer for the call. Control's
            // getter and setter fill the first two slots of the shared band, which is why
            // Position's DispId (1610678274) is two above Control's (1610678272).
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Wrapper for property Position with DispId: 1610678274
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        tagRECT Position
        {
            // tagRECT travels by value, so the getter returns a copy. Changing fields of the
            // result does nothing to the axis until the whole struct is written back through the
            // setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The rectangle is marked In only, so nothing the native side does to its copy flows
            // back into the caller's struct. State's DispId, 1610678276, sits two above Position's
            // for the same two-slot reason as Control.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for property State with DispId: 1610678276
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        int State
        {
            // State is a plain int with no enum attached, so it passes as a raw 32-bit value in
            // both directions. No conversion or range check happens on the managed side.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // After this setter the interface switches from properties to drawing and notification
            // methods. Every method from DrawBackground through UnadviceAxisSink takes a single
            // slot, so inserting or removing any one of them shifts every later call onto the
            // wrong native function.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for method DrawBackground
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        /// <summary>
        /// Wrapper for method DrawForeground
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        /// <summary>
        /// Wrapper for method DrawMetaFile
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawMetaFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        /// <summary>
        /// Wrapper for method GetColorMap
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumUnknown GetColorMap();
        
        /// <summary>
        /// Wrapper for method GetOptionMap
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumUnknown GetOptionMap();
        
        /// <summary>
        /// Wrapper for method GetLayoutInfo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        
        /// <summary>
        /// Wrapper for method GetTagName
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagName();
        
        /// <summary>
        /// Wrapper for method GetDisplayName
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDisplayName();
        
        /// <summary>
        /// Wrapper for method OnLayoutChanged
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLayoutChanged([System.Runtime.InteropServices.In()] tagRECT newFrame);
        
        /// <summary>
        /// Wrapper for method OnColorsChanged
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        
        /// <summary>
        /// Wrapper for method OnOptionsChanged
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        
        /// <summary>
        /// Wrapper for method OnDocumentComplete
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        
        /// <summary>
        /// Wrapper for method OnDocumentDestroy
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        
        /// <summary>
        /// Wrapper for property Unit with DispId: 1610743808
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        string Unit
        {
            // Unit opens the second DispId band at 1610743808, and the numbers rise by one per
            // vtable slot. Title is +2, Function +4 and ZoomInfo +6. Value2Index, Index2Value and
            // Index2CenterWidth take one slot each, so AxisType lands at +11 (1610743819). The
            // getter converts the returned BSTR into a managed string and frees the native copy.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter builds a temporary BSTR from the managed string for the duration of the
            // call and releases it afterward, so native code that wants to keep the text has to
            // copy it. A null string is passed as a null BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Wrapper for property Title with DispId: 1610743810
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        string Title
        {
            // Title uses the same BSTR marshaling as Unit. The returned text is copied into a new
            // managed string, so later native changes are not seen until Title is read again.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The parameter is In only, so the caller's string is never modified. Reading Title
            // afterward is the only way to see what the native object stored.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Wrapper for property Function with DispId: 1610743812
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        IGcxFunction Function
        {
            // Function returns an IGcxFunction wrapper. The runtime keeps one wrapper per COM
            // identity, so repeated reads that yield the same native object give back the same
            // managed wrapper.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes an interface pointer in, and a null reference becomes a null
            // pointer. This declaration does not define how the native side treats that.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Wrapper for property ZoomInfo with DispId: 1610743814
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        tagZOOMINFO ZoomInfo
        {
            // Like tagRECT, tagZOOMINFO is returned by value, so the caller works on a copy. To
            // apply a change, modify the fields and assign the whole struct back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // ZoomInfo's setter fills band slot +7. Value2Index, Index2Value and Index2CenterWidth
            // follow at +8, +9 and +10 as single-slot methods, which matches AxisType's DispId of
            // 1610743819 (band start plus 11).
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for method Value2Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Value2Index([System.Runtime.InteropServices.In()] double val);
        
        /// <summary>
        /// Wrapper for method Index2Value
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double Index2Value([System.Runtime.InteropServices.In()] int val);
        
        /// <summary>
        /// Wrapper for method Index2CenterWidth
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        tagCenterWidth Index2CenterWidth([System.Runtime.InteropServices.In()] int i1, [System.Runtime.InteropServices.In()] int i2);
        
        /// <summary>
        /// Wrapper for property AxisType with DispId: 1610743819
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743819)]
        GcxAxisType AxisType
        {
            // GcxAxisType is marshaled as its underlying integer, so any value the native side
            // returns comes through even if no enum member is defined for it. Check with
            // Enum.IsDefined before switching on the result.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Values outside GcxAxisType also pass through unchecked. GetTicks comes next:
            // SizeParamIndex 1 makes celt the element count the marshaler uses for pArray, so for
            // new double[32] pass celt 32, and a count comes back in pFetched. GetSize,
            // GetIsZoomed, autoscale and the two sink calls follow at band offsets +14 to +18.
            // GetCanAxisType, SetRange and GetRange come after them, and only IGcxAxisX declares
            // these three.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for method GetTicks
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTicks([System.Runtime.InteropServices.In()] int bMajor, [System.Runtime.InteropServices.In()] uint celt, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] double[] pArray, [System.Runtime.InteropServices.Out()] out uint pFetched);
        
        /// <summary>
        /// Wrapper for method GetSize
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSize();
        
        /// <summary>
        /// Wrapper for method GetIsZoomed
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIsZoomed();
        
        /// <summary>
        /// Wrapper for method autoscale
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void autoscale();
        
        /// <summary>
        /// Wrapper for method AdviceAxisSink
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviceAxisSink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGcxAxisSink pSink);
        
        /// <summary>
        /// Wrapper for method UnadviceAxisSink
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviceAxisSink([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// Wrapper for method GetCanAxisType
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCanAxisType([System.Runtime.InteropServices.In()] GcxAxisType type);
        
        /// <summary>
        /// Wrapper for method SetRange
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        tagDouble2 SetRange([System.Runtime.InteropServices.In()] tagDouble2 newVal);
        
        /// <summary>
        /// Wrapper for method GetRange
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        tagDouble2 GetRange();
    }
    
    /// <summary>
    /// Interop interface wrapper for the interface 'IGcxAxisY'
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.Guid("35814DC0-53DC-11D4-AACB-009027BE3322")]
    public interface IGcxAxisY : IGcxAxis
    {
        
        /// <summary>
        /// Wrapper for property Control with DispId: 1610678272
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        IGcxCtrl2 Control
        {
            // IGcxAxisY has its own Guid and repeats IGcxAxisX's members in the same order with
            // identical DispIds up to UnadviceAxisSink, because each interface's vtable is laid
            // out from its own declaration list. A change to a shared member has to be made in
            // both interfaces to keep them in step with the native object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Calls through IGcxAxisY use the pointer obtained by a QueryInterface for this
            // interface's Guid. Casting an IGcxAxisX wrapper to IGcxAxisY therefore throws
            // InvalidCastException if the native object does not answer for both.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Wrapper for property Position with DispId: 1610678274
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        tagRECT Position
        {
            // tagRECT crosses the boundary by value, so every read of Position copies the whole
            // struct. Two reads give two independent copies.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writing Position sends the entire rectangle. Changing a single field takes a read,
            // an edit of the copy and a write of the whole struct.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for property State with DispId: 1610678276
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        int State
        {
            // State occupies the same slot pair and DispId here as on IGcxAxisX, which keeps the
            // two interfaces aligned in this region. The int crosses unconverted.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The single-slot drawing and notification methods follow. DrawBackground,
            // DrawForeground and DrawMetaFile each take a _RemotableHandle by reference, marked
            // In, under the wireHDC alias.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for method DrawBackground
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        /// <summary>
        /// Wrapper for method DrawForeground
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        /// <summary>
        /// Wrapper for method DrawMetaFile
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawMetaFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        /// <summary>
        /// Wrapper for method GetColorMap
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumUnknown GetColorMap();
        
        /// <summary>
        /// Wrapper for method GetOptionMap
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumUnknown GetOptionMap();
        
        /// <summary>
        /// Wrapper for method GetLayoutInfo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        
        /// <summary>
        /// Wrapper for method GetTagName
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagName();
        
        /// <summary>
        /// Wrapper for method GetDisplayName
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDisplayName();
        
        /// <summary>
        /// Wrapper for method OnLayoutChanged
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLayoutChanged([System.Runtime.InteropServices.In()] tagRECT newFrame);
        
        /// <summary>
        /// Wrapper for method OnColorsChanged
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        
        /// <summary>
        /// Wrapper for method OnOptionsChanged
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        
        /// <summary>
        /// Wrapper for method OnDocumentComplete
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        
        /// <summary>
        /// Wrapper for method OnDocumentDestroy
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        
        /// <summary>
        /// Wrapper for property Unit with DispId: 1610743808
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        string Unit
        {
            // Unit starts the second band at 1610743808 here too. The getter returns a newly
            // allocated managed string on every call, so reference equality between two reads says
            // nothing about whether the text changed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter marshals the string as a BSTR whose length prefix is the string length.
            // Embedded null characters are therefore carried across rather than truncated by the
            // marshaler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Wrapper for property Title with DispId: 1610743810
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        string Title
        {
            // Title, at band offset +2, is read as a BSTR and converted to a managed string. A
            // null BSTR from the native side comes back as null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The managed side does not reject null or any other value before the native setter
            // runs.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Wrapper for property Function with DispId: 1610743812
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        IGcxFunction Function
        {
            // IGcxFunction is fetched through this interface's own slot at band offset +4. Because
            // wrappers are shared per COM identity, releasing the returned wrapper with
            // Marshal.ReleaseComObject also invalidates it for any other code holding the same
            // wrapper.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Like Control, Function is set by passing an interface pointer in. This getter and
            // setter pair occupies offsets +4 and +5, ahead of ZoomInfo at +6.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Wrapper for property ZoomInfo with DispId: 1610743814
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        tagZOOMINFO ZoomInfo
        {
            // The zoom structure is copied out by value on each read. GetIsZoomed, further down,
            // is a separate single-slot native call returning an int, not a managed read of this
            // struct.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // After the setter at +7, the conversions take one slot each. Value2Index (+8) takes a
            // double and returns an int, Index2Value (+9) takes an int and returns a double, and
            // Index2CenterWidth (+10) takes two ints and returns a tagCenterWidth by value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for method Value2Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Value2Index([System.Runtime.InteropServices.In()] double val);
        
        /// <summary>
        /// Wrapper for method Index2Value
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double Index2Value([System.Runtime.InteropServices.In()] int val);
        
        /// <summary>
        /// Wrapper for method Index2CenterWidth
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        tagCenterWidth Index2CenterWidth([System.Runtime.InteropServices.In()] int i1, [System.Runtime.InteropServices.In()] int i2);
        
        /// <summary>
        /// Wrapper for property AxisType with DispId: 1610743819
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743819)]
        GcxAxisType AxisType
        {
            // AxisType sits at 1610743819, band start plus 11, on both interfaces. Unlike
            // IGcxAxisX, this interface declares no GetCanAxisType.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // From here IGcxAxisY matches IGcxAxisX through UnadviceAxisSink at band offset +18,
            // then begins a third band. GetCanDo_dB and GetCanDo_BiPolar take one slot each before
            // AsdB, which matches AsdB's DispId sitting two above that band's round start.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for method GetTicks
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTicks([System.Runtime.InteropServices.In()] int bMajor, [System.Runtime.InteropServices.In()] uint celt, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 1)] double[] pArray, [System.Runtime.InteropServices.Out()] out uint pFetched);
        
        /// <summary>
        /// Wrapper for method GetSize
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSize();
        
        /// <summary>
        /// Wrapper for method GetIsZoomed
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIsZoomed();
        
        /// <summary>
        /// Wrapper for method autoscale
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void autoscale();
        
        /// <summary>
        /// Wrapper for method AdviceAxisSink
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviceAxisSink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGcxAxisSink pSink);
        
        /// <summary>
        /// Wrapper for method UnadviceAxisSink
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviceAxisSink([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// Wrapper for method GetCanDo_dB
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCanDo_dB();
        
        /// <summary>
        /// Wrapper for method GetCanDo_BiPolar
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCanDo_BiPolar();
        
        /// <summary>
        /// Wrapper for property AsdB with DispId: 1610809346
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809346)]
        int AsdB
        {
            // AsdB crosses as a raw int rather than a bool, so the managed side sees exactly the
            // 32-bit value the native object returns. GetCanDo_dB is a separate int-returning
            // query declared just above it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writing AsdB sends the int unchanged. Nothing in this declaration ties the value to
            // GetCanDo_dB's result, so any such check happens in calling code or on the native
            // side.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for property Bipolar with DispId: 1610809348
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809348)]
        int Bipolar
        {
            // Bipolar, at 1610809348, is two above AsdB because AsdB's getter and setter take two
            // slots. Its int is returned as is.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Bipolar's setter passes the int without conversion. It and GetCanDo_BiPolar are
            // distinct members bound to native functions by slot order alone, so their spellings
            // have no effect on which entry is called.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Wrapper for property range with DispId: 1610809350
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809350)]
        tagDynamicRange range
        {
            // range is the last slot pair of IGcxAxisY, at 1610809350. It returns a
            // tagDynamicRange by value, so edits to the returned copy take effect only when
            // assigned back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Declarations appended after range leave every earlier slot where it is. Inserting
            // anything before range would move this pair, and everything after the insertion
            // point, onto different native entries.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}

/*
 * Declares three COM interfaces through which managed code drives a native calculator object. Each
 * is tied to its own IID by Guid, marked ComImport and called through an IUnknown-based vtable
 * rather than through IDispatch. The runtime lays out each interface's vtable only from the
 * members declared on that interface itself, in source order after the three IUnknown slots. That
 * is why IGcxCalculator3 redeclares every member of IGcxCalculator2 with new before appending
 * get_Index2 and set_Index2. IGcxCalculator10 repeats the same leading list in the same order,
 * then adds tag-vector queries, cursor values, secondary coordinate reads, peak stepping and
 * extrema searches. No member uses PreserveSig, so a failing HRESULT from the native side is
 * raised to the caller as an exception, and each declared return value stands for the native
 * method's final output parameter.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Interface IGcxCalculator10
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("5AB1E2E7-3019-47A7-8AA6-6669B8B129A2")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCalculator10 : IGcxCalculator9
    {
        
        /// <summary>
        /// Property Function
        /// </summary>
        [DispId(1610678272)]
        IGcxFunction Function
        {
            // As the first member declared on IGcxCalculator10, this getter takes the first vtable
            // slot after QueryInterface, AddRef and Release, and every later member's slot follows
            // from its position below. Inserting, removing or reordering any member shifts every
            // following call onto a different native method with no compile-time error. The
            // returned interface pointer is wrapped in a runtime callable wrapper typed as
            // IGcxFunction.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter sits in the slot straight after the getter, so the get-before-set order
            // inside the property is part of the binary contract too. The value is marshaled as a
            // COM interface pointer to IGcxFunction: either a wrapped native object that a getter
            // handed out, or a managed object that the runtime exposes to native code through a
            // COM callable wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Property Index
        /// </summary>
        [IndexerName("Index")]
        [DispId(1610678274)]
        int this[[In()] tagINDEXTYPE iType]
        {
            // IndexerName("Index") makes this C# indexer a property called Index whose accessors
            // take a tagINDEXTYPE, so callers write calc[iType] while the native side sees a
            // getter with one enum parameter and an int result. A C# type can hold only one
            // indexer per parameter list, which is why the tagLONG2-valued index further down is
            // declared as plain get_Index2 and set_Index2 methods.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In the native setter signature the tagINDEXTYPE key comes first and the new int
            // value second, matching the order C# uses for indexer setters. Both are passed by
            // value, so nothing written by native code flows back through them.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Property TagVector
        /// </summary>
        [DispId(1610678276)]
        string TagVector
        {
            // The native getter returns a BSTR that the marshaler copies into a managed string and
            // then frees, so the caller holds only the managed copy and has nothing to release.
            // Unlike SetVector and GetVector below, which also take a tagVECDIR direction, this
            // property takes no direction argument.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The managed string is converted into a newly allocated BSTR for the duration of the
            // call and released by the marshaler afterwards, so native code that wants to keep the
            // text must copy it before returning. Because there is no PreserveSig, a rejected
            // value comes back as an exception rather than a status code.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Method GetData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetData();
        
        /// <summary>
        /// Method GetSize
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagSIZEXZ GetSize();
        
        /// <summary>
        /// Method GetMin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMin();
        
        /// <summary>
        /// Method GetMax
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMax();
        
        /// <summary>
        /// Method GetXMin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetXMin();
        
        /// <summary>
        /// Method GetXMax
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetXMax();
        
        /// <summary>
        /// Method GetState
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetState();
        
        /// <summary>
        /// Method GetValueAt
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagVALUE2 GetValueAt([In()] int Index);
        
        /// <summary>
        /// Method GetIndexOf
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIndexOf([In()] double value);
        
        /// <summary>
        /// Method GetUnitX
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitX();
        
        /// <summary>
        /// Method GetUnitY
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitY();
        
        /// <summary>
        /// Method GetUnitZ
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitZ();
        
        /// <summary>
        /// Method GetCompressedData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxCompressData GetCompressedData([In()] int bUpper, [In()] int indexFrom, [In()] int indexTo, [In()] int celt);
        
        /// <summary>
        /// Method GetIntermediateData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxIntermediateData GetIntermediateData([In()] int bFirst);
        
        /// <summary>
        /// Method GetBandAnnotations
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxBandAnnotations GetBandAnnotations();
        
        /// <summary>
        /// Method AddPluginObject
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddPluginObject([In()] [MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In()] int dwReserved);
        
        /// <summary>
        /// Method AddPluginClass
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddPluginClass([In()] ref Guid clsClass, [In()] int dwReserved);
        
        /// <summary>
        /// Method RemovePlugin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePlugin([In()] int dwCookie);
        
        /// <summary>
        /// Method Update
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// Method OnDataAttach
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataAttach();
        
        /// <summary>
        /// Method OnDataDetach
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataDetach();
        
        /// <summary>
        /// Method OnDataChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataChanged();
        
        /// <summary>
        /// Method SetVector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVector([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Method GetVector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxVector GetVector([In()] tagVECDIR dir);
        
        /// <summary>
        /// Property Index2
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLONG2 get_Index2([In()] tagINDEXTYPE iType);
        
        /// <summary>
        /// Property Index2
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Index2([In()] tagINDEXTYPE iType, [In()] tagLONG2 pVal);
        
        /// <summary>
        /// Method QueryTagVectors
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumString QueryTagVectors([In()] tagVECDIR dir);
        
        /// <summary>
        /// Method QueryTagVectorSamples
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTagVectorSamples([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrTag);
        
        /// <summary>
        /// Method QueryTagVectorUnit
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryTagVectorUnit([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrTag);
        
        /// <summary>
        /// Method GetCursorSetup
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCursorSetup();
        
        /// <summary>
        /// Method GetCursorValue
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCursorValue([In()] int lKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In()] int lParam);
        
        /// <summary>
        /// Method SetCursorValue
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCursorValue([In()] int lKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In()] int lParam, [In()] [MarshalAs(UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Method UpdateEx
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateEx(int dwLevel);
        
        /// <summary>
        /// Method GetSecondaryCoordinateValues
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSecondaryCoordinateValues([In()] int lOffset, [In()] int lCount, [In()] ref double pdValues, [In()] ref double pdMin, [In()] ref double pdMax);
        
        /// <summary>
        /// Method GetSecondaryCoordinateValuesForSavedFunction
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSecondaryCoordinateValuesForSavedFunction([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunction, [In()] int lOffset, [In()] int lCount, [In()] ref double pdValues, [In()] ref double pdMin, [In()] ref double pdMax);
        
        /// <summary>
        /// Method GetComplexFunctionData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetComplexFunctionData([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrComplex);
        
        /// <summary>
        /// Method NextPeakIndex
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NextPeakIndex(int bPeak, int bRight, int currentIndex, ref int pNewIndex);
        
        /// <summary>
        /// Method GetExtrema
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetExtrema(int bPeak, int lSearchHalfWidth, double dSearchSensitivity, int lStartIndex, int lEndIndex, int lMaxWanted, ref int plCount, ref int plIndex);
        
        /// <summary>
        /// Method GetExtrema_WithLevelFilter
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetExtrema_WithLevelFilter(int bPeak, int lSearchHalfWidth, double dSearchSensitivity, int bLevelFilterEnabled, double dLevelFilterValue, int lStartIndex, int lEndIndex, int lMaxWanted, ref int plCount, ref int plIndex);
    }

    /// <summary>
    /// Interface IGcxCalculator2
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("8D246DA7-8D1A-44CA-9FB0-04FB29B48982")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCalculator2 : IGcxCalculator
    {
        
        /// <summary>
        /// Property Function
        /// </summary>
        [DispId(1610678272)]
        IGcxFunction Function
        {
            // These accessors are bound to IGcxCalculator2's own IID. Calling them through a
            // reference of this type makes the runtime QueryInterface the object for that IID and
            // then call the two slots just after IUnknown's three in the returned vtable. An
            // object that does not answer that IID causes an InvalidCastException at the cast,
            // before any call is made.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // This interface shares the DispIds 1610678272, 1610678274 and 1610678276 with the
            // other two interfaces. Those ids go into metadata only: an IUnknown-based interface
            // is called by slot position, so changing a DispId alone does not redirect a call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Property Index
        /// </summary>
        [IndexerName("Index")]
        [DispId(1610678274)]
        int this[[In()] tagINDEXTYPE iType]
        {
            // The tagINDEXTYPE argument is marshaled as its underlying integral value. C# does not
            // stop a caller from casting an undefined number to the enum, and such a value reaches
            // native code unchanged.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Unlike IGcxCalculator3 and IGcxCalculator10, this interface has no get_Index2 or
            // set_Index2. Code that needs the tagLONG2 form must cast the object to one of those
            // interfaces, which costs a QueryInterface and throws if the object does not support
            // it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Property TagVector
        /// </summary>
        [DispId(1610678276)]
        string TagVector
        {
            // Reading TagVector through IGcxCalculator2 and through IGcxCalculator3 goes through
            // two different vtables on the same native object. The static type of the reference
            // decides which interface's slot the compiler binds to.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Each call to this setter crosses into native code. For a COM object living in a
            // single-threaded apartment, a call made from another apartment may be marshaled to
            // that object's thread, so setting the property repeatedly in a loop pays that cost
            // every time.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Method GetData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetData();
        
        /// <summary>
        /// Method GetSize
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagSIZEXZ GetSize();
        
        /// <summary>
        /// Method GetMin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMin();
        
        /// <summary>
        /// Method GetMax
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMax();
        
        /// <summary>
        /// Method GetXMin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetXMin();
        
        /// <summary>
        /// Method GetXMax
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetXMax();
        
        /// <summary>
        /// Method GetState
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetState();
        
        /// <summary>
        /// Method GetValueAt
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagVALUE2 GetValueAt([In()] int Index);
        
        /// <summary>
        /// Method GetIndexOf
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIndexOf([In()] double value);
        
        /// <summary>
        /// Method GetUnitX
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitX();
        
        /// <summary>
        /// Method GetUnitY
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitY();
        
        /// <summary>
        /// Method GetUnitZ
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitZ();
        
        /// <summary>
        /// Method GetCompressedData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxCompressData GetCompressedData([In()] int bUpper, [In()] int indexFrom, [In()] int indexTo, [In()] int celt);
        
        /// <summary>
        /// Method GetIntermediateData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxIntermediateData GetIntermediateData([In()] int bFirst);
        
        /// <summary>
        /// Method GetBandAnnotations
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxBandAnnotations GetBandAnnotations();
        
        /// <summary>
        /// Method AddPluginObject
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddPluginObject([In()] [MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In()] int dwReserved);
        
        /// <summary>
        /// Method AddPluginClass
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddPluginClass([In()] ref Guid clsClass, [In()] int dwReserved);
        
        /// <summary>
        /// Method RemovePlugin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePlugin([In()] int dwCookie);
        
        /// <summary>
        /// Method Update
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// Method OnDataAttach
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataAttach();
        
        /// <summary>
        /// Method OnDataDetach
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataDetach();
        
        /// <summary>
        /// Method OnDataChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataChanged();
        
        /// <summary>
        /// Method SetVector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVector([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Method GetVector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxVector GetVector([In()] tagVECDIR dir);
    }

    /// <summary>
    /// Interface IGcxCalculator3
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("1D2E9073-4D5B-4B5C-877D-2F863A856BDA")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCalculator3 : IGcxCalculator2
    {
        
        /// <summary>
        /// Property Function
        /// </summary>
        [DispId(1610678272)]
        new IGcxFunction Function
        {
            // The new modifier hides IGcxCalculator2.Function for name lookup on IGcxCalculator3
            // references and gives this interface its own pair of slots, the first two after
            // IUnknown. Without the redeclaration the runtime would not place the inherited
            // members in IGcxCalculator3's vtable, and get_Index2 would land in the first slot
            // instead of after GetVector.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // Calling the setter through an IGcxCalculator3 reference uses this interface's IID
            // and vtable, while a cast to IGcxCalculator2 reaches the earlier declaration. Both
            // target the same native object, and the runtime performs a separate QueryInterface
            // for each interface type it is asked for.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Property Index
        /// </summary>
        [IndexerName("Index")]
        [DispId(1610678274)]
        new int this[[In()] tagINDEXTYPE iType]
        {
            // Redeclared with new so that IGcxCalculator3 keeps its own Index slots. IndexerName
            // repeats Index here because the new indexer takes its name from its own attribute; a
            // different name would change the accessor names in metadata but not the slot order.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // This setter's key-then-value order is mirrored by set_Index2 at the end of the
            // interface, which takes tagINDEXTYPE first and a tagLONG2 second. Because set_Index2
            // is a plain method, it is called as set_Index2(iType, value) rather than with indexer
            // syntax.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Property TagVector
        /// </summary>
        [DispId(1610678276)]
        new string TagVector
        {
            // The TagVector pair sits between the Index accessors and GetData, and as in the other
            // two interfaces its getter precedes its setter. Any member added or moved anywhere
            // before get_Index2 shifts the slots that get_Index2 and set_Index2 occupy after
            // GetVector.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The BSTR stores its length rather than relying on a terminator, so a tag string
            // containing embedded null characters is carried whole. Native code that reads it as a
            // C string would stop at the first null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Method GetData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetData();
        
        /// <summary>
        /// Method GetSize
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new tagSIZEXZ GetSize();
        
        /// <summary>
        /// Method GetMin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetMin();
        
        /// <summary>
        /// Method GetMax
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetMax();
        
        /// <summary>
        /// Method GetXMin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetXMin();
        
        /// <summary>
        /// Method GetXMax
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetXMax();
        
        /// <summary>
        /// Method GetState
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetState();
        
        /// <summary>
        /// Method GetValueAt
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new tagVALUE2 GetValueAt([In()] int Index);
        
        /// <summary>
        /// Method GetIndexOf
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetIndexOf([In()] double value);
        
        /// <summary>
        /// Method GetUnitX
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitX();
        
        /// <summary>
        /// Method GetUnitY
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitY();
        
        /// <summary>
        /// Method GetUnitZ
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitZ();
        
        /// <summary>
        /// Method GetCompressedData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxCompressData GetCompressedData([In()] int bUpper, [In()] int indexFrom, [In()] int indexTo, [In()] int celt);
        
        /// <summary>
        /// Method GetIntermediateData
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxIntermediateData GetIntermediateData([In()] int bFirst);
        
        /// <summary>
        /// Method GetBandAnnotations
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxBandAnnotations GetBandAnnotations();
        
        /// <summary>
        /// Method AddPluginObject
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddPluginObject([In()] [MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In()] int dwReserved);
        
        /// <summary>
        /// Method AddPluginClass
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddPluginClass([In()] ref Guid clsClass, [In()] int dwReserved);
        
        /// <summary>
        /// Method RemovePlugin
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemovePlugin([In()] int dwCookie);
        
        /// <summary>
        /// Method Update
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Update();
        
        /// <summary>
        /// Method OnDataAttach
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataAttach();
        
        /// <summary>
        /// Method OnDataDetach
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataDetach();
        
        /// <summary>
        /// Method OnDataChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataChanged();
        
        /// <summary>
        /// Method SetVector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetVector([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Method GetVector
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxVector GetVector([In()] tagVECDIR dir);
        
        /// <summary>
        /// Property Index2
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLONG2 get_Index2([In()] tagINDEXTYPE iType);
        
        /// <summary>
        /// Property Index2
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Index2([In()] tagINDEXTYPE iType, [In()] tagLONG2 pVal);
    }
}

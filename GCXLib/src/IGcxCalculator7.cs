/*
 * Extends the calculator COM interface with three methods that fill caller-supplied doubles or
 * exchange a BSTR, on top of the members IGcxCalculator6 exposes. Every inherited member is
 * restated in the same order as in IGcxCalculator6 so the vtable slots match. The three additions
 * come after UpdateEx and take the last slots. A cast to this type asks the native object for this
 * interface's Guid, so the cast fails on objects that do not implement it.
 */
namespace GCXLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid here differs from IGcxCalculator6's, so this interface is requested from the native
    /// object separately, even though its first slots match the parent's.
    /// </summary>
    [ComImport()]
    [Guid("ABCAA8F5-3B0B-435F-B5DE-9FFDE136B124")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxCalculator7 : IGcxCalculator6 {
        
        /// <summary>
        /// Function opens the slot list right after the three IUnknown methods, getter then setter,
        /// as in IGcxCalculator6.
        /// </summary>
        [DispId(1610678272)]
        new IGcxFunction Function {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The indexer surfaces as property Index through IndexerName and takes a tagINDEXTYPE key.
        /// Its get and set each occupy a slot in the same position they hold in IGcxCalculator6.
        /// </summary>
        [IndexerName("Index")]
        [DispId(1610678274)]
        int this[[In()] tagINDEXTYPE iType] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610678276)]
        string TagVector {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returned as an untyped IUnknown; casting the result to a concrete interface triggers a
        /// QueryInterface on the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetData();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new tagSIZEXZ GetSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetMin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetMax();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetXMin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetXMax();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetState();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new tagVALUE2 GetValueAt([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetIndexOf([In()] double value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitX();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitY();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitZ();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxCompressData GetCompressedData([In()] int bUpper, [In()] int indexFrom, [In()] int indexTo, [In()] int celt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxIntermediateData GetIntermediateData([In()] int bFirst);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxBandAnnotations GetBandAnnotations();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddPluginObject([In()] [MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In()] int dwReserved);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddPluginClass([In()] ref Guid clsClass, [In()] int dwReserved);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemovePlugin([In()] int dwCookie);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Update();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataAttach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataDetach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetVector([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxVector GetVector([In()] tagVECDIR dir);
        
        /// <summary>
        /// These two are called as ordinary methods despite SpecialName and their accessor-like
        /// names. Unlike the indexer, they exchange a tagLONG2 struct by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        new tagLONG2 get_Index2([In()] tagINDEXTYPE iType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        new void set_Index2([In()] tagINDEXTYPE iType, [In()] tagLONG2 pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumString QueryTagVectors([In()] tagVECDIR dir);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string QueryTagVectorSamples([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrTag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string QueryTagVectorUnit([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrTag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCursorSetup();
        
        /// <summary>
        /// An object with MarshalAs Struct travels as a VARIANT both ways, so the managed type seen
        /// depends on the variant type the native side filled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object GetCursorValue([In()] int lKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In()] int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetCursorValue([In()] int lKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In()] int lParam, [In()] [MarshalAs(UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// UpdateEx ends the members shared with IGcxCalculator6; the methods after it occupy the
        /// slots that only this interface adds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UpdateEx(int dwLevel);
        
        /// <summary>
        /// Each ref double is passed as the address of the caller's double. Because double is
        /// blittable, the runtime pins it, so native writes through pdValues, pdMin and pdMax reach
        /// the caller's variables. lOffset and lCount go by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSecondaryCoordinateValues([In()] int lOffset, [In()] int lCount, [In()] ref double pdValues, [In()] ref double pdMin, [In()] ref double pdMax);
        
        /// <summary>
        /// Takes the same offset, count and output pointers as the method above, with an
        /// IGcxFunction passed in front as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSecondaryCoordinateValuesForSavedFunction([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunction, [In()] int lOffset, [In()] int lCount, [In()] ref double pdValues, [In()] ref double pdMin, [In()] ref double pdMax);
        
        /// <summary>
        /// [In, Out] ref with BStr passes a pointer to a BSTR. The caller's current string goes in,
        /// and whatever BSTR the native side leaves there is turned back into a managed string and
        /// assigned to pbstrComplex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetComplexFunctionData([In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrComplex);
    }
}

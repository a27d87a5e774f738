/*
 * Declares the next calculator interface in the chain, which extends IGcxCalculator8 through the
 * same vtable-ordered COM declaration. Every member of IGcxCalculator8 is redeclared with new, in
 * the same order, so the slots match the native layout. GetExtrema then follows as the one member
 * this level adds. Properties keep their getter-then-setter slot pairs where they appear. Any
 * member added later must go after GetExtrema, because a member placed earlier would shift the
 * slots the native object expects for everything below it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib
{
    /// <summary>
    /// This IID is what a cast from a COM object to IGcxCalculator9 asks for, so it must equal the
    /// native interface's identifier.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("C77855B0-BC17-416E-A658-26A3B3BB8CCA")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCalculator9 : IGcxCalculator8
    {
        /// <summary>
        /// The same property as in the base interface, redeclared so that its two accessor slots
        /// are the first in this vtable.
        /// </summary>
        [DispId(1610678272)]
        new IGcxFunction Function { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The C# indexer is keyed by tagINDEXTYPE; IndexerName affects only the metadata name
        /// Index, not how callers index it.
        /// </summary>
        [IndexerName("Index")]
        [DispId(1610678274)]
        new int this[[In] tagINDEXTYPE iType] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(1610678276)]
        new string TagVector { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A native failure HRESULT surfaces as an exception, because these declarations do not use
        /// PreserveSig. The declared return type stands for the native out-parameter.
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
        new tagVALUE2 GetValueAt([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetIndexOf([In] double value);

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
        new IGcxCompressData GetCompressedData([In] int bUpper, [In] int indexFrom, [In] int indexTo, [In] int celt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxIntermediateData GetIntermediateData([In] int bFirst);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxBandAnnotations GetBandAnnotations();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddPluginObject([In][MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In] int dwReserved);

        /// <summary>
        /// The Guid is passed by reference, so native code receives its address rather than a copy
        /// of the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddPluginClass([In] ref Guid clsClass, [In] int dwReserved);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemovePlugin([In] int dwCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataAttach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataDetach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetVector([In] tagVECDIR dir, [In][MarshalAs(UnmanagedType.BStr)] string newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxVector GetVector([In] tagVECDIR dir);

        /// <summary>
        /// Declared as plain SpecialName methods because C# cannot declare a named indexed
        /// property, and the getter must come before the setter to match the slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        new tagLONG2 get_Index2([In] tagINDEXTYPE iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        new void set_Index2([In] tagINDEXTYPE iType, [In] tagLONG2 pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumString QueryTagVectors([In] tagVECDIR dir);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string QueryTagVectorSamples([In] tagVECDIR dir, [In][MarshalAs(UnmanagedType.BStr)] string bstrTag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string QueryTagVectorUnit([In] tagVECDIR dir, [In][MarshalAs(UnmanagedType.BStr)] string bstrTag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCursorSetup();

        /// <summary>
        /// The object result is unmarshalled from a VARIANT, so its runtime type depends on what
        /// the native side stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object GetCursorValue([In] int lKey, [In][MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] int lParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetCursorValue([In] int lKey, [In][MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] int lParam, [In][MarshalAs(UnmanagedType.Struct)] object newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UpdateEx(int dwLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetSecondaryCoordinateValues([In] int lOffset, [In] int lCount, [In] ref double pdValues, [In] ref double pdMin, [In] ref double pdMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetSecondaryCoordinateValuesForSavedFunction([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunction, [In] int lOffset, [In] int lCount, [In] ref double pdValues, [In] ref double pdMin, [In] ref double pdMax);

        /// <summary>
        /// The BSTR goes in and comes back through the same ref variable, which may then hold a
        /// different string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetComplexFunctionData([In][Out][MarshalAs(UnmanagedType.BStr)] ref string pbstrComplex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void NextPeakIndex(int bPeak, int bRight, int currentIndex, ref int pNewIndex);

        /// <summary>
        /// The only member not inherited, so it takes the slot right after NextPeakIndex. Ints and
        /// the double are passed by value, while plCount and plIndex are each a pointer to one
        /// caller int that the native side can write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetExtrema(int bPeak, int lSearchHalfWidth, double dSearchSensitivity, int lStartIndex, int lEndIndex, int lMaxWanted, ref int plCount, ref int plIndex);
    }
}

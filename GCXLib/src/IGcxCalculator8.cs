/*
 * Declares the managed COM view of a calculator interface that extends IGcxCalculator7, so every
 * call is forwarded to the native object and no managed code runs here. Because the interface is
 * IUnknown-based and marked ComImport, the runtime maps each member to a vtable slot in
 * declaration order. That is why each inherited member is redeclared with new, in the base order,
 * ahead of anything added. Each property takes two consecutive slots, getter then setter, at the
 * point where it is declared. Reordering, removing or inserting a member shifts every later slot
 * and routes calls to the wrong native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib
{
    /// <summary>
    /// Casting a COM object to this type queries it for this IID, so the Guid must equal the native
    /// interface's identifier or the cast fails.
    /// </summary>
    [Guid("4AE0E41B-ACAA-4B4A-BE82-35769C5C3165")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCalculator8 : IGcxCalculator7
    {
        /// <summary>
        /// The interface pointer is marshalled in both directions, so the runtime wraps the native
        /// pointer on get and unwraps the managed object on set.
        /// </summary>
        [DispId(1610678272)]
        new IGcxFunction Function { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// IndexerName only sets the metadata name; C# callers still write calc[iType], and the
        /// getter and setter fill two adjacent slots.
        /// </summary>
        [IndexerName("Index")]
        [DispId(1610678274)]
        new int this[[In] tagINDEXTYPE iType] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(1610678276)]
        new string TagVector { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Without PreserveSig, the native HRESULT is hidden: a failing code is raised as an
        /// exception, and the C# return value is the native out-parameter. GetData hands back a raw
        /// IUnknown typed as object.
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
        /// A ref Guid passes a pointer to the caller's Guid, which is how a native REFCLSID is
        /// received, rather than a copy of the value.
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
        /// An indexed property whose value is tagLONG2 is declared as a pair of SpecialName
        /// methods, so C# code calls get_Index2 and set_Index2 directly. They keep their slots in
        /// this order.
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
        /// MarshalAs Struct on object marshals a VARIANT, so the result arrives as a boxed .NET
        /// value whose type follows the variant's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object GetCursorValue([In] int lKey, [In][MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] int lParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetCursorValue([In] int lKey, [In][MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] int lParam, [In][MarshalAs(UnmanagedType.Struct)] object newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UpdateEx(int dwLevel);

        /// <summary>
        /// Each ref double reaches native code as a pointer to the caller's variable, while lOffset
        /// and lCount travel by value beside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetSecondaryCoordinateValues([In] int lOffset, [In] int lCount, [In] ref double pdValues, [In] ref double pdMin, [In] ref double pdMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetSecondaryCoordinateValuesForSavedFunction([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunction, [In] int lOffset, [In] int lCount, [In] ref double pdValues, [In] ref double pdMin, [In] ref double pdMax);

        /// <summary>
        /// The [In][Out] ref BSTR sends the caller's string in and stores whatever string the
        /// native side leaves there back into the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetComplexFunctionData([In][Out][MarshalAs(UnmanagedType.BStr)] ref string pbstrComplex);

        /// <summary>
        /// The new index comes back through the ref int rather than as a return value, and the
        /// three ints before it are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void NextPeakIndex(int bPeak, int bRight, int currentIndex, ref int pNewIndex);
    }
}

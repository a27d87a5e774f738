/*
 * Declares a COM interface that .NET code uses to call a native calculator object through its
 * vtable. Its properties and methods read results, ranges and units, return data, vector and
 * annotation objects, add and remove plugins, and pass on data attach, detach and change notices.
 * Every member is a runtime-supplied call into the native object, so the order of declarations
 * here fixes the slot each call lands in.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so calls bind by vtable slot and not through
    /// IDispatch. The Guid must match the interface ID the native object answers to, or casting the
    /// COM object to this interface throws InvalidCastException.
    /// </summary>
    [Guid("7722791F-82F0-4E82-82B5-4DBFC31806FF"), InterfaceType((short) 1), ComImport, TypeLibType((short) 0x10)]
    public interface IGcxCalculator4 : IGcxCalculator3
    {
        [DispId(0x60020000)]
        IGcxFunction Function { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [IndexerName("Index"), DispId(0x60020002)]
        int this[[In] tagINDEXTYPE iType] { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        string TagVector { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagSIZEXZ GetSize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMin();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMax();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetXMin();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetXMax();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagVALUE2 GetValueAt([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIndexOf([In] double value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetUnitX();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetUnitY();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetUnitZ();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGcxCompressData GetCompressedData([In] int bUpper, [In] int indexFrom, [In] int indexTo, [In] int celt);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGcxIntermediateData GetIntermediateData([In] int bFirst);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IGcxBandAnnotations GetBandAnnotations();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddPluginObject([In, MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In] int dwReserved);
        /// <summary>
        /// The Guid is passed by reference, so the native side receives a pointer to the caller's
        /// class ID. Both add methods return an int, the same type RemovePlugin takes as its
        /// cookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddPluginClass([In] ref Guid clsClass, [In] int dwReserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePlugin([In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataAttach();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataDetach();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVector([In] tagVECDIR dir, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxVector GetVector([In] tagVECDIR dir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLONG2 get_Index2([In] tagINDEXTYPE iType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Index2([In] tagINDEXTYPE iType, [In] tagLONG2 pVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumString QueryTagVectors([In] tagVECDIR dir);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string QueryTagVectorSamples([In] tagVECDIR dir, [In, MarshalAs(UnmanagedType.BStr)] string bstrTag);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string QueryTagVectorUnit([In] tagVECDIR dir, [In, MarshalAs(UnmanagedType.BStr)] string bstrTag);
    }
}

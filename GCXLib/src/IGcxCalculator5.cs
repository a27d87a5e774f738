/*
 * Extends the calculator interface with cursor setup and cursor value access on the same native
 * object, called from .NET through its vtable. A ComImport interface does not take its slots from
 * its base, so every IGcxCalculator4 member is repeated here first, in the same order. The three
 * cursor methods then fill the slots that follow.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// A separate Guid lets the runtime ask the native object for this interface. An object that
    /// supports only IGcxCalculator4 fails the cast to it.
    /// </summary>
    [Guid("459C0734-F3D4-4B4C-88AE-0852A1A04D52"), InterfaceType((short) 1), ComImport, TypeLibType((short) 0x10)]
    public interface IGcxCalculator5 : IGcxCalculator4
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
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetCursorSetup();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetCursorValue([In] int lKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCursorValue([In] int lKey, [In, MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In] int lParam, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
    }
}

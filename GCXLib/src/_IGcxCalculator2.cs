/*
 * Extends IGcxCalculator through a hidden, IUnknown-based interface for a calculation tied to an
 * IGcxFunction. It exposes results, value ranges, units, compressed and intermediate views,
 * plug-in registration, and data lifecycle calls. Calls bind by vtable slot in declaration order,
 * so members must not be reordered. No method uses PreserveSig, so a failing HRESULT becomes a
 * COMException and each declared return type is the native out value.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 16), ComImport, InterfaceType((short) 1), Guid("A1DD0FCC-7325-47C4-AE0B-1DC60C5DD0AC")]
    public interface _IGcxCalculator2 : IGcxCalculator
    {
        [DispId(0x60010000)]
        IGcxFunction Function { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// IndexerName makes this the indexed property Index for COM; C# callers write calc[type]
        /// to get or set it.
        /// </summary>
        [IndexerName("Index"), DispId(0x60010002)]
        int this[[In] tagINDEXTYPE iType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60010004)]
        string TagVector { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Returns the bare IUnknown as object; callers cast to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        tagSIZEXZ GetSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetMin();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetMax();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetXMin();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetXMax();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        tagVALUE2 GetValueAt([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetIndexOf([In] double value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetUnitX();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitY();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetUnitZ();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, which keeps the
        /// native object alive while the wrapper is reachable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGcxCompressData GetCompressedData([In] int bUpper, [In] int indexFrom, [In] int indexTo, [In] int celt);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGcxIntermediateData GetIntermediateData([In] int bFirst);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxBandAnnotations GetBandAnnotations();
        /// <summary>
        /// punkObject is sent as IUnknown and dwReserved is passed through unchanged; the int
        /// result has the same type as the dwCookie that RemovePlugin takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddPluginObject([In, MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In] int dwReserved);
        /// <summary>
        /// clsClass is passed by reference but marked In only, so the GUID is sent to the native
        /// side and not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddPluginClass([In] ref Guid clsClass, [In] int dwReserved);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePlugin([In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Update();
        /// <summary>
        /// OnDataAttach, OnDataDetach and OnDataChanged are ordinary methods that a caller invokes
        /// on the calculator; they are not event handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataAttach();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataDetach();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataChanged();
        /// <summary>
        /// DispId values matter only for late-bound calls; early-bound calls through this interface
        /// use this member's vtable position after OnDataChanged.
        /// </summary>
        [DispId(0x60020000)]
        string TagVectorZ { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// nIndex is passed by value and the double result is returned directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetZTagValueAt([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetZMin();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetZMax();
    }
}

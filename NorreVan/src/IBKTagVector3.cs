/*
 * Declares a COM interface for a named numeric vector that carries a unit, a numeric format, a
 * length and data, all held and implemented by the COM object. Each member is an InternalCall, so
 * the runtime forwards the call through the interface pointer, marshalling strings as BSTRs and
 * Data as a VARIANT. Initialize takes name, unit, format and length together, and limits checkers
 * are attached per data direction through the Set, Add and Remove methods.
 */
namespace NorreVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is IUnknown-based, so calls bind by vtable slot in declared order; inserting
    /// or reordering members shifts every later slot and calls the wrong native method.
    /// </summary>
    [Guid("DFF5BEEB-E1BB-4748-BE74-727B220BBF25"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IBKTagVector3 : NorreVan.IBKTagVector2
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60010002)]
        NorreVan.IBKData TagProducer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010004)]
        NorreVan.NumericFormat DataFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Data crosses as a VARIANT, so the managed side receives whichever boxed value or array
        /// the COM object places in it.
        /// </summary>
        [DispId(0x60010006)]
        object Data { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x60010008)]
        NorreVan.VectorValuesType _Data { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6001000a)]
        string Unit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6001000c)]
        int Length { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The checker is passed as a COM interface pointer, so the COM object gets a live
        /// reference to the managed or native checker, not a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimitsChecker([In] NorreVan.DataDirectionType direction, [In, MarshalAs(UnmanagedType.Interface)] NorreVan.IDataLimitsCheck pChecker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Unit, [In] NorreVan.NumericFormat format, [In] int Length);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NorreVan.BKTagVector Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLimitsChecker([In] NorreVan.DataDirectionType direction, [In, MarshalAs(UnmanagedType.Interface)] NorreVan.IDataLimitsCheck pChecker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveLimitsChecker([In] NorreVan.DataDirectionType direction, [In, MarshalAs(UnmanagedType.Interface)] NorreVan.IDataLimitsCheck pChecker);
        /// <summary>
        /// FHidden only hides this method from type library browsers; it still holds its vtable
        /// slot and stays callable.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        NorreVan.VectorValuesType _DataPtr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Scroll([In] int nWidth);
    }
}

/*
 * Wraps a COM collection of BKAttributeGroups items that also accepts per-direction limit checkers
 * and can persist itself to a COM IStream. Every member is an extern InternalCall stub, so all
 * behavior lives in the coclass behind the GUID. Callers fill the list with Add, SetAt, SetLength
 * or Copy, attach checkers with SetLimitsChecker, enumerate it through the marshaled _NewEnum
 * member, and pass a stream to Write or Read.
 */
namespace NorreVan {
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// FCanCreate allows construction with new. ClassInterfaceType.None means COM sees only the
    /// five listed interfaces, so each method here must match a member of one of them.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B5C3FE24-8318-11D4-AB44-009027BE31CD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class BKIndexedAttributeGroupsClass : IBKIndexedAttributeGroups, BKIndexedAttributeGroups, IBKIndexedAttributeControl, IBKSerialize, IEnumerable {

        /// <summary>
        /// DISPID -4 is _NewEnum; the custom marshaler converts the COM IEnumVARIANT into an
        /// IEnumerator for foreach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] BKAttributeGroups Item);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Another is marshaled as an interface pointer to a second collection, and the copy itself
        /// happens inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        public virtual extern void Copy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] BKIndexedAttributeGroups Another);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        public virtual extern void Clear();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        public virtual extern void SetAt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] BKAttributeGroups Item);

        /// <summary>
        /// SetLength takes a plain int; the effect on entries past the new length is decided by the
        /// COM implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        public virtual extern void SetLength([System.Runtime.InteropServices.InAttribute()] int nLength);

        /// <summary>
        /// Takes one DataDirectionType and a checker passed as an interface pointer. If a managed
        /// object is passed, the runtime wraps it in a COM-callable wrapper so the COM side can
        /// call into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        public virtual extern void SetLimitsChecker([System.Runtime.InteropServices.InAttribute()] DataDirectionType direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataLimitsCheck pChecker);

        /// <summary>
        /// Read and Write take the stream as a COM interface pointer and, unlike the other members,
        /// carry no DispId. The stream's position and format are handled entirely on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Read([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream IStream);

        /// <summary>
        /// A failure HRESULT from writing to the stream reaches the managed caller as an exception,
        /// since the method is not marked PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Write([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream IStream);
    }
}

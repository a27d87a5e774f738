/*
 * Declares a dual COM collection of tag vectors that managed code can walk with foreach. The
 * runtime's enumerator custom marshaler bridges GetEnumerator to the COM enumerator, while Add,
 * Remove, Copy and Clear change the collection inside the COM object.
 */
namespace NorreVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4DC6BA9A-8D37-11D4-AB4D-009027BE31CD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IBKTagVectors : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM that COM clients use to fetch an enumerator;
        /// "new" hides IEnumerable.GetEnumerator so that this marshaled version is the one called.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] NorreVan.BKTagVector Item);
        /// <summary>
        /// The index crosses as a VARIANT, so any key type the COM object accepts can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)] NorreVan.BKTagVectors Another);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Clear();
    }
}

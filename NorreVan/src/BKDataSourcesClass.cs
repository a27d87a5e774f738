/*
 * Wraps a COM collection of IBKData objects whose members are all extern InternalCall stubs,
 * forwarded to the coclass behind the GUID. Besides Add, Remove and Clear, it can replace an entry
 * in place with SetAt and resize with SetLength. It is enumerated through the marshaled _NewEnum
 * member.
 */
namespace NorreVan {
    using System.Runtime.InteropServices;
    using System.Collections;

	/// <summary>
	/// FCanCreate allows this coclass to be created with new. ClassInterfaceType.None exposes only
	/// the implemented interfaces to COM.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4F912794-D721-11D4-AB91-009027BE31CD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class BKDataSourcesClass : IBKDataSources, BKDataSources, IEnumerable {

        /// <summary>
        /// DISPID -4 is _NewEnum. The custom marshaler adapts the COM IEnumVARIANT to IEnumerator,
        /// which is what lets foreach iterate the sources.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBKData Item);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        public virtual extern void Clear();

        /// <summary>
        /// Index goes as a VARIANT and Item as an interface pointer. Nothing is validated here, so
        /// a bad index surfaces as the failure HRESULT the COM side returns, which interop throws
        /// as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        public virtual extern void SetAt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBKData Item);

        /// <summary>
        /// nLength is a plain 32-bit int; what happens to existing entries when the length shrinks
        /// or grows is left to the COM implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        public virtual extern void SetLength([System.Runtime.InteropServices.InAttribute()] int nLength);
    }
}

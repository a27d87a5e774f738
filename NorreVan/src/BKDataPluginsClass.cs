/*
 * Wraps a COM collection of data plugins. Every member is an extern InternalCall stub, so each
 * call goes to the COM object created from the class GUID and no managed code runs here. Callers
 * bind a data object with SetData, build the list with Add, InsertAt, Copy, Remove and Clear, and
 * walk it with foreach through GetEnumerator.
 */
namespace NorreVan {
    using System.Runtime.InteropServices;
    using System.Collections;
    
    /// <summary>
    /// FCanCreate lets managed code construct the coclass for this GUID with new.
    /// ClassInterfaceType.None means COM clients see only the listed interfaces, not a generated
    /// class interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("94A18AEB-BA11-11D4-AB76-009027BE31CD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class BKDataPluginsClass : IBKDataPlugins, BKDataPlugins, IEnumerable {

        /// <summary>
        /// DISPID -4 is the standard _NewEnum slot. The custom marshaler turns the returned COM
        /// IEnumVARIANT into an IEnumerator so foreach works, and FRestricted keeps it from being
        /// called from macro languages.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Each DispId must equal the one the COM type library assigns, because late-bound
        /// IDispatch callers find the method by that number, not by its name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        public virtual extern void SetData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBKData pData);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] BKDataPlugin Item);

        /// <summary>
        /// Index is marshaled as a VARIANT, so the key types and range it accepts are decided by
        /// the COM implementation and are not checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        public virtual extern void Copy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] BKDataPlugins Another);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        public virtual extern void Clear();

        /// <summary>
        /// The plugin is passed as a COM interface pointer and nPosition as a plain 32-bit int; how
        /// the position is counted is up to the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        public virtual extern void InsertAt([System.Runtime.InteropServices.InAttribute()] int nPosition, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] BKDataPlugin Plugin);
    }
}

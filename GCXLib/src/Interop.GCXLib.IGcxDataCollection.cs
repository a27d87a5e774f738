/*
 * Declares a dual COM collection that accepts data items as IDispatch objects through Add and is
 * emptied by Clear.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual, callable
    /// through its vtable or by DispId.
    /// </summary>
    [ComImport, Guid("34FBDEA6-DE50-452A-9ACF-F6DB4120D21E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IGcxDataCollection
    {
        [DispId(0x60020000)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object dataItem);
        [DispId(0x60020003)]
        void Clear();
    }
}

/*
 * Declares the COM vtable of a store that holds rules and criteria. For each kind, a caller can
 * list them through an IUnknown enumerator, build one from an XML BSTR, add one, or clear all of
 * them. Calls bind by slot position, so the method order must match the native interface.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, Guid("7f814e45-0364-4e23-b71d-bf60b056671a"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxSmartDefaults
{
    /// <summary>
    /// The enumerator yields IUnknown pointers, so the caller must cast each item to the interface
    /// it needs, which runs QueryInterface.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumUnknown EnumRules();
    
    [return: MarshalAs(UnmanagedType.Interface)]
    IGcxRule CreateRule([In] [MarshalAs(UnmanagedType.BStr)] string bstrXml);

    void AddRule([In] [MarshalAs(UnmanagedType.Interface)] IGcxRule newVal);
    
    void DeleteAllRules();

    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumUnknown EnumCriterias();
    
    [return: MarshalAs(UnmanagedType.Interface)]
    IGcxCriteria CreateCriteria([In] [MarshalAs(UnmanagedType.BStr)] string bstrXml);
    
    void AddCriteria([In] [MarshalAs(UnmanagedType.Interface)] IGcxCriteria newVal);
    
    void DeleteAllCriterias();
}

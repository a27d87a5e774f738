/*
 * Declares a one-slot COM interface whose method returns an IPropertyPage, marshaled as a COM
 * interface pointer.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, Guid("36957d71-98e6-4b0a-be03-53cae7517787"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxSpecifyCursorPage
{
    [return: MarshalAs(UnmanagedType.Interface)]
    IPropertyPage CreatePageObject();
}

/*
 * Declares a hidden two-slot COM interface. GetActivePageName returns a BSTR for a point and an
 * lParam, and GetFocusItemID returns an int for an lParam.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, Guid("f8e0a017-dcab-45de-9325-1ca65005e72a"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxSpecifyPropertyPageInfo
{
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetActivePageName([In] tagPOINT pt, [In] int lParam);

    int GetFocusItemID([In] int lParam);
}

/*
 * Declares a one-slot COM interface whose method returns a BSTR, which is marshaled to a managed
 * string.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, Guid("a453387d-3b86-4ca0-af1d-664f127dc7bc"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxSpecifyCursorInfo
{
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInfo();
}

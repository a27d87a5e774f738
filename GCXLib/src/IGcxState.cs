/*
 * Declares a hidden one-method COM interface that takes two int arguments, both passed by value.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden), Guid("f53f3976-0bb2-4cc9-a3dc-ebc070c3b143")]
public interface IGcxState
{
    void SetState([In] int newVal, [In] int bSet);
}

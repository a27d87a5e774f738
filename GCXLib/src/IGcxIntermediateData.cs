/*
 * Declares a COM interface whose objects hand out an untyped data object and link to sibling
 * objects of the same interface, so a caller can step from one object to the next.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace GCXLib;

[ComImport]
[Guid("76964BE8-7ACA-4C52-ACDB-B16E6E872C5F")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxIntermediateData
{
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetData();

    /// <summary>
    /// Returns another IGcxIntermediateData, or null when the native side returns no pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    IGcxIntermediateData GetNextSibling([In] int bNext);
}

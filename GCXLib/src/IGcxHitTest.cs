/*
 * Declares a COM interface that maps a point to the element found there.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace GCXLib;

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("213E0898-CBCB-4E29-9E14-BD3751D93368")]
public interface IGcxHitTest
{
    /// <summary>
    /// tagPOINT is passed by value, and a null interface pointer returned by the native side comes
    /// back as null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    IGcxElement GetElementFromPoint([In] tagPOINT pt);
}

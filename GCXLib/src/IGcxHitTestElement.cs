/*
 * Declares a COM hit test that returns an int for a point and an int parameter.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace GCXLib;

[ComImport]
[Guid("42D0EEF2-CC90-4EF4-920B-1BB86EEE0B6C")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxHitTestElement
{
    /// <summary>
    /// The int is the method's return value, and a failing HRESULT is thrown rather than returned.
    /// </summary>
    int HitTest([In] tagPOINT pt, [In] int dwParam);
}

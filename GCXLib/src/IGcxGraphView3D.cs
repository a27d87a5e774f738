/*
 * Declares a COM interface that exposes a single read-write CenterPoint property of type
 * tagPOINTF.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace GCXLib;

[Guid("0BCAF810-5618-44B6-9CDA-39957CFEF39D")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxGraphView3D
{
    /// <summary>
    /// On an IUnknown-based interface the DispId plays no part in calls. The getter and then the
    /// setter take two vtable slots and pass the struct by value.
    /// </summary>
    [DispId(1610678272)]
    tagPOINTF CenterPoint { get; [param: In] set; }
}

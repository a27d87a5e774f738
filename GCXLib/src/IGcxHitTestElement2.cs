/*
 * Declares a COM hit test like IGcxHitTestElement's, but it returns an object instead of an int.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace GCXLib;

[ComImport]
[Guid("F964C534-3DA6-4179-8A70-69C74157F57A")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxHitTestElement2
{
    /// <summary>
    /// The returned IUnknown comes back as a runtime callable wrapper. Casting it to a specific
    /// interface performs a QueryInterface and throws InvalidCastException if that interface is
    /// unsupported.
    /// </summary>
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object HitTest([In] tagPOINT pt, [In] int dwParam);
}

/*
 * Declares the next revision of the graph event-sink COM interface. It restates all twenty-five
 * IGcxGraphSink4 callbacks in their original order and appends one that reports a named viewport
 * change on a function. Because interop dispatches by vtable position, the `new` redeclarations
 * are what keep the slot numbering equal to the native interface. A managed class that implements
 * this interface must supply each of the methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib
{
    /// <summary>
    /// The attributes are listed in a different order from the earlier sink interfaces, which has
    /// no effect. The Guid alone identifies this revision, and InterfaceType(1) again means an
    /// IUnknown-based vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(1)]
    [Guid("C3DC4068-9EF0-42D4-A864-8673425823B8")]
    [TypeLibType(16)]
    public interface IGcxGraphSink5 : IGcxGraphSink4
    {
        /// <summary>
        /// Each method down to OnFunctionNewTagVector repeats IGcxGraphSink4 with the same
        /// parameter marshaling. A signature here that differs from the native interface is not
        /// caught at compile time and can corrupt the call at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionAdded([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionRemoving([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionInitData([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionNewData([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionSelChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionXIndexChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionZIndexChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionNewCalculation([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionColorChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionStyleChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionRenderChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        /// <summary>
        /// The count and dwParam are plain ints, so this slot needs no conversion, unlike the
        /// interface-pointer callbacks around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionCountChanged([In] int nCount, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionLineStyleChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionLineWidthChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnCursorItemActiveChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnCursorItemColorChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnCursorItemStyleChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnCursorItemAlignChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnCursorItemMiscChanged([In][MarshalAs(UnmanagedType.BStr)] string bstrKey, [In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

        /// <summary>
        /// Like OnFunctionViewportChanged, this callback takes a BSTR name instead of dwParam. The
        /// runtime converts the name to a managed string, and a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionCursorChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionDataAttaching([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionDataAttached([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionDataDetaching([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionDataDetached([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnFunctionNewTagVector([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        /// <summary>
        /// This is the only slot added in this revision. It is appended after all inherited slots,
        /// so callers using the IGcxGraphSink4 layout see unchanged positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFunctionViewportChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);
    }
}

/*
 * Extends the graph sink contract with a COM interface that keeps all nineteen IGcxGraphSink3
 * callbacks in the same order and appends six new ones after them. The repeated methods use `new`
 * so that the managed vtable layout lines up slot for slot with the native one. The additions
 * report a named cursor change on a function, four attach and detach events for a function's data,
 * and a new tag vector.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib
{
    /// <summary>
    /// This IID is distinct from the one on IGcxGraphSink3, so the two are separate contracts even
    /// though this one repeats all of the older methods.
    /// </summary>
    [ComImport]
    [Guid("8500FEB1-4308-448B-BA19-4ACC90C9D93A")]
    [InterfaceType(1)]
    [TypeLibType(16)]
    public interface IGcxGraphSink4 : IGcxGraphSink3
    {
        /// <summary>
        /// The redeclared slots must stay in exactly this order. Moving or deleting one shifts
        /// every later slot, and the native caller would then invoke the wrong method.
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
        /// Both arguments are 32-bit ints passed by value, so no marshaling conversion applies to
        /// this slot.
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
        /// This is the first slot new to this interface. It takes a BSTR name as its second
        /// argument where the older callbacks take dwParam.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFunctionCursorChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// The four data callbacks share the same (function, dwParam) signature. Swapping any two
        /// would still compile and marshal, but each event would reach the wrong handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFunctionDataAttaching([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFunctionDataAttached([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFunctionDataDetaching([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFunctionDataDetached([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

        /// <summary>
        /// This is the last slot of the interface; IGcxGraphSink5 repeats everything up to here and
        /// adds its own slot after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFunctionNewTagVector([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);
    }
}

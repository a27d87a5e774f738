/*
 * Extends the function and cursor notification sink with one more callback,
 * OnCursorItemVisibleChanged. It repeats all 28 methods of IGcxGraphSink6 with the same order and
 * signatures and appends the new method last. Its vtable therefore begins with the earlier layout,
 * and a caller that knows only the older slots still reaches the right methods. A class that
 * implements this interface with public methods satisfies both interfaces, because each redeclared
 * method maps to the same implementation.
 */
namespace GCXLib;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

/// <summary>
/// The separate GUID makes this a distinct interface that a native caller requests through
/// QueryInterface. Any object that answers must provide all 29 slots.
/// </summary>
[Guid("AE4AF7FD-A715-47F0-A925-5886F616E094")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxGraphSink7 : IGcxGraphSink6
{
    /// <summary>
    /// The inherited methods are redeclared because .NET places only the members declared in this
    /// interface into its vtable. Dropping them would move OnCursorItemVisibleChanged to the first
    /// slot.
    /// </summary>
    void OnFunctionAdded([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionRemoving([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionInitData([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionNewData([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionSelChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionXIndexChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionZIndexChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionNewCalculation([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionColorChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionStyleChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionRenderChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionCountChanged([In] int nCount, [In] int dwParam);

    void OnFunctionLineStyleChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionLineWidthChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnCursorItemActiveChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

    void OnCursorItemColorChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

    void OnCursorItemStyleChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

    void OnCursorItemAlignChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

    void OnCursorItemMiscChanged([In][MarshalAs(UnmanagedType.BStr)] string bstrKey, [In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);

    void OnFunctionCursorChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);

    void OnFunctionDataAttaching([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionDataAttached([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionDataDetaching([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionDataDetached([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionNewTagVector([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionViewportChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);

    void OnFunctionOrderChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionMiscChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In][MarshalAs(UnmanagedType.BStr)] string bstrParam);

    /// <summary>
    /// This method is appended after every inherited slot, making it the 29th method after
    /// IUnknown, and any new callback must likewise go at the end.
    /// </summary>
    void OnCursorItemVisibleChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);
}

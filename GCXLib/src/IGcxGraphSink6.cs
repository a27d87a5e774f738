/*
 * Declares a COM callback interface whose 28 void methods report changes to functions and cursor
 * items. Most methods pass the affected object plus an int or a BSTR argument. A native caller
 * invokes these methods through the vtable, so an implementing .NET class must keep the exact
 * order declared here. No method sets PreserveSig, so an exception thrown by an implementation
 * goes back to the native caller as a failing HRESULT.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace GCXLib;

/// <summary>
/// ComImport with InterfaceIsIUnknown gives an early-bound vtable that follows the three IUnknown
/// slots. In .NET interop only the members declared in this interface fill that vtable, in
/// declaration order. Inserting, removing or reordering a method therefore shifts every later slot,
/// and native calls would reach the wrong method.
/// </summary>
[Guid("C9D1CF2F-2712-4464-85A6-06AFC83E18D4")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxGraphSink6 : IGcxGraphSink5
{
    /// <summary>
    /// This is the first of this interface's own slots. The int argument arrives as a plain 32-bit
    /// value with no conversion.
    /// </summary>
    void OnFunctionAdded(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionRemoving(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionInitData([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionNewData([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In] int dwParam);

    void OnFunctionSelChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionXIndexChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionZIndexChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionNewCalculation(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionColorChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionStyleChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionRenderChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    /// <summary>
    /// Unlike its neighbours, this method carries no object, only two ints, so a handler gets the
    /// count as a number rather than reading it from a function.
    /// </summary>
    void OnFunctionCountChanged([In] int nCount, [In] int dwParam);

    void OnFunctionLineStyleChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionLineWidthChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnCursorItemActiveChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor,
        [In] int dwParam);

    void OnCursorItemColorChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor,
        [In] int dwParam);

    void OnCursorItemStyleChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor,
        [In] int dwParam);

    void OnCursorItemAlignChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor,
        [In] int dwParam);

    /// <summary>
    /// Here the key string comes before the cursor item, the reverse of OnFunctionMiscChanged,
    /// where the string follows the function. The BSTR is converted to a managed string for the
    /// call.
    /// </summary>
    void OnCursorItemMiscChanged(
        [In][MarshalAs(UnmanagedType.BStr)] string bstrKey,
        [In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor,
        [In] int dwParam);

    /// <summary>
    /// This method takes a BSTR name where most neighbours take an int; a null BSTR arrives as a
    /// null string.
    /// </summary>
    void OnFunctionCursorChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);

    /// <summary>
    /// The four attach and detach callbacks sit in before/after pairs, and their relative order
    /// fixes their slots.
    /// </summary>
    void OnFunctionDataAttaching(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionDataAttached(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionDataDetaching(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionDataDetached(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionNewTagVector(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    /// <summary>
    /// Placing MarshalAs before In does not change the marshaling; the signature matches
    /// OnFunctionCursorChanged.
    /// </summary>
    void OnFunctionViewportChanged([In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [MarshalAs(UnmanagedType.BStr)][In] string bstrName);

    void OnFunctionOrderChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In] int dwParam);

    void OnFunctionMiscChanged(
        [In][MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc,
        [In][MarshalAs(UnmanagedType.BStr)] string bstrParam);
}

/*
 * Declares a COM event-sink interface through which a graph component reports changes to its
 * functions and cursor items to managed code. It derives from IGcxGraphSink2 and restates each
 * callback with `new`. COM interop binds calls by vtable position, not by name, so this list must
 * follow the native slot order. Every callback returns nothing and ends with an int dwParam.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib
{
    /// <summary>
    /// ComImport with this Guid binds the type to an existing COM interface by its IID.
    /// InterfaceType(1) is InterfaceIsIUnknown, so the slots follow the three IUnknown methods with
    /// no IDispatch slots. TypeLibType(16) is the hidden type-library flag.
    /// </summary>
    [ComImport]
    [Guid("0D96E964-46D2-474C-BF26-DCA0838C1F5C")]
    [InterfaceType(1)]
    [TypeLibType(16)]
    public interface IGcxGraphSink3 : IGcxGraphSink2
    {
        /// <summary>
        /// InternalCall means the runtime's COM interop layer supplies the body, and pFunc is
        /// marshaled as a COM interface pointer.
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
        /// This callback passes a count instead of an IGcxFunction, so a handler gets no function
        /// object here.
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

        /// <summary>
        /// The key is a BSTR converted to a managed string and comes before the cursor pointer;
        /// this parameter order is part of the slot signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnCursorItemMiscChanged([In][MarshalAs(UnmanagedType.BStr)] string bstrKey, [In][MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] int dwParam);
    }
}

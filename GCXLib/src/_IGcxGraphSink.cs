/*
 * Declares a hidden, IUnknown-based callback interface that the native side calls on change
 * notifications. Every method except the last receives the affected IGcxFunction as an In
 * interface pointer. OnFunctionCountChanged receives only an int count. Because no method uses
 * PreserveSig, an exception thrown by a managed implementation reaches the native caller as a
 * failing HRESULT. A managed implementation must keep this exact order and these exact signatures,
 * because the caller uses vtable slots.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType((short) 1), TypeLibType((short) 16), ComImport, Guid("30122075-E3A6-4D8B-ACB0-CC65477F5E76")]
    public interface _IGcxGraphSink
    {
        /// <summary>
        /// pFunc arrives as an interface pointer wrapped for managed code; holding that wrapper
        /// keeps the function object alive after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionAdded([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionRemoving([MarshalAs(UnmanagedType.Interface), In] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionInitData([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionNewData([MarshalAs(UnmanagedType.Interface), In] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionSelChanged([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionXIndexChanged([MarshalAs(UnmanagedType.Interface), In] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionZIndexChanged([MarshalAs(UnmanagedType.Interface), In] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionNewCalculation([MarshalAs(UnmanagedType.Interface), In] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionColorChanged([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionStyleChanged([MarshalAs(UnmanagedType.Interface), In] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionRenderChanged([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        /// <summary>
        /// nCount is the only argument in this sink that is not an interface, and it is passed by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionCountChanged([In] int nCount);
    }
}

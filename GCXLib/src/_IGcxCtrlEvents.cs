/*
 * Declares a dispatch-only event interface whose OnDataAttach, with DispId 1, receives an
 * IDispatch data object; PreserveSig keeps the signature as declared.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType((short) 2), Guid("E2F14B59-F6B1-4AB6-9215-8DD44B8433B3"), TypeLibType((short) 0x1000), ComImport]
    public interface _IGcxCtrlEvents
    {
        [DispId(1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataAttach([In, MarshalAs(UnmanagedType.IDispatch)] object pData);
    }
}

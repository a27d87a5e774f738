/*
 * Declares a dispatch-only event interface like the control's, except that OnDataAttach passes a
 * second IDispatch, gcxCtrl, ahead of pData.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1000), ComImport, Guid("8902A7B8-BF1A-4861-ADC4-94CCE4F3BFB5"), InterfaceType((short) 2)]
    public interface _IGcxFarmCtrlEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnDataAttach([In, MarshalAs(UnmanagedType.IDispatch)] object gcxCtrl, [In, MarshalAs(UnmanagedType.IDispatch)] object pData);
    }
}

/*
 * Declares a hidden interface that fires a data-attach notification, passing both the Gcx object
 * and the attached data as IUnknown.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden), Guid("ADC63F74-390A-427F-B2C0-C6B7925DFB57")]
    public interface IGcxFarmFireConnectionPoint
    {
        void FireOnDataAttach([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkGcx, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnkData);
    }
}

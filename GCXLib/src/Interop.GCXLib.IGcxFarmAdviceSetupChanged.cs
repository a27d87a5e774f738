/*
 * Declares a hidden interface for registering IGcxFarmSetupChangedSink callbacks, where the
 * register call returns an int cookie that the unregister call takes.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4F2B2F9F-A47D-49A1-8827-04CB4458444A"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxFarmAdviceSetupChanged
    {
        int FarmAdviceSetupChangedSink([In, MarshalAs(UnmanagedType.Interface)] IGcxFarmSetupChangedSink pSink);
        void FarmUnadviceSetupChangedSink([In] int lCookie);
        /// <summary>
        /// Takes the row before the column, the reverse of IGcxFarmCtrl.GetGcxAt, and bBlocked is
        /// an int flag.
        /// </summary>
        void FarmSetupChangedSinkBlockElement([In] int lzbRow, [In] int lzbColumn, [In] int bBlocked);
    }
}

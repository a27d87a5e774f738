/*
 * Declares a hidden interface that raises a setup-changed notification for a Gcx object passed as
 * IUnknown, along with two int parameters.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("2F3F8111-68FB-4452-9B6D-8E7A3DBEEBBB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxFarmFireSetupChanged
    {
        void FarmFireOnSetupChanged([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnknownGcx, [In] int lParam1, [In] int lParam2);
    }
}

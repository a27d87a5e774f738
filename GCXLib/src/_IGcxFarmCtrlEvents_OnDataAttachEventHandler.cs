namespace GCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler signature for that event, with both arguments marshaled as IDispatch; it is not
    /// visible to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGcxFarmCtrlEvents_OnDataAttachEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object gcxCtrl, [In, MarshalAs(UnmanagedType.IDispatch)] object pData);
}

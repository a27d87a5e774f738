namespace GCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed handler signature for the DispId 1 event; ComVisible(false) hides it from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGcxCtrlEvents_OnDataAttachEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pData);
}

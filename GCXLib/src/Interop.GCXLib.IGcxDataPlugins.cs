/*
 * Declares a hidden IUnknown-based COM interface that reports a count of data plugins and returns
 * each plugin's Guid by index.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("68D11DC7-A512-40A0-B387-983F0F34B206"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxDataPlugins
    {
        int GetCount();
        Guid GetAt([In] int nIndex);
    }
}

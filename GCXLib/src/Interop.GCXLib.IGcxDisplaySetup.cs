/*
 * Declares a hidden COM interface whose single Xml property reads and replaces display setup as a
 * string, marshaled as a BSTR in both directions.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4141A805-30D7-43DF-AFB1-8E2A3D235568"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxDisplaySetup
    {
        [DispId(0x60010000)]
        string Xml { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}

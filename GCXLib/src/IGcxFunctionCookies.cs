/*
 * Returns an int cookie value for the IGcxFunction passed in as an interface pointer; with
 * PreserveSig off, the int is the retval and failures throw.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3199D614-1DF7-48C8-A5DE-E7540391B858")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
    public interface IGcxFunctionCookies
    {
        
        int GetFunctionCookieValue([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
    }
}

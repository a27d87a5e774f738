/*
 * Wraps a COM object that reports a single int through GetValue; a failing HRESULT surfaces as an
 * exception.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F9FF2400-94F2-4E9E-84C9-A332EED0483E")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
    public interface IGcxFunctionCookie
    {
        
        int GetValue();
    }
}

/*
 * Declares, for .NET callers, a COM callback interface whose methods each receive the IGcxFunction
 * the notice concerns, plus an int or a string. Calls reach it only through its vtable, as the
 * IUnknown-based InterfaceType sets, so the order of the declarations below is the order of the
 * slots the native side calls. It adds no slots of its own to IGcxFunctionCallBack3; every member
 * here is a redeclaration marked new.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// ComImport together with the Guid makes the runtime match this interface by that IID when
    /// casting a COM object to it; FHidden only hides it from type library browsers.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("DB3251AF-47FC-4F60-9796-3B532F7B6442")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
    public interface IGcxFunctionCallBack4 : IGcxFunctionCallBack3
    {
        
        /// <summary>
        /// Every inherited member is redeclared because .NET interop builds a ComImport interface's
        /// vtable from its own declarations after the three IUnknown slots, without taking members
        /// from base interfaces; dropping or reordering any of these lines would shift every later
        /// slot and send calls to the wrong native method.
        /// </summary>
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionInitData([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        /// <summary>
        /// PreserveSig is not set, so each void method stands for an HRESULT-returning slot: a
        /// failing HRESULT from a native implementation is thrown as an exception, and an exception
        /// from a managed implementation goes back to the native caller as a failing HRESULT.
        /// </summary>
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionNewData([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionSelChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionXIndexChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionZIndexChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionNewCalculation([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionColorChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionStyleChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionRenderChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionLineStyleChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionLineWidthChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        /// <summary>
        /// Unlike the int-taking callbacks, this slot and _FunctionViewportChanged pass a string
        /// marshaled as a BSTR, and a null string crosses as a null BSTR.
        /// </summary>
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionCursorChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrName);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionDataAttaching([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionDataAttached([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionDataDetaching([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionDataDetached([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionNewTagVector([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionViewportChanged([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrName);
    }
}

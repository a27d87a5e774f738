/*
 * Extends the callback vtable of IGcxFunctionCallBack4 with one more notice,
 * _FunctionDataNewSetup, which takes an IGcxFunction and an int like most of the others. The
 * inherited members are repeated first, in the same order as in IGcxFunctionCallBack4, so their
 * slot positions match. The new method comes last. The first eighteen slots of both interfaces
 * therefore line up, and only a caller that asks for this interface's Guid is given the extra
 * slot.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// The Guid differs from that of IGcxFunctionCallBack4, so a cast to this interface succeeds
    /// only on objects that answer QueryInterface for this IID.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("C6546691-B21A-444F-A27D-46FAA278A6B3")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
    public interface IGcxFunctionCallBack5 : IGcxFunctionCallBack4
    {
        
        /// <summary>
        /// These eighteen redeclarations must stay identical in order and signature to those in
        /// IGcxFunctionCallBack4; any difference would make the two interfaces disagree about which
        /// slot holds which callback.
        /// </summary>
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        new void _FunctionInitData([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
        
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
        /// As in the older interface, this slot and _FunctionViewportChanged carry a BSTR instead
        /// of an int, which changes only how the second argument is marshaled, not the slot's
        /// position.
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
        
        /// <summary>
        /// Appended after all inherited slots, so adding it leaves the positions of the eighteen
        /// earlier callbacks unchanged; any further method must also go at the end. It is the only
        /// member here without new.
        /// </summary>
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        void _FunctionDataNewSetup([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc, [In()] int dwParam);
    }
}

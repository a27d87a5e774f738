/*
 * Declares six vtable slots: four with no arguments, of which only OnBeginDefaults returns an int,
 * and two that take a cursor name as a BSTR, one returning an int and one nothing. The declaration
 * order fixes the slot order.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("4DFFAE4E-9EE8-4E5D-82F0-F910DE4022AE")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
    public interface IGcxFunctionDefaults
    {
        
        int OnBeginDefaults();
        
        void OnPreUpdate();
        
        void OnPostUpdate();
        
        void OnEndDefaults();
        
        int GetCursorIsSupported([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCursor);
        
        void AddCursorIsSupported([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCursor);
    }
}

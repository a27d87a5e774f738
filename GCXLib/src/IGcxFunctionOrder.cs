/*
 * Declares MoveUp and MoveDown, which each take an IGcxFunction interface pointer and return an
 * int; MoveUp occupies the first slot after IUnknown's, MoveDown the next.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("415AB366-869C-40DF-AC93-0F4F1FFE810D")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
    public interface IGcxFunctionOrder
    {
        
        int MoveUp([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        
        int MoveDown([In()] [MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
    }
}

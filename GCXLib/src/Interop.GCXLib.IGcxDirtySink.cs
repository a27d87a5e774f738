/*
 * Declares a hidden callback through which a new dirty state is reported, together with the object
 * it concerns, passed as IUnknown.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4B60DDDA-1B7C-494F-9C84-7C6E45C97D18"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxDirtySink
    {
        void OnNewDirtyState([In, MarshalAs(UnmanagedType.IUnknown)] object unkGcx, [In] int bDirty);
    }
}

/*
 * Exposes one read-only property that returns the default control interface, gcxCtrl, marshaled as
 * a COM interface pointer.
 */
namespace GCXLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("DC5C2487-0CA6-43A9-A2D1-8AA0217B0A6A")]
[ComImport()]
[InterfaceType((Int16)1)]
[TypeLibType((Int16)0x0010)]
public interface IGcxQI
{
    [DispId(1610678272)]
    gcxCtrl DefaultInterface
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
}

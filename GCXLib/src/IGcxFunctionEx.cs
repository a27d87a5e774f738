/*
 * Exposes two read-write properties through an IUnknown-only vtable: ViewPort, an IGcxViewPort
 * interface pointer, and StateEx, an int.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F067A88F-A7FA-4995-B93C-0FDB5E781457")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
    public interface IGcxFunctionEx
    {
        
        /// <summary>
        /// Each get and set takes its own slot, getter first, so ViewPort fills two slots before
        /// StateEx; the DispId values play no part in vtable calls.
        /// </summary>
        [DispId(1610678272)]
        GCXLib.IGcxViewPort ViewPort
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678274)]
        int StateEx
        {
            get;
            [param: In()]
            set;
        }
    }
}

/*
 * Declares a creatable COM class (TypeLibType FCanCreate) that implements IGcxCtrl and gcxCtrl and
 * sources _IGcxCtrlEvents. Each method is extern with InternalCall, so the runtime forwards the
 * call to the native object and no managed body exists. ClassInterface None means COM clients see
 * only the listed interfaces. The DispId on each method identifies it for late-bound dispatch.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("GCXLib._IGcxCtrlEvents\0\0"), Guid("047663A2-532B-11D4-AACB-009027BE3322"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class gcxCtrlClass : IGcxCtrl, gcxCtrl, _IGcxCtrlEvents_Event
    {
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void attachData([In, MarshalAs(UnmanagedType.IDispatch)] object newVal);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void detachAllData();
        [DispId(0x6002000A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void autoscale();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000B)]
        public virtual extern void copyToClipBoard();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000C)]
        public virtual extern void redraw();
        /// <summary>
        /// bLock uses the default COM marshaling for bool, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000D)]
        public virtual extern void lockRedraw([In] bool bLock);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000E)]
        public virtual extern void addElement([In, MarshalAs(UnmanagedType.IDispatch)] object pElement);
        /// <summary>
        /// The new element comes back as IDispatch, so reaching its members needs a cast or late
        /// binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000F)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object insertElement([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        public virtual extern void removeElement([In, MarshalAs(UnmanagedType.BStr)] string bstrTagName);
        /// <summary>
        /// bstrXml is marshaled as a VARIANT because of UnmanagedType.Struct on object, so it is
        /// not limited to strings. bReplace and bAutoScale go over as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        public virtual extern void addXmlData([In, MarshalAs(UnmanagedType.Struct)] object bstrXml, [In] bool bReplace, [In] bool bAutoScale);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void runOptions();
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string createCookie();
        /// <summary>
        /// newVal has the same BSTR string type that createCookie returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        public virtual extern void applyCookie([MarshalAs(UnmanagedType.BStr), In] string newVal);
        /// <summary>
        /// Subscribing uses the runtime's connection-point support for _IGcxCtrlEvents, so handlers
        /// are called when the control fires its DispId 1 OnDataAttach.
        /// </summary>
        public virtual extern event _IGcxCtrlEvents_OnDataAttachEventHandler OnDataAttach;
    }
}

/*
 * Extends the page-site interface with a MaxHeight property. Every IGcxPropertyPageSite2 member is
 * declared again, in the same order, ahead of the new one. A COM-imported interface lays out its
 * vtable only from the members written inside it, so the base clause alone does not place them.
 */
namespace GCXLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("4CCDEFC1-B968-4612-A3A2-8385769826D2")]
[ComImport()]
[InterfaceType((Int16)1)]
[TypeLibType((Int16)0x0010)]
public interface IGcxPropertyPageSite3 : IGcxPropertyPageSite2
{
    /// <summary>
    /// These redeclarations must match IGcxPropertyPageSite2 in order and signature. Any drift
    /// shifts or breaks every later slot, MaxHeight's included.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnStatusChange([In()] uint dwFlags);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetLocaleID(out uint pLocaleID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void TranslateAccelerator([In()] ref tagMSG pMsg);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetPages([In()] ref Guid clsidPages, [In()] int cntPage, [MarshalAs(UnmanagedType.IUnknown), In()] ref object unkObjects, [In()] int cntObj, [MarshalAs(UnmanagedType.BStr), In()] string bstrDoc, [MarshalAs(UnmanagedType.BStr), In()] string bstrCaption, [In()] int x, [In()] int y, [In()] int bVisible, [In()] int bStayOpen, [In()] int bInitOpen);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumUnknown GetPages();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Close();

    [DispId(1610743811)]
    string Caption
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetActivePageObject();

    /// <summary>
    /// MaxHeight is the only member added here; its getter and setter fill the last two slots.
    /// </summary>
    [DispId(1610874880)]
    int MaxHeight
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
}

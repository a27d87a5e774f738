/*
 * Declares a COM interface for driving a property page site: status and locale queries,
 * accelerator translation, loading and listing pages, closing, a caption, and the active page's
 * object. Calls go through the IUnknown vtable, not IDispatch, so each member's position in this
 * declaration picks its native slot.
 */
namespace GCXLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// No member sets PreserveSig, so a failing HRESULT surfaces as an exception, and a trailing out
/// value becomes the managed return value, as GetPages shows.
/// </summary>
[Guid("E2017186-B833-4312-B3B9-EE42AD81D80A")]
[ComImport()]
[InterfaceType((Int16)1)]
[TypeLibType((Int16)0x0010)]
public interface IGcxPropertyPageSite2 : IGcxPropertyPageSite
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnStatusChange([In()] uint dwFlags);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetLocaleID(out uint pLocaleID);

    /// <summary>
    /// The container arrives typed as object; casting it to a COM interface runs QueryInterface on
    /// the native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void TranslateAccelerator([In()] ref tagMSG pMsg);

    /// <summary>
    /// The counts travel as separate ints beside the by-reference clsidPages and unkObjects, and
    /// the flags are plain ints, so no bool conversion happens.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetPages([In()] ref Guid clsidPages, [In()] int cntPage, [MarshalAs(UnmanagedType.IUnknown), In()] ref object unkObjects, [In()] int cntObj, [MarshalAs(UnmanagedType.BStr), In()] string bstrDoc, [MarshalAs(UnmanagedType.BStr), In()] string bstrCaption, [In()] int x, [In()] int y, [In()] int bVisible, [In()] int bStayOpen, [In()] int bInitOpen);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumUnknown GetPages();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Close();

    /// <summary>
    /// Caption takes two slots, getter before setter, and both directions cross as BSTRs.
    /// </summary>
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
}

/*
 * Extends the formatting chain once more with FormatControlTrailingZeroes. Every member of
 * IGcxStrFormat2, InvFormat included, is repeated with new in its order. This keeps the slot
 * positions aligned across the three format interfaces.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("a4908e61-d1d8-476b-a0e2-f664037bcbbc"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxStrFormat3 : IGcxStrFormat2
{
    /// <summary>
    /// These redeclarations copy the head of the base layout, six property slots, before any
    /// method.
    /// </summary>
    [DispId(1610678272)]
    new IGcxCtrl2 Control { [return: MarshalAs(UnmanagedType.Interface)] get;
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(1610678274)]
    new tagRECT Position { get; [param: In] set; }

    [DispId(1610678276)]
    new int State { get; [param: In] set; }

    new void DrawBackground([In] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    new void DrawForeground([In] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    new void DrawMetaFile([In] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    [return: MarshalAs(UnmanagedType.Interface)]
    new IEnumUnknown GetColorMap();

    [return: MarshalAs(UnmanagedType.Interface)]
    new IEnumUnknown GetOptionMap();

    new tagLAYOUTINFO GetLayoutInfo();

    [return: MarshalAs(UnmanagedType.BStr)]
    new string GetTagName();

    [return: MarshalAs(UnmanagedType.BStr)]
    new string GetDisplayName();

    new void OnLayoutChanged([In] tagRECT newFrame);

    new void OnColorsChanged();

    new void OnOptionsChanged();

    new void OnDocumentComplete();

    new void OnDocumentDestroy();

    [return: MarshalAs(UnmanagedType.BStr)]
    new string Format([In] double value, [In] [MarshalAs(UnmanagedType.Interface)] IGcxElement pCaller);

    /// <summary>
    /// InvFormat must stay just before the new method to preserve the layout of IGcxStrFormat2.
    /// </summary>
    new double InvFormat([In] [MarshalAs(UnmanagedType.BStr)] string bstrValue, [In] [MarshalAs(UnmanagedType.Interface)] IGcxElement pCaller);

    /// <summary>
    /// Takes the same inputs as Format plus a flag, which is passed as a raw int rather than a
    /// marshaled bool. The BSTR result is turned into a managed string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    string FormatControlTrailingZeroes([In] double value, [In] [MarshalAs(UnmanagedType.Interface)] IGcxElement pCaller, [In] int bSuppressTrailingZeroes);
}

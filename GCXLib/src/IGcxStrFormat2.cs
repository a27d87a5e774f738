/*
 * Extends the formatting element with InvFormat, which goes from a BSTR back to a double. Every
 * member of IGcxStrFormat, including the ones it took from IGcxElement, is repeated with new in
 * the same order. The derived vtable therefore starts with an exact copy of the base one.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden), Guid("05fb85b7-a924-4c47-b2d9-8e6a0936777c")]
public interface IGcxStrFormat2 : IGcxStrFormat
{
    /// <summary>
    /// Reordering any of these redeclarations would send calls to the wrong native slots.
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
    /// This is the only new slot and sits right after Format. pCaller is passed as a COM interface,
    /// the same way as in Format.
    /// </summary>
    double InvFormat([In] [MarshalAs(UnmanagedType.BStr)] string bstrValue, [In] [MarshalAs(UnmanagedType.Interface)] IGcxElement pCaller);
}

/*
 * Declares a hidden COM element interface that adds number-to-string formatting. It derives from
 * IGcxElement, but interop builds IUnknown-based interfaces from their own declarations only, so
 * the inherited properties are repeated with new at the head. Drawing, map, layout and
 * notification methods follow, and Format comes last.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("faee0f69-ec69-4b59-85a9-d4212e074d8b"), TypeLibType(TypeLibTypeFlags.FHidden)]
public interface IGcxStrFormat : IGcxElement
{
    /// <summary>
    /// Each property's getter and setter fill consecutive slots, so these three properties take six
    /// slots before DrawBackground.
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

    /// <summary>
    /// The device context is passed by reference as the remotable handle struct, not as a plain
    /// handle value.
    /// </summary>
    void DrawBackground([In] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    void DrawForeground([In] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    void DrawMetaFile([In] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    /// <summary>
    /// Both maps come back as IUnknown enumerators whose items must be cast before use.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumUnknown GetColorMap();

    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumUnknown GetOptionMap();

    tagLAYOUTINFO GetLayoutInfo();

    [return: MarshalAs(UnmanagedType.BStr)]
    string GetTagName();

    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDisplayName();

    void OnLayoutChanged([In] tagRECT newFrame);

    void OnColorsChanged();

    void OnOptionsChanged();

    void OnDocumentComplete();

    void OnDocumentDestroy();

    /// <summary>
    /// Turns a double into a BSTR. A failing HRESULT from this call or any other here is thrown as
    /// an exception, because no method uses PreserveSig.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    string Format([In] double value, [In] [MarshalAs(UnmanagedType.Interface)] IGcxElement pCaller);
}

/*
 * Declares the IUnknown-based COM contract of an element that refers to an IGcxCtrl2 through
 * Control and has a position rectangle and an int state. It draws its background, foreground and
 * metafile output into a device context. It also exposes its color and option maps as IEnumUnknown
 * enumerators, along with layout info, a tag name and a display name. The On... methods are
 * notifications for layout, color, option and document lifecycle changes.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1B4CBED0-53CE-11D4-AACB-009027BE3322"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxElement
    {
        [DispId(0x60010000)]
        IGcxCtrl2 Control { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        tagRECT Position { get; set; }
        [DispId(0x60010004)]
        int State { get; set; }
        /// <summary>
        /// The device context is passed by reference as a _RemotableHandle, the wire form of an HDC
        /// named by ComAliasName.
        /// </summary>
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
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
    }
}

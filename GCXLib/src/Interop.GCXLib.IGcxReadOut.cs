/*
 * Describes a readout element called through its vtable. It holds a control, a position rectangle
 * and a state, and it draws into a device context in background, foreground and metafile passes.
 * It also reports color maps, option maps and layout data. It takes notifications for layout,
 * color, option and document lifecycle changes, then adds a splitter position, a HideNA value and
 * AppendItem for adding named entries.
 */
namespace GCXLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("005328CB-71E5-47A0-80A9-D2D4332B60F1")]
[ComImport()]
[InterfaceType((Int16)1)]
[TypeLibType((Int16)0x0010)]
public interface IGcxReadOut : IGcxElement
{
    /// <summary>
    /// Control through OnDocumentDestroy come before SplitterPos, HideNA and AppendItem. Each
    /// property takes two slots, getter then setter, so moving any member shifts every slot after
    /// it.
    /// </summary>
    [DispId(1610678272)]
    IGcxCtrl2 Control
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }
    [DispId(1610678274)]
    tagRECT Position
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
    [DispId(1610678276)]
    int State
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
    /// <summary>
    /// The device context travels as a _RemotableHandle struct passed by reference for input only,
    /// so callers build that struct rather than passing a raw IntPtr.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DrawBackground([In()][ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DrawForeground([In()][ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DrawMetaFile([In()][ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    /// <summary>
    /// Both maps come back as IEnumUnknown enumerators, which the caller walks to reach each entry
    /// as an IUnknown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumUnknown GetColorMap();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumUnknown GetOptionMap();

    [MethodImpl(MethodImplOptions.InternalCall)]
    tagLAYOUTINFO GetLayoutInfo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetTagName();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDisplayName();

    /// <summary>
    /// The new frame rectangle is passed by value, not by reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnLayoutChanged([In()] tagRECT newFrame);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnColorsChanged();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnOptionsChanged();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnDocumentComplete();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnDocumentDestroy();

    [DispId(1610743808)]
    float SplitterPos
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
    [DispId(1610743810)]
    int HideNA
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
    /// <summary>
    /// All three strings cross as BSTRs, and dwIndex is a plain 32-bit int passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AppendItem([In()][MarshalAs(UnmanagedType.BStr)] string bstrName, [In()][MarshalAs(UnmanagedType.BStr)] string bstrAttrGroup, [In()][MarshalAs(UnmanagedType.BStr)] string bstrAttrName, [In()] int dwIndex);
}

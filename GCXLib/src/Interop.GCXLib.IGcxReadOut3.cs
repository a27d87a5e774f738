/*
 * Adds a FullScreen property on top of IGcxReadOut2. Every IGcxReadOut2 member, AllFunctions
 * included, is repeated with new in the same order ahead of it. This way the vtable built from
 * this declaration matches the layout of the earlier interfaces and puts FullScreen last.
 */
namespace GCXLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// IGcxReadOut3
/// </summary>
[Guid("691B3629-D415-446C-A948-FBE91BC06C85")]
[ComImport()]
[InterfaceType((Int16)1)]
[TypeLibType((Int16)0x0010)]
public interface IGcxReadOut3 : IGcxReadOut2
{
    /// <summary>
    /// Keep this block identical in order and signatures to IGcxReadOut2. Inserting or dropping a
    /// member moves FullScreen, and every member after the change, to the wrong slot.
    /// </summary>
    [DispId(1610678272)]
    new IGcxCtrl2 Control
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
    new tagRECT Position
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
    [DispId(1610678276)]
    new int State
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
    /// <summary>
    /// Failures from any draw call arrive as exceptions because PreserveSig is not set. The hdc
    /// struct is passed by reference for input only.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void DrawBackground([In()][ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void DrawForeground([In()][ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void DrawMetaFile([In()][ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IEnumUnknown GetColorMap();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IEnumUnknown GetOptionMap();

    /// <summary>
    /// The tagLAYOUTINFO struct comes back by value as the call's result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new tagLAYOUTINFO GetLayoutInfo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    new string GetTagName();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    new string GetDisplayName();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void OnLayoutChanged([In()] tagRECT newFrame);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void OnColorsChanged();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void OnOptionsChanged();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void OnDocumentComplete();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void OnDocumentDestroy();

    [DispId(1610743808)]
    new float SplitterPos
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
    [DispId(1610743810)]
    new int HideNA
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void AppendItem([In()][MarshalAs(UnmanagedType.BStr)] string bstrName, [In()][MarshalAs(UnmanagedType.BStr)] string bstrAttrGroup, [In()][MarshalAs(UnmanagedType.BStr)] string bstrAttrName, [In()] int dwIndex);

    /// <summary>
    /// AllFunctions is redeclared too, though IGcxReadOut2 first added it, because its slot must
    /// sit directly before FullScreen.
    /// </summary>
    [DispId(1610809344)]
    new int AllFunctions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }

    /// <summary>
    /// FullScreen is an int, not a bool, so callers read and write the raw 32-bit value and no bool
    /// marshaling applies. Its getter and setter fill the final two slots.
    /// </summary>
    [DispId(1610874880)]
    int FullScreen
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set;
    }
}

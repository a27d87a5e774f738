/*
 * Adds an AllFunctions property to the readout interface. Every IGcxReadOut member is redeclared
 * with new, in the same order, before AllFunctions. A COM-imported interface builds its vtable
 * only from the members written inside it. The new modifier only marks the hiding of the inherited
 * C# declarations and changes nothing at run time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib;

    /// <summary>
    /// Calling through an IGcxReadOut2 reference binds to the redeclared slots, while the same call
    /// through an IGcxReadOut reference uses that interface's own layout. Casting a wrapped object
    /// between them runs QueryInterface on the same native object.
    /// </summary>
    [GuidAttribute("3DEA4638-AA8A-4607-B4DE-EA507E3961A0")]
    [ComImport()]
    [InterfaceType((Int16)1)]
    [TypeLibType((Int16)0x0010)]
    public interface IGcxReadOut2 : IGcxReadOut
    {
        /// <summary>
        /// Control, Position and State each take a getter slot followed by a setter slot, matching
        /// IGcxReadOut. The repeated DispId values do not decide the slot on this vtable-bound
        /// interface.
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
        /// The draw calls keep IGcxReadOut's by-reference _RemotableHandle signature. A changed
        /// parameter type would no longer match what the native slot expects.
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
        /// AllFunctions is the only member this interface adds. It sits after AppendItem so that
        /// every earlier slot lines up with IGcxReadOut's.
        /// </summary>
        [DispId(1610809344)]
        int AllFunctions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

/*
 * Gives managed code a typed view of a native depth-axis COM object, with each call forwarded
 * through the runtime's InternalCall stubs to the matching vtable slot. A host gives the axis its
 * control and frame, draws it with device-context handles, and sends it layout, color, option and
 * document notifications. Value2Index, Index2Value and GetTicks map between data values and
 * positions, and the sink pair lets callers listen for axis changes through a cookie. Its leading
 * members have the same shape as those of IGcxAxisY4.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Vtable interface for the depth axis: member order has to match the native IGcxAxisZ slot
    /// layout, including the members inherited from IGcxAxis.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2DC1DC60-53DC-11D4-AACB-009027BE3322"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxAxisZ : IGcxAxis
    {
        /// <summary>
        /// The getter and the setter each take their own vtable slot, so every property here counts
        /// as two entries in the slot layout.
        /// </summary>
        [DispId(1610678272)]
        IGcxCtrl2 Control
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// tagRECT is a struct, so the getter hands back a copy; editing its fields changes nothing
        /// on the axis until the whole rectangle is assigned back through the setter.
        /// </summary>
        [DispId(1610678274)]
        tagRECT Position
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678276)]
        int State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The HDC travels inside a _RemotableHandle passed by address; DrawForeground and
        /// DrawMetaFile take it the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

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

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLayoutChanged([In] tagRECT newFrame);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnColorsChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnOptionsChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDocumentComplete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();

        /// <summary>
        /// Unit and Title are marshalled as BSTRs, so each get builds a new managed string from the
        /// returned BSTR and frees the native one.
        /// </summary>
        [DispId(1610743808)]
        string Unit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743810)]
        string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743812)]
        IGcxFunction Function
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610743814)]
        tagZOOMINFO ZoomInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        int Value2Index([In] double val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double Index2Value([In] int val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        tagCenterWidth Index2CenterWidth([In] int i1, [In] int i2);

        /// <summary>
        /// GcxAxisType crosses the boundary as its underlying integer, so a value with no named
        /// member passes through without any check.
        /// </summary>
        [DispId(1610743819)]
        GcxAxisType AxisType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Same pArray as on the Y axis: an array of at least celt doubles that the native side
        /// fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTicks([In] int bMajor, [In] uint celt, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] pArray, out uint pFetched);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSize();

        /// <summary>
        /// The result is a COM BOOL as an int; treat any nonzero value as true rather than
        /// comparing with 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIsZoomed();

        /// <summary>
        /// There is no PreserveSig here, so a failing HRESULT from the native side comes back as a
        /// COMException instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void autoscale();

        /// <summary>
        /// The cookie returned here must later be passed to UnadviceAxisSink to stop notifications.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AdviceAxisSink([In, MarshalAs(UnmanagedType.Interface)] IGcxAxisSink pSink);

        /// <summary>
        /// Takes the cookie rather than the sink itself, so a caller that registers several sinks
        /// must keep one cookie for each sink to remove it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnadviceAxisSink([In] int dwCookie);
    }
}

/*
 * Declares a managed view of a native COM axis object that callers drive through early-bound
 * vtable calls, with the runtime forwarding each member to the native implementation. Strings
 * cross as BSTRs, interface pointers as COM interfaces and structs by value. The members group
 * into drawing calls that take a device-context handle, notifications for layout, color, option
 * and document changes, and conversions between axis values and int indices. The rest cover tick
 * retrieval, scaling and secondary-range settings, and sink registration. No state is kept on the
 * managed side, so every getter reads the native object at the moment of the call.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown routes calls through vtable slots rather than IDispatch, and the runtime
    /// does not lay out IGcxAxisY3's members ahead of these. The slot order is therefore exactly
    /// the declaration order in this body. Inserting, removing or reordering a member, or a
    /// property's get and set, shifts every later slot and makes calls land on the wrong native
    /// method.
    /// </summary>
    [ComImport, Guid("591ABB86-8BC2-4B3F-92E3-E84E04122162"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxAxisY4 : IGcxAxisY3
    {
        /// <summary>
        /// Each property contributes a getter slot followed by a setter slot, and the interface
        /// pointer crosses as a COM interface held by a runtime wrapper.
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
        /// The device-context handle is passed by reference and marked In as input only;
        /// DrawForeground and DrawMetaFile take it the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);

        /// <summary>
        /// Both map getters hand back an enumerator that the caller walks with IEnumUnknown's Next
        /// until it returns fewer items than requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetColorMap();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetOptionMap();

        [MethodImpl(MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();

        /// <summary>
        /// The BSTR returned by the native side is copied into a managed string and freed by the
        /// marshaler, so the caller releases nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayName();

        /// <summary>
        /// newFrame is passed by value; because these notification methods do not preserve
        /// signatures, a failing HRESULT surfaces as a COMException thrown from the call.
        /// </summary>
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
        /// Unit and Title carry the same DispIds as the matching properties on IGcxAxisYScript, but
        /// through this interface they are still reached by vtable slot.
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

        /// <summary>
        /// Value2Index and Index2Value convert in opposite directions between a double value and an
        /// int index, with the mapping computed natively. An int index cannot hold fractions, so
        /// Index2Value(Value2Index(v)) need not return v.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Value2Index([In] double val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double Index2Value([In] int val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        tagCenterWidth Index2CenterWidth([In] int i1, [In] int i2);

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
        /// pArray is an array of at least celt doubles that the native side fills. pFetched reports
        /// how many ticks the component produced, which may be fewer than celt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTicks([In] int bMajor, [In] uint celt, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] pArray, out uint pFetched);

        /// <summary>
        /// GetSize, GetIsZoomed and the GetCanDo methods return plain ints rather than bool, so
        /// callers test the returned value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIsZoomed();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void autoscale();

        /// <summary>
        /// The returned int is the cookie to pass to UnadviceAxisSink later. It is the only value
        /// that call accepts, so keep it for as long as the sink stays registered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AdviceAxisSink([In, MarshalAs(UnmanagedType.Interface)] IGcxAxisSink pSink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnadviceAxisSink([In] int dwCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCanDo_dB();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCanDo_BiPolar();

        /// <summary>
        /// AsdB and Bipolar use the same DispIds as is_db and is_bipolar on IGcxAxisYScript, which
        /// types them as bool, while here they are ints.
        /// </summary>
        [DispId(1610809346)]
        int AsdB
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610809348)]
        int Bipolar
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610809350)]
        tagDynamicRange range
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610874880)]
        int AutoscaleActiveOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610940416)]
        int SecondaryIsPhase
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// SecondaryMin and SecondaryMax can be set one at a time through their own setters or
        /// together through SetSecondaryMinMax, which passes both in one call.
        /// </summary>
        [DispId(1610940418)]
        double SecondaryMin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610940420)]
        double SecondaryMax
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSecondaryMinMax([In] double minVal, [In] double maxVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SourceValidForComplexDisplay([In] ref int pbSourceValidForComplexDisplay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ForceCurveRenderer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ForceRendererCompatibleWithComplexPlots();

        /// <summary>
        /// LeftYAxisUnit and RightYAxisUnit are BSTR properties separate from Unit, each occupying
        /// its own getter and setter slots.
        /// </summary>
        [DispId(1611005952)]
        string LeftYAxisUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611005954)]
        string RightYAxisUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateLegend();
    }
}

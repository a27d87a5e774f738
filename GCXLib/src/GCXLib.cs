/*
 * Declares managed views of COM interfaces so .NET code can call a native charting component and
 * receive its callbacks through vtable calls. Each interface derives from IUnknown, and its Guid
 * is the IID the runtime asks for when a COM object is cast to it. Derived interfaces repeat their
 * base's members first, in the same order, so every slot lines up with the native vtable. Sink
 * interfaces run the other way: managed objects implementing them are handed to the component,
 * which then calls back into them.
 */
namespace GCXLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this type makes the runtime call QueryInterface with this Guid, and
    /// changing the Guid makes that cast fail.
    /// </summary>
    [ComImport]
    [Guid("B4DDD2BA-00ED-4218-AA43-485B9F6160B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRegionSelector : IGcxElement {
        /// <summary>
        /// Calls go through the vtable, not IDispatch, so DispId values are metadata only and do
        /// not pick the method called.
        /// </summary>
        [DispId(0x60010000)]
        IGcxCtrl2 Control {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x60010002)]
        tagRECT Position {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [DispId(0x60010004)]
        int State {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetColorMap();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetOptionMap();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        tagLAYOUTINFO GetLayoutInfo();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTagName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetDisplayName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLayoutChanged([In] tagRECT newFrame);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnColorsChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnOptionsChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDocumentComplete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDocumentDestroy();
        [DispId(0x60020000)]
        int SelectorEnabled {
            // An int, not a bool, so any nonzero native value reaches the caller unchanged instead
            // of being folded to true.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x60020002)]
        int SelectorFormat {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x60020004)]
        int SelectorCommandVisibility {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRegionPosition(ref double pdLeftIC, ref double pdRightIC, ref double pdLowIC, ref double pdHighIC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetRegionPosition(double dLeftIC, double dRightIC, double dLowIC, double dHighIC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertCoordinatesInternalToUser(double dXIC, double dYIC, ref double pdXUC, ref double pdYUC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertCoordinatesUserToInternal(double dXUC, double dYUC, ref double pdXIC, ref double pdYIC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearZoomedCoordinatesList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUserCommandTooltip([In] int zeroBasedIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrIdentifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrTooltip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AdviseRegionSelectorSink([In, MarshalAs(UnmanagedType.Interface)] IGcxRegionSelectorSink pSink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnadviseRegionSelectorSink([In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRegion(ref double pdLeftUC, ref double pdRightUC, ref double pdLowUC, ref double pdHighUC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetRegion(double dLeftUC, double dRightUC, double dLowUC, double dHighUC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMousePosition(tagPOINT pt);
    }

    /// <summary>
    /// Callback interface a managed class implements and passes to AdviseRegionSelectorSink, and
    /// the component then calls its members through the vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E6DF4BAE-9CB5-4DAA-A415-FB8139A5DD40")]
    public interface IGcxRegionSelectorSink {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRegionSelectorEnable(int bEnable);
        /// <summary>
        /// Arguments come as x start, x end, y start, y end, the same X-pair-then-Y-pair order as
        /// the region setters, not a rectangle's left, top, right, bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRegionChanged(double dXStart, double dXEnd, double dYStart, double dYEnd);
        /// <summary>
        /// The command type arrives as the tagREGIONCOMMANDTYPE value type, so the handler receives
        /// a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCommandSelected(tagREGIONCOMMANDTYPE commandType);
    }

    /// <summary>
    /// FHidden only hides the interface from type-library browsers and has no effect on how calls
    /// are made.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("B1C1BB30-69C4-4D65-8AF4-FB7B9B91F494")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRender {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RenderFunction([In] ref tagRENDERINFO pInfo);
        /// <summary>
        /// Returns a plain int for the component to interpret, and the function is passed as an
        /// interface pointer of the declared type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanRenderFunction([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionAttach([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionDetach([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
    }

    /// <summary>
    /// Repeats all five IGcxRender members first because COM interop does not lay out an inherited
    /// interface's slots in a derived ComImport vtable. Only CanRenderCursor is new.
    /// </summary>
    [ComImport]
    [Guid("93764817-C32C-4EA0-9F45-4ED6589DD29E")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRender2 : IGcxRender {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RenderFunction([In] ref tagRENDERINFO pInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanRenderFunction([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionAttach([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionDetach([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanRenderCursor([In, MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor);
    }

    /// <summary>
    /// Repeats the six IGcxRender2 members in the same order before its own, so its vtable runs
    /// prefix-compatible with both earlier render interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("0154ADCA-B32D-4686-A443-ED64E267F4DE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRender3 : IGcxRender2 {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RenderFunction([In] ref tagRENDERINFO pInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanRenderFunction([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionAttach([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFunctionDetach([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanRenderCursor([In, MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanRenderZoomArea();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDrawCursor([In, MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] ref tagRENDERINFO pInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDownCursor([In, MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] tagPOINT pt, [In] int key);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUpCursor([In, MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] tagPOINT pt, [In] int key);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMoveCursor([In, MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] tagPOINT pt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDblClickCursor([In, MarshalAs(UnmanagedType.Interface)] IGcxCursorItem pCursor, [In] tagPOINT pt, [In] int key);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDrawLegendColorBox([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc, [In] tagRECT rc, [In] int dwParam);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("D05E0AB0-047A-4AEC-910F-724BCD55F725")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRenderNotify {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeFunctionAttach([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeFunctionDetach([In, MarshalAs(UnmanagedType.Interface)] IGcxFunction pFunc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLayoutChanged([In, MarshalAs(UnmanagedType.Interface)] IGcxCtrl2 pGcx2);
    }

    [ComImport]
    [Guid("F5D7CE50-0D65-4343-81AF-55CD890D61F6")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRenderState {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsBusy();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("D4674B2F-5116-42E9-8E24-C843A21D2ABB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRenderStyle {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetStyle();
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("421E5E23-AF95-4382-9E48-C1EDBAB749B0")]
    public interface IGcxRightClickFilter {
        /// <summary>
        /// A single int property stored in two vtable slots, getter and then setter.
        /// </summary>
        [DispId(0x60010000)]
        int ClickEnabled {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

    [ComImport]
    [Guid("12095710-752C-48EC-B3E1-2AA1FCB49E00")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRule {
        /// <summary>
        /// Strings for this and the other string properties are marshalled as BSTRs in both
        /// directions, and a null set value goes across as a null BSTR.
        /// </summary>
        [DispId(0x60010000)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Exchanges an interface pointer, so the getter returns a runtime wrapper around the
        /// native criteria object, not a copy.
        /// </summary>
        [DispId(0x60010002)]
        IGcxCriteria Criteria {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(0x60010004)]
        string Cookie {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x60010006)]
        string Xml {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x60010008)]
        int Order {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x6001000a)]
        int Active {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x6001000c)]
        int ReadOnly {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Commit();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("B1C3ADA2-9795-4B02-8427-16A076DBF3DB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxRules {
        [DispId(0x60010000)]
        string XmlDocument {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("381C240B-CC66-412E-B627-532FB684B692")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxRules2 : IGcxRules {
        [DispId(0x60010000)]
        string XmlDocument {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Execute([In] int dwParam);
    }

    [ComImport]
    [Guid("DA86681F-F08F-467D-9AD6-9C23C59DDFBF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxSetupChangedSink {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSetupChanged([In] int dwParam1, [In] int dwParam2, [In] int dwCookie);
    }

    [Guid("C096AE24-5CE3-48C6-B470-1170AD6B4C39")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxSetupChangedSink2 : IGcxSetupChangedSink {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSetupChanged([In] int dwParam1, [In] int dwParam2, [In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGcxNameChanged([In, MarshalAs(UnmanagedType.BStr)] string bstrOldName, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewName);
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("5422EF4A-E64D-40A8-983B-036BDD8D18A5")]
    public interface IGcxSize {
        [DispId(0x60010000)]
        int MinSize {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(0x60010002)]
        int MaxSize {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
}

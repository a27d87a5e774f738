/*
 * Extends IGcxAxisY2 with three properties and four methods for secondary bounds and renderer
 * control. An IUnknown-bound interop interface does not place its base interface's methods in its
 * own call table. So every member declared in IGcxAxisY2 is declared again here with new, in the
 * same order, ahead of the added members. Those added members take the slots after the repeated
 * ones. Reordering, dropping or inserting any repeated member shifts every later slot and routes
 * calls to the wrong native method.
 */
namespace GCXLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// This is a separate interface ID from IGcxAxisY2's. An object that does not answer
    /// QueryInterface for it fails the cast to IGcxAxisY3 even if it supports the base interface.
    /// </summary>
    [Guid("22AA0CA6-1A41-4996-997C-EA4A817E855B")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxAxisY3 : IGcxAxisY2 {
        
        /// <summary>
        /// In C#, new hides the base declaration. A call through an IGcxAxisY3 reference uses this
        /// slot, while a call through an IGcxAxisY2 reference goes through that interface's own
        /// table.
        /// </summary>
        [DispId(0x60010000)]
        new IGcxCtrl2 Control {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Like the base version, Position returns a struct copy that must be assigned back for
        /// changes to apply.
        /// </summary>
        [DispId(0x60010002)]
        new tagRECT Position {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x60010004)]
        new int State {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The three drawing calls keep the base's hdc marshalling: a reference to a
        /// _RemotableHandle, with ComAliasName recording the alias only.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void DrawBackground([In()] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void DrawForeground([In()] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void DrawMetaFile([In()] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        /// <summary>
        /// The enumerators come back as interface pointers exactly as in the base, so code written
        /// against either interface reads them the same way.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumUnknown GetColorMap();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumUnknown GetOptionMap();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new tagLAYOUTINFO GetLayoutInfo();
        
        /// <summary>
        /// As in the base, the BSTR is copied into a managed string and freed by the marshaller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetTagName();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetDisplayName();
        
        /// <summary>
        /// The rectangle is passed by value, so the native side gets its own copy of newFrame.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void OnLayoutChanged([In()] tagRECT newFrame);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void OnColorsChanged();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void OnOptionsChanged();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void OnDocumentComplete();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void OnDocumentDestroy();
        
        /// <summary>
        /// The Unit and Title setters each allocate a temporary BSTR per call; null becomes a null
        /// BSTR.
        /// </summary>
        [DispId(0x60020000)]
        new string Unit {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x60020002)]
        new string Title {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The function object is passed as an interface pointer, and null passes a null pointer.
        /// </summary>
        [DispId(0x60020004)]
        new IGcxFunction Function {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(0x60020006)]
        new tagZOOMINFO ZoomInfo {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The conversions keep their base signatures, double to int and int to double, so callers
        /// move between interfaces without casts.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int Value2Index([In()] double val);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new double Index2Value([In()] int val);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new tagCenterWidth Index2CenterWidth([In()] int i1, [In()] int i2);
        
        /// <summary>
        /// GcxAxisType is marshalled as its underlying integer. Passing a value outside the enum's
        /// defined members is not rejected by the marshaller.
        /// </summary>
        [DispId(0x6002000B)]
        new GcxAxisType AxisType {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This has the same array marshalling as the base GetTicks: pArray holds at least celt
        /// doubles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void GetTicks([In()] int bMajor, [In()] uint celt, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] pArray, out uint pFetched);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int GetSize();
        
        /// <summary>
        /// Like the base version, this returns a raw int with no bool conversion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int GetIsZoomed();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void autoscale();
        
        /// <summary>
        /// The int returned here pairs with UnadviceAxisSink below. A cookie obtained through
        /// IGcxAxisY2 is the same kind of int value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int AdviceAxisSink([In()] [MarshalAs(UnmanagedType.Interface)] IGcxAxisSink pSink);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void UnadviceAxisSink([In()] int dwCookie);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int GetCanDo_dB();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new int GetCanDo_BiPolar();
        
        /// <summary>
        /// AsdB and Bipolar stay ints, so written values reach the native object unchanged.
        /// </summary>
        [DispId(0x60030002)]
        new int AsdB {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x60030004)]
        new int Bipolar {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The range struct is read and written as a whole; edit a copy and assign it back.
        /// </summary>
        [DispId(0x60030006)]
        new tagDynamicRange range {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x60040000)]
        new int AutoscaleActiveOnly {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// First member beyond the base. Its getter and setter take the slots immediately after
        /// AutoscaleActiveOnly's setter, and the members below follow in order.
        /// </summary>
        [DispId(0x60050000)]
        int SecondaryIsPhase {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// SecondaryMin and SecondaryMax are separate doubles, so setting them one at a time makes
        /// two native calls.
        /// </summary>
        [DispId(0x60050002)]
        double SecondaryMin {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x60050004)]
        double SecondaryMax {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Sends both secondary bounds in one native call rather than as two separate property
        /// sets.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetSecondaryMinMax([In()] double minVal, [In()] double maxVal);
        
        /// <summary>
        /// The int is passed by reference, so the native side receives a pointer to the caller's
        /// variable. C# requires the caller to assign the variable before the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SourceValidForComplexDisplay([In()] ref int pbSourceValidForComplexDisplay);
        
        /// <summary>
        /// This takes no arguments and returns nothing, so a failure surfaces only as an exception
        /// from the HRESULT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ForceCurveRenderer();
        
        /// <summary>
        /// This is the last slot in the table, and any member added after it must go below to keep
        /// earlier slots fixed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ForceRendererCompatibleWithComplexPlots();
    }
}

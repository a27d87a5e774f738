/*
 * Declares a COM interface, imported with ComImport and bound through IUnknown only, that lets
 * managed code call a native object. Its members cover drawing into a device context, layout and
 * change notifications, unit and title text, conversions between double values and int indexes,
 * tick retrieval, sink registration and scaling flags. The runtime builds the native call table
 * from the order of the members here, and each property contributes its getter followed by its
 * setter. The declaration order must therefore match the native interface exactly. No member has
 * PreserveSig, so a failing HRESULT is thrown as an exception, and each return value is the native
 * call's trailing out parameter.
 */
namespace GCXLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Casting a native object to this type makes the runtime call QueryInterface with this GUID.
    /// If the object does not expose the interface, the cast throws InvalidCastException.
    /// </summary>
    [Guid("DBE47D03-8883-4841-A30F-4D46C8E26C33")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxAxisY2 : IGcxAxisY {
        
        /// <summary>
        /// DispId values play no part in calls through this interface, because it binds through
        /// IUnknown only. The call slot comes from declaration order alone.
        /// </summary>
        [DispId(0x60010000)]
        IGcxCtrl2 Control {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// tagRECT is a struct, so the getter returns a copy. To move the axis, read Position,
        /// change the copy, and assign it back; changing the copy alone leaves the native object
        /// untouched.
        /// </summary>
        [DispId(0x60010002)]
        tagRECT Position {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x60010004)]
        int State {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The device context is passed as a reference to a _RemotableHandle struct. ComAliasName
        /// only records the type-library alias and does not change how the argument is marshalled.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DrawBackground([In()] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DrawForeground([In()] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In()] [ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        
        /// <summary>
        /// The result is a standard COM enumerator of IUnknown pointers, which the caller walks
        /// with Next. GetOptionMap below returns the same kind of enumerator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetColorMap();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetOptionMap();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        tagLAYOUTINFO GetLayoutInfo();
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaller. The
        /// caller therefore never owns native string memory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagName();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayName();
        
        /// <summary>
        /// The rectangle is passed by value, so the native side gets its own copy of newFrame.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLayoutChanged([In()] tagRECT newFrame);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        
        /// <summary>
        /// For the setter, the marshaller allocates a BSTR for the duration of the call and frees
        /// it afterwards. A null string is passed as a null BSTR.
        /// </summary>
        [DispId(0x60020000)]
        string Unit {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x60020002)]
        string Title {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The function object travels as an interface pointer, and assigning null passes a null
        /// pointer.
        /// </summary>
        [DispId(0x60020004)]
        IGcxFunction Function {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Like Position, ZoomInfo hands back a struct copy, so changes take effect only when the
        /// whole struct is assigned.
        /// </summary>
        [DispId(0x60020006)]
        tagZOOMINFO ZoomInfo {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Value2Index and Index2Value convert in opposite directions between a double value and an
        /// int index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Value2Index([In()] double val);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double Index2Value([In()] int val);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        tagCenterWidth Index2CenterWidth([In()] int i1, [In()] int i2);
        
        [DispId(0x6002000B)]
        GcxAxisType AxisType {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// celt is the number of tick values requested and pFetched is the number written. The
        /// caller passes an array of at least celt doubles, which the native side fills.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetTicks([In()] int bMajor, [In()] uint celt, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] pArray, out uint pFetched);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetSize();
        
        /// <summary>
        /// The marshaller returns the raw 32-bit int with no bool conversion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetIsZoomed();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void autoscale();
        
        /// <summary>
        /// The returned int is the cookie to pass later to UnadviceAxisSink as dwCookie to detach
        /// the same sink.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int AdviceAxisSink([In()] [MarshalAs(UnmanagedType.Interface)] IGcxAxisSink pSink);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UnadviceAxisSink([In()] int dwCookie);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetCanDo_dB();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetCanDo_BiPolar();
        
        /// <summary>
        /// AsdB and Bipolar are 32-bit ints, not bools, so any value written is passed to the
        /// native side unchanged.
        /// </summary>
        [DispId(0x60030002)]
        int AsdB {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x60030004)]
        int Bipolar {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The dynamic range is a struct read and written as a whole; a returned copy does not
        /// track later native changes.
        /// </summary>
        [DispId(0x60030006)]
        tagDynamicRange range {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is the last slot of the interface, and any member added after it extends the table.
        /// </summary>
        [DispId(0x60040000)]
        int AutoscaleActiveOnly {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
}

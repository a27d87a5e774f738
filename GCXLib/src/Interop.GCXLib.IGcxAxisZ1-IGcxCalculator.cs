/*
 * Declares managed views of native COM interfaces so .NET code can drive a Z axis, a list of band
 * notes, a script-facing view of such notes, a bitmap source and a calculator that reports data
 * ranges and values. No member has a managed body: the runtime routes each call through the COM
 * object's interface, and a failing HRESULT surfaces as an exception instead of a return code. The
 * calculator hands out its band notes through GetBandAnnotations, and both the axis and the
 * calculator hold an IGcxFunction in their Function property.
 */
namespace GCXLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    // Metadata abstractions for interface "IGcxAxisZ1"
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("144ae19a-9268-4c4a-ab0f-6d9be2acdba5")]
    public interface IGcxAxisZ1 : GCXLib.IGcxAxisZ {
        
        /// <summary>
        /// For an IUnknown-based ComImport interface the runtime lays out vtable slots in
        /// declaration order, so every member of IGcxAxisZ1 must keep exactly this position;
        /// moving, removing or inserting one shifts all later slots and makes calls land on the
        /// wrong native method.
        /// </summary>
        [DispId(0x60010000)]
        GCXLib.IGcxCtrl2 Control {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// tagRECT is a struct and crosses by value, so changing a field of the rectangle returned
        /// by the getter does not move the axis; modify a local copy and assign the whole struct
        /// back through the setter.
        /// </summary>
        [DispId(0x60010002)]
        GCXLib.tagRECT Position {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x60010004)]
        int State {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The device context travels as a _RemotableHandle passed by reference, that is as a
        /// pointer to the struct; ComAliasName only records the original wireHDC type name and does
        /// not change how the argument is marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In()] [ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([In()] [ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In()] [ComAliasName("GCXLib.wireHDC")] ref GCXLib._RemotableHandle hdc);
        
        /// <summary>
        /// The map comes back as an IEnumUnknown enumerator whose items are bare IUnknown pointers,
        /// so each fetched item must be cast to the interface the caller needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetColorMap();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GCXLib.IEnumUnknown GetOptionMap();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        GCXLib.tagLAYOUTINFO GetLayoutInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLayoutChanged([In()] GCXLib.tagRECT newFrame);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnColorsChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnOptionsChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDocumentComplete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDocumentDestroy();
        
        /// <summary>
        /// The BSTR crossing this property is converted to and from a managed string by the
        /// marshaller, so the getter hands back a new string instance.
        /// </summary>
        [DispId(0x60020000)]
        string Unit {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x60020002)]
        string Title {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x60020004)]
        GCXLib.IGcxFunction Function {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(0x60020006)]
        GCXLib.tagZOOMINFO ZoomInfo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Value2Index maps a double to an int and Index2Value maps an int back to a double, so a
        /// round trip need not return the starting value: an input such as 2.5 must land on some
        /// whole index, and converting that index back cannot yield 2.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Value2Index([In()] double val);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        double Index2Value([In()] int val);
        
        /// <summary>
        /// Both indices go in by value and the result comes back as one tagCenterWidth struct
        /// rather than through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        GCXLib.tagCenterWidth Index2CenterWidth([In()] int i1, [In()] int i2);
        
        [DispId(0x6002000b)]
        GCXLib.GcxAxisType AxisType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// SizeParamIndex = 1 makes celt the element count the marshaller uses for pArray, so
        /// pArray must hold at least celt doubles; pFetched then reports how many entries the
        /// native side filled, so with celt 10 and pFetched 4 read only pArray[0] to pArray[3].
        /// bMajor is a plain 32-bit int on the wire, so a C# bool must be converted first, for
        /// example b ? 1 : 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTicks([In()] int bMajor, [In()] uint celt, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] pArray, out uint pFetched);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIsZoomed();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void autoscale();
        
        /// <summary>
        /// Keep the returned int, because UnadviceAxisSink takes an int cookie and this is the call
        /// on the interface that produces one for a given sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AdviceAxisSink([In()] [MarshalAs(UnmanagedType.Interface)] GCXLib.IGcxAxisSink pSink);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnadviceAxisSink([In()] int dwCookie);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditMaximumZ([In()] GCXLib.tagPOINT pt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditMinimumZ([In()] GCXLib.tagPOINT pt);
    }
    
    // Metadata abstractions for interface "IGcxBandAnnotations"
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("59fa7727-ef6d-4d24-a367-b9cf35d11062")]
    public interface IGcxBandAnnotations {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAt([In()] int nIndex, [In()] GCXLib.tagBANDNOTE newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        GCXLib.tagBANDNOTE GetAt([In()] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In()] GCXLib.tagBANDNOTE newNote);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAt([In()] int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
    
    // Metadata abstractions for interface "IGcxBandAnnotationsScript"
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("d3d76641-3cec-42d7-aa13-72a98800c8b7")]
    public interface IGcxBandAnnotationsScript {
        
        /// <summary>
        /// With no InterfaceType attribute the interface takes the default dual layout, so with
        /// FDispatchable set these members are reachable through IDispatch by script hosts as well
        /// as through the vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int append([In()] [MarshalAs(UnmanagedType.BStr)] string bstrNote);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals newVal as a VARIANT, so a boxed
        /// int, a double or a string becomes a VARIANT of the matching type; the value must be one
        /// a VARIANT can represent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void modify([In()] int nNote, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParam, [In()] [MarshalAs(UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Size has only a getter here, so the count can change only through append or through the
        /// native side.
        /// </summary>
        [DispId(0x60020002)]
        int Size {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    // Metadata abstractions for interface "IGcxBitmap"
    [ComImport()]
    [ComConversionLoss()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("e5f99c8a-fe69-4da4-b6b5-fb403e455144")]
    public interface IGcxBitmap {
        /// <summary>
        /// The bitmap handle comes back as a raw IntPtr with no SafeHandle around it, so nothing in
        /// managed code releases it automatically; the receiver of the handle has to decide when
        /// and how it is freed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GCXLib.wireHBITMAP")]
        IntPtr CreateBitmap();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GCXLib.wireHBITMAP")]
        IntPtr CreateBitmapPixelSize([In()] int cx, [In()] int cy);
    }

    // Metadata abstractions for interface "IGcxCalculator"
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("7f23b0fb-912c-4736-bc70-cf961b1db951")]
    public interface IGcxCalculator {
        [DispId(0x60010000)]
        GCXLib.IGcxFunction Function {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// IndexerName("Index") makes the C# indexer compile to a property named Index, matching
        /// the COM property that takes a tagINDEXTYPE argument; from C# it is read and written as
        /// calc[type].
        /// </summary>
        [IndexerName("Index")]
        [DispId(0x60010002)]
        int this[[In()] GCXLib.tagINDEXTYPE iType] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x60010004)]
        string TagVector {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The result is a bare IUnknown typed as object; casting it to a COM interface performs a
        /// QueryInterface and throws InvalidCastException when the object does not support that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetData();
        
        /// <summary>
        /// Unlike the int-returning GetSize members of the axis and annotation interfaces, this one
        /// returns a tagSIZEXZ struct by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        GCXLib.tagSIZEXZ GetSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMax();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetXMin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetXMax();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetState();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        GCXLib.tagVALUE2 GetValueAt([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIndexOf([In()] double value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitX();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitY();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitZ();
        
        /// <summary>
        /// All four arguments are plain ints, so bUpper, like bMajor above, needs a bool converted
        /// to 0 or 1 by the caller before the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        GCXLib.IGcxCompressData GetCompressedData([In()] int bUpper, [In()] int indexFrom, [In()] int indexTo, [In()] int celt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GCXLib.IGcxIntermediateData GetIntermediateData([In()] int bFirst);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        GCXLib.IGcxBandAnnotations GetBandAnnotations();
        
        /// <summary>
        /// AddPluginObject registers an existing object and AddPluginClass registers a class given
        /// by its Guid; each returns an int, and RemovePlugin takes an int dwCookie, so keep the
        /// value each call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddPluginObject([In()] [MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In()] int dwReserved);
        
        /// <summary>
        /// clsClass is passed by ref so the Guid crosses as a pointer to the caller's struct
        /// instead of being copied into the argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddPluginClass([In()] ref Guid clsClass, [In()] int dwReserved);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePlugin([In()] int dwCookie);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataAttach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataDetach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataChanged();
    }
}

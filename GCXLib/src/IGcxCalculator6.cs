/*
 * Gives managed code a typed view of a native COM calculator object. Casting a COM object to this
 * interface asks it for the Guid below, and each call then runs through the matching slot of the
 * native vtable. As an IUnknown-based interface deriving from IGcxCalculator5, it restates
 * inherited members with new so that the slots declared here line up with the native layout. Slots
 * follow declaration order, so moving, inserting or removing any member shifts every later call
 * onto the wrong native method.
 */
namespace GCXLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIUnknown means calls are bound by vtable position, not through IDispatch. The
    /// DispId values on the members below therefore do not choose which native method runs.
    /// </summary>
    [ComImport()]
    [Guid("C1172F34-1A04-469E-B414-AB5FB604EB4E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGcxCalculator6 : IGcxCalculator5 {
        
        /// <summary>
        /// A property takes two consecutive slots, getter before setter. The getter wraps the
        /// returned interface pointer as IGcxFunction, and the setter hands one in.
        /// </summary>
        [DispId(1610678272)]
        new IGcxFunction Function {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// IndexerName gives this indexer the property name Index instead of Item, so its accessors
        /// are emitted as get_Index and set_Index. It reads or writes an int keyed by a
        /// tagINDEXTYPE value.
        /// </summary>
        [IndexerName("Index")]
        [DispId(1610678274)]
        int this[[In()] tagINDEXTYPE iType] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// BStr marshaling converts the managed string to a native BSTR on set and back to a
        /// managed string on get.
        /// </summary>
        [DispId(1610678276)]
        string TagVector {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The result comes back as a bare IUnknown, so callers get an object and must cast it to
        /// the interface they expect; that cast queries the native object again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        new object GetData();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new tagSIZEXZ GetSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetMin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetMax();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetXMin();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetXMax();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetState();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new tagVALUE2 GetValueAt([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetIndexOf([In()] double value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitX();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitY();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUnitZ();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxCompressData GetCompressedData([In()] int bUpper, [In()] int indexFrom, [In()] int indexTo, [In()] int celt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxIntermediateData GetIntermediateData([In()] int bFirst);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxBandAnnotations GetBandAnnotations();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddPluginObject([In()] [MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In()] int dwReserved);
        
        /// <summary>
        /// The class Guid goes by reference, so native code receives a pointer to the caller's
        /// GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddPluginClass([In()] ref Guid clsClass, [In()] int dwReserved);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemovePlugin([In()] int dwCookie);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Update();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataAttach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataDetach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnDataChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetVector([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGcxVector GetVector([In()] tagVECDIR dir);
        
        /// <summary>
        /// SpecialName with accessor-style names does not make these a C# property. Callers invoke
        /// get_Index2 and set_Index2 as plain methods, each taking its own slot in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        new tagLONG2 get_Index2([In()] tagINDEXTYPE iType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        new void set_Index2([In()] tagINDEXTYPE iType, [In()] tagLONG2 pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumString QueryTagVectors([In()] tagVECDIR dir);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string QueryTagVectorSamples([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrTag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string QueryTagVectorUnit([In()] tagVECDIR dir, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrTag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCursorSetup();
        
        /// <summary>
        /// MarshalAs Struct maps the object to a VARIANT, so the returned value arrives boxed as
        /// whatever type the VARIANT held. SetCursorValue packs newVal into a VARIANT the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object GetCursorValue([In()] int lKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In()] int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetCursorValue([In()] int lKey, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrAttr, [In()] int lParam, [In()] [MarshalAs(UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// UpdateEx takes the last slot here. Any derived interface must repeat every member above
        /// in this same order before adding its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UpdateEx(int dwLevel);
    }
}

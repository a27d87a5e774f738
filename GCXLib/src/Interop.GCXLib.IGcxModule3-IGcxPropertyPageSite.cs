/*
 * Declares managed views of native GCXLib COM interfaces, so .NET code can drive modules, drawn
 * elements, plugins, persistence, profiles and a property page site through runtime callable
 * wrappers. Each member is an InternalCall stub: the runtime forwards the call to the native
 * object through the slot matching the member's position, so declaration order must match the
 * native vtable exactly. Several derived interfaces repeat their base interface's members first,
 * because a ComImport interface lays out only the members it declares itself. No method sets
 * PreserveSig, so a failing HRESULT surfaces as an exception and a non-void C# return value is the
 * native out-retval parameter.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// IGcxModule3 declares its members in native slot order; the ProfileDoc, SmartDefaults and
    /// QPageSite properties each take a getter slot followed by a setter slot before
    /// GetActiveGcxWindow.
    /// </summary>
    [ComImport, InterfaceType(((short) 1)), Guid("13741741-9167-4133-B855-539200CB8A81")]
    public interface IGcxModule3 : IGcxModule2
    {
        /// <summary>
        /// ProfileDoc crosses as an IDispatch pointer, so the getter gives back a late-bound object
        /// typed only as object.
        /// </summary>
        [DispId(0x60030000)]
        object ProfileDoc { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(0x60030002)]
        IGcxSmartDefaults SmartDefaults { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// QPageSite crosses as a bare IUnknown, so callers cast the returned object to whatever
        /// interface they need.
        /// </summary>
        [DispId(0x60030004)]
        object QPageSite { [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        /// <summary>
        /// The window handle comes back as a raw IntPtr; the ComAliasName only records the native
        /// wire type and does not change marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GCXLib.wireHWND")]
        IntPtr GetActiveGcxWindow();
        /// <summary>
        /// bShow is a 32-bit integer flag rather than a bool, and pInit is passed as an element
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowQPages([In] int bShow, [In, MarshalAs(UnmanagedType.Interface)] IGcxElement pInit, [In] int dwReserved);
        /// <summary>
        /// bstrHost is sent as a BSTR, and the returned plugin cache arrives wrapped in a runtime
        /// callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxPluginCache GetGcxPluginCache([In, MarshalAs(UnmanagedType.BStr)] string bstrHost);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGcxFixedLayoutCache GetGcxFixedLayoutCache();
    }

    /// <summary>
    /// With no InterfaceType attribute this interface defaults to dual, so DoSomething can be
    /// reached through its vtable slot or late-bound through IDispatch by its DispId.
    /// </summary>
    [ComImport, Guid("07FEB720-495B-4890-8D1F-C984AD5CBEA2"), TypeLibType(((short) 0x1040))]
    public interface IGcxMoniker
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void DoSomething();
    }


    /// <summary>
    /// pt is passed by value as a point structure, while hwnd is passed by reference, so native
    /// code receives a pointer to the handle structure; bForward is an integer flag.
    /// </summary>
    [ComImport, Guid("6653F54A-0E83-4A93-A4A8-A85E94199822"), TypeLibType(((short) 0x10)), InterfaceType(((short) 1))]
    public interface IGcxMouseWheelSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseWheel([In] tagPOINT pt, [In, ComAliasName("GCXLib.wireHWND")] ref _RemotableHandle hwnd, [In] int bForward);
    }

    [ComImport, TypeLibType(((short) 0x10)), Guid("E2B3647B-3790-4FB6-B276-559EEFA09553"), InterfaceType(((short) 1))]
    public interface IGcxMouseWheelSink1 : IGcxMouseWheelSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseWheel([In] tagPOINT pt, [In, ComAliasName("GCXLib.wireHWND")] ref _RemotableHandle hwnd, [In] int bForward);
        /// <summary>
        /// The first OnMouseWheel repeats the base member so it keeps its slot, and this overload
        /// with nWheelDelta takes the next one; overloading by name is possible because COM calls
        /// are bound by slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseWheel([In] tagPOINT pt, [In, ComAliasName("GCXLib.wireHWND")] ref _RemotableHandle hwnd, [In] int bForward, [In] int nWheelDelta);
    }

    [ComImport, Guid("2051A1BF-5D5F-4DB4-96DB-DCA6DE90666C"), InterfaceType(((short) 1)), TypeLibType(((short) 0x10))]
    public interface IGcxName
    {
        [DispId(0x60030000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, TypeLibType(((short) 0x10)), InterfaceType(((short) 1)), Guid("8ED6C645-FC65-4228-A8DD-7E7B14D83A5F")]
    public interface IGcxOption
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTag();
        /// <summary>
        /// value is a structure exchanged by value, so changing a fetched copy does not reach the
        /// native object until it is assigned back.
        /// </summary>
        [DispId(0x60030002)]
        GCXLib.tagOPTION value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// The members of IGcxElement come first in the native vtable, so they are declared again
    /// here in the same order, before GetMin and GetMax that IGcxOverAll adds.
    /// </summary>
    [ComImport, InterfaceType(((short) 1)), TypeLibType(((short) 0x10)), Guid("B660C158-4C88-4332-A7B6-9D88279D47EC")]
    public interface IGcxOverAll : IGcxElement
    {
        /// <summary>
        /// Control crosses as an IGcxCtrl2 interface pointer; Position is a rectangle structure
        /// returned by value, so editing a fetched copy has no effect until it is set again.
        /// </summary>
        [DispId(0x60030000)]
        IGcxCtrl2 Control { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030002)]
        GCXLib.tagRECT Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030004)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Each draw method takes the device context by reference as a handle structure, so native
        /// code receives a pointer to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawBackground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawForeground([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMetaFile([In, ComAliasName("GCXLib.wireHDC")] ref _RemotableHandle hdc);
        /// <summary>
        /// The color and option maps come back as IEnumUnknown enumerators whose items are plain
        /// IUnknown objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetColorMap();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetOptionMap();
        [MethodImpl(MethodImplOptions.InternalCall)]
        GCXLib.tagLAYOUTINFO GetLayoutInfo();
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
        /// GetMin and GetMax come after the repeated IGcxElement members and return their doubles
        /// as the native retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMin();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMax();
    }

    [ComImport, TypeLibType(((short) 0x10)), InterfaceType(((short) 1)), Guid("22372B8D-FD84-4703-A4A7-7E9CBC7C739D")]
    public interface IGcxPersist
    {
        /// <summary>
        /// riid is passed by reference, so native code gets a pointer to the interface identifier,
        /// and pRoot crosses as an IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadProfile([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object pRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveProfile([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object pRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadData([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object pRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveData([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object pRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLoadComplete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveComplete();
    }

    /// <summary>
    /// IGcxPersist2 repeats the six IGcxPersist members in the same order before OnLoadFinished and
    /// OnSaveFinished; moving any of them would shift every later slot.
    /// </summary>
    [ComImport, Guid("F04E74E5-9C86-4D87-A54A-6AD55AFBF23A"), TypeLibType(((short) 0x10)), InterfaceType(((short) 1))]
    public interface IGcxPersist2 : IGcxPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadProfile([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object pRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveProfile([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object pRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadData([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object pRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveData([In] ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object pRoot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLoadComplete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveComplete();
        /// <summary>
        /// dwParam is a plain by-value 32-bit integer, so leaving out the In attribute makes no
        /// difference here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnLoadFinished(int dwParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveFinished(int dwParam);
    }

    /// <summary>
    /// Entries are read back as GUIDs through GetAt but inserted by a ProgID string through
    /// InsertAt, so the value inserted and the value read back are of different kinds.
    /// </summary>
    [Guid("D78C4FF2-9CE5-4157-BCB8-419475E71D97"), TypeLibType(((short) 0x10)), InterfaceType(((short) 1)), ComImport]
    public interface IGcxPluginCache
    {
        /// <summary>
        /// The managed stubs perform no range checks on nIndex; an out-of-range index is handled
        /// only by the native side, where an error HRESULT becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        Guid GetAt([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertAt([In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrProgID);
        /// <summary>
        /// RemoveAt's int is the native retval, not the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveAt([In] int nIndex);
    }

    [ComImport, TypeLibType(((short) 0x10)), InterfaceType(((short) 1)), Guid("17B7BE6A-BD74-4F0E-9ED2-35C2755736A3")]
    public interface IGcxPluginDescriptor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        /// <summary>
        /// GetSource, GetFamily, GetIsRunning and GetReadOnly all return raw 32-bit integers rather
        /// than enums or bools.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFamily();
        [MethodImpl(MethodImplOptions.InternalCall)]
        Guid GetCLSID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIsRunning();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetReadOnly();
        [DispId(0x60030006)]
        int Attr { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030008)]
        int Data { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6003000a)]
        int Init { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6003000c)]
        string Group { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6003000e)]
        string Unit { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60030010)]
        string Help { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// CreateObject returns a raw interface pointer as an IntPtr, so no runtime callable
        /// wrapper is made; under COM out-pointer rules the caller owns that reference and must
        /// release it, or wrap it with Marshal.GetObjectForIUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        IntPtr CreateObject([In] ref Guid riid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CommitChanges();
    }

    [Guid("7B1E99F4-E8C9-4467-9C7D-1DB8A1F86041"), TypeLibType(((short) 0x10)), InterfaceType(((short) 1)), ComImport]
    public interface IGcxProfile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveNow([In] int nParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadNow([In] int nParam);
    }

    /// <summary>
    /// IGcxProfile2 repeats SaveNow and LoadNow first, so SaveTagNow and LoadTagNow land in the
    /// slots after them.
    /// </summary>
    [ComImport, Guid("25DCF09F-004C-40DE-9735-D62B7DE29E63"), InterfaceType(((short) 1)), TypeLibType(((short) 0x10))]
    public interface IGcxProfile2 : IGcxProfile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveNow([In] int nParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadNow([In] int nParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveTagNow([In, MarshalAs(UnmanagedType.BStr)] string bstrTag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadTagNow([In, MarshalAs(UnmanagedType.BStr)] string bstrTag);
    }

    /// <summary>
    /// A dual interface; the indexer is keyed by a BSTR, and because values are marshalled as
    /// UnmanagedType.Struct each object crosses as a VARIANT, with getter and setter sharing one
    /// DispId.
    /// </summary>
    [ComImport, TypeLibType(((short) 0x1040)), Guid("06159A74-B1DA-44C3-BB87-8E86A9CE510C")]
    public interface IGcxPropertyMap
    {
        [DispId(0x60020000)]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string bstrKey] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Redeclares the four IPropertyPageSite methods in their standard OLE order before SetPages,
    /// GetPages and Close, so those added methods land in the slots after the base ones.
    /// </summary>
    [ComImport, Guid("AA66F57C-8376-446D-95E3-E166767D9DB9"), TypeLibType(((short) 0x10)), InterfaceType(((short) 1))]
    public interface IGcxPropertyPageSite : IPropertyPageSite
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStatusChange([In] uint dwFlags);
        /// <summary>
        /// GetLocaleID returns the locale through an out parameter instead of a return value;
        /// GetPageContainer does the same with an IUnknown object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLocaleID(out uint pLocaleID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);
        /// <summary>
        /// pMsg is passed by reference, so native code reads the message structure through a
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TranslateAccelerator([In] ref GCXLib.tagMSG pMsg);
        /// <summary>
        /// clsidPages and unkObjects are passed by reference, so native code receives a pointer to
        /// the GUID and to the interface pointer, with the counts cntPage and cntObj passed
        /// alongside; the last three arguments are integer flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPages([In] ref Guid clsidPages, [In] int cntPage, [In, MarshalAs(UnmanagedType.IUnknown)] ref object unkObjects, [In] int cntObj, [In, MarshalAs(UnmanagedType.BStr)] string bstrDoc, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int x, [In] int y, [In] int bVisible, [In] int bStayOpen, [In] int bInitOpen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumUnknown GetPages();
        /// <summary>
        /// Close holds the last slot, so any member added to this interface must be appended after
        /// it to keep the existing layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
    }
}

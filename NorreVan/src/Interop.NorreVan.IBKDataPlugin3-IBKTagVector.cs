/*
 * Declares managed views of native COM interfaces so .NET code can call into a native data-plugin
 * library. Each `ComImport` interface is tied to its native counterpart by its GUID. Casting a COM
 * object to one of them performs a `QueryInterface`, and the cast throws `InvalidCastException` if
 * the object does not support it. Calls run through the runtime's COM interop, which converts
 * `string` to BSTR, `object` to VARIANT, `DateTime` to an OLE DATE and `bool` to VARIANT_BOOL. The
 * interfaces hold no state; the objects behind them live in native code.
 */
namespace NorreVan
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// The interface is IUnknown-only, so members are called by vtable slot in declaration order,
    /// not by DispId. Reordering, inserting or removing a member silently calls the wrong native
    /// function.
    /// </summary>
    [ComImport, Guid("A0DB6635-46E8-4A7A-BB51-A4792ECE8D34"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataPlugin3 : IBKDataPlugin2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Compute([In, MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources, [In] int nZIndex, [In] DateTime time, [In] bool bInplaceOperation);
        [DispId(1610678273)]
        bool PersistResult { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read and write property. The setter hands the native side an interface pointer to an
        /// `IBKData` object, and the getter returns one as a runtime-callable wrapper.
        /// </summary>
        [DispId(1610678274)]
        IBKData ContainingDataSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInputsValid([In, MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources, [In] int nZIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MergeAttributesOnUpdate([In, MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources, [In] int nZIndex, [In] bool bInplaceOperation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SourceSelectionCompleted([In, MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources, [In, MarshalAs(UnmanagedType.Interface)] IBKData iTarget, [In] bool bInplaceOperation);
        [DispId(1610678279)]
        int NoOfInputs { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSourcesValid([In, MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Applicable([In, MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources, [In, MarshalAs(UnmanagedType.Interface)] IBKData iTarget);
        [DispId(1610743808)]
        bool ChangesNumericFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ChangesNumericFormatWithInput([In, MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources);
    }

    /// <summary>
    /// The GUID must match the native interface exactly; changing it makes every cast to this
    /// interface fail at run time.
    /// </summary>
    [ComImport, Guid("BB5401A0-B8EA-11D5-81AB-5EB0CC000000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataPluginSetup
    {
        [DispId(1610678272)]
        string SetupTemplate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678273)]
        string Xml { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// `IndexerName` publishes this read-only C# indexer under the member name
        /// `DynamicParameter`, so `setup["x"]` and late-bound `DynamicParameter("x")` reach the
        /// same native getter.
        /// </summary>
        [IndexerName("DynamicParameter"), DispId(1610678275)]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string ParameterName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns its result as a bool plus two out values filled by the callee: an `IEnumString`
        /// enumerator of strings and a BSTR message. Both come back as new managed objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Validate([In] bool AutoCorrect, [MarshalAs(UnmanagedType.Interface)] out IEnumString Conflicting, [MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);
        /// <summary>
        /// `pluginSettings` is `[In, Out]`, so the callee may replace the string; after return the
        /// caller's variable holds the native side's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AutoCorrect([In, MarshalAs(UnmanagedType.BStr)] string newParameterSetting, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pluginSettings, [MarshalAs(UnmanagedType.Interface)] out IEnumString Corrected);
    }

    /// <summary>
    /// Interfaces without an IUnknown-only `InterfaceType` default to dual, so these slots follow
    /// IDispatch's. They also stay reachable by DispId through late binding.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("94A18AEA-BA11-11D4-AB76-009027BE31CD")]
    public interface IBKDataPlugins : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native `IEnumVARIANT` in an
        /// `IEnumerator`, which is what lets `foreach` walk the collection. `new` is needed to
        /// replace the inherited `IEnumerable.GetEnumerator` with this marshaled version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(1610743810), MethodImpl(MethodImplOptions.InternalCall)]
        void SetData([MarshalAs(UnmanagedType.Interface)] IBKData pData);
        /// <summary>
        /// `Item` is a class type marshaled as `Interface`, so the native side receives that
        /// object's default interface pointer.
        /// </summary>
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] BKDataPlugin Item);
        /// <summary>
        /// `Index` travels as a VARIANT, so the native side receives whatever boxed value the
        /// caller supplies.
        /// </summary>
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)] BKDataPlugins Another);
        [DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall)]
        void InsertAt([In] int nPosition, [In, MarshalAs(UnmanagedType.Interface)] BKDataPlugin Plugin);
    }

    /// <summary>
    /// Same enumerator pattern as the plugin collection. Here items are `IBKData` objects that can
    /// be replaced in place through `SetAt` and resized with `SetLength`.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("4F912793-D721-11D4-AB91-009027BE31CD")]
    public interface IBKDataSources : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IBKData Item);
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAt([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.Interface)] IBKData Item);
        [DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLength([In] int nLength);
    }

    /// <summary>
    /// IUnknown-only, so the three members below occupy the first three slots after IUnknown. Their
    /// order is relied on by the derived interface.
    /// </summary>
    [ComImport, Guid("99340DC0-EDB2-467D-B798-F0F6C94C5611"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataToolBox
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime Str2Date([In, MarshalAs(UnmanagedType.BStr)] string str);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Date2Str([In] DateTime date);
        /// <summary>
        /// `vtType` is a `ushort` because a COM VARTYPE is an unsigned 16-bit code. Both the input
        /// and the result cross as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BKChangeType([In, MarshalAs(UnmanagedType.Struct)] object input, [In] ushort vtType);
    }

    /// <summary>
    /// Derived IUnknown interfaces do not inherit their base's vtable slots in .NET interop. The
    /// base's three methods are therefore declared again with `new`, in the same order, before the
    /// new ones. Dropping or reordering them would shift `PhysicalIndexes2TotalIndex` onto the
    /// wrong native slot.
    /// </summary>
    [ComImport, Guid("A3040A44-82BB-4304-BEC1-C63A05ED29FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataToolBox2 : IBKDataToolBox
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new DateTime Str2Date([In, MarshalAs(UnmanagedType.BStr)] string str);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Date2Str([In] DateTime date);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object BKChangeType([In, MarshalAs(UnmanagedType.Struct)] object input, [In] ushort vtType);
        /// <summary>
        /// Two plain 32-bit integers go in and one comes out; no marshaling conversion is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PhysicalIndexes2TotalIndex([In] int xIndex, [In] int zIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LogicalIndexes2TotalIndex([In] int horizontalIndex, [In] int verticalIndex);
    }

    /// <summary>
    /// IUnknown-only interface whose members return VARIANTs boxed as `object`. The caller must
    /// inspect the boxed type of the result.
    /// </summary>
    [ComImport, Guid("B4775D39-04C8-4E68-A65D-D4DD9580DFBB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataTryGetValue
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object TryGetAttributeValue([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, MarshalAs(UnmanagedType.BStr)] string GroupType, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
        /// <summary>
        /// `direction` is an enum and crosses as its underlying integer value; the three names are
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object TryGetIndexAttributeValue([In] DataDirectionType direction, [In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, MarshalAs(UnmanagedType.BStr)] string GroupType, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
    }

    /// <summary>
    /// A paired getter and setter expressed as two methods rather than a property. Their slot
    /// order, `GetXml` then `SetXml`, must stay as declared.
    /// </summary>
    [ComImport, Guid("259954E6-1A71-44B3-B321-C7FD6F5538FF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataXml
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXml();
        /// <summary>
        /// The managed string is converted to a BSTR for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] void SetXml([In, MarshalAs(UnmanagedType.BStr)] string newVal);
    }

    /// <summary>
    /// Dual collection of attribute groups. It follows the enumerator,
    /// `Add`/`Remove`/`SetAt`/`SetLength` pattern of the sources collection and adds a checker
    /// hook.
    /// </summary>
    [ComImport, Guid("B5C3FE23-8318-11D4-AB44-009027BE31CD"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBKIndexedAttributeGroups : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] BKAttributeGroups Item);
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)] BKIndexedAttributeGroups Another);
        [DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAt([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.Interface)] BKAttributeGroups Item);
        [DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLength([In] int nLength);
        /// <summary>
        /// Takes a direction and an `IDataLimitsCheck` interface pointer, with the same signature
        /// as on `IBKTagVector`.
        /// </summary>
        [DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimitsChecker([In] DataDirectionType direction, [In, MarshalAs(UnmanagedType.Interface)] IDataLimitsCheck pChecker);
    }

    /// <summary>
    /// Dual interface whose two methods each take a single file path, passed as a BSTR.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("94A18AE8-BA11-11D4-AB76-009027BE31CD")]
    public interface IBKPulseAsciiDataPlugin
    {
        [DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
        void Import([In, MarshalAs(UnmanagedType.BStr)] string filename);
    }

    /// <summary>
    /// Separate IUnknown-only interface with one slot. A caller obtains it by casting the same COM
    /// object, which triggers its own `QueryInterface`.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D5135AB-44E9-4A14-BEB2-7C61322A6AB5")]
    public interface IBKPulseAsciiDataPluginEx
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int NoOfSections();
    }

    /// <summary>
    /// Read and Write each take an `IStream` interface pointer. The stream object is shared with
    /// the native side during the call rather than copied.
    /// </summary>
    [ComImport, Guid("5C1C31FC-71A8-4A23-99D5-F92632272B34"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKSerialize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([MarshalAs(UnmanagedType.Interface)] IStream IStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([MarshalAs(UnmanagedType.Interface)] IStream IStream);
    }

    /// <summary>
    /// IUnknown-only, so the three members below are bound to vtable slots in this exact order.
    /// </summary>
    [ComImport, Guid("2C183EC5-9517-11D4-AB55-009027BE31CD"), DefaultMember("Name"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKTagVector
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimitsChecker([In] DataDirectionType direction, [In, MarshalAs(UnmanagedType.Interface)] IDataLimitsCheck pChecker);
        /// <summary>
        /// `format` is an enum passed as its integer value, and `Name` and `Unit` cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Unit, [In] NumericFormat format, [In] int Length);
        /// <summary>
        /// Returns a class type marshaled as an interface pointer. The caller receives a
        /// runtime-callable wrapper around the object the native side created.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        BKTagVector Copy();
    }
}

/*
 * Exposes a COM data object to managed code through members that are all extern InternalCall with
 * no body, so the runtime forwards each call to the matching slot on the underlying COM object and
 * marshals arguments as each declaration specifies. Callers create it with new, then use either
 * the public virtual members or a cast to one of the listed interfaces. The members cover sizing
 * and initialization, whole-array and per-vector data transfer, attribute access, source selection
 * and merging, file, stream and XML persistence, date and type conversion, a source collection,
 * event subscription and firing, and internal reference counts. The class declares no fields, so
 * all state lives in the COM object and every result comes from it.
 */
namespace NorreVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new BKDataClass() activate the COM class by its CLSID, and
    /// that throws a COMException if the class is not registered on the machine.
    /// ClassInterfaceType.None adds no class interface of its own, so COM clients see only the
    /// listed interfaces. Calls through a class reference bind to the public virtual members. A
    /// cast to IBKData, IBKData2, IBKDataSources, IBKDataToolBox2 or IBKDataEvent2 binds to the
    /// explicit declarations for that interface instead, each aimed at that interface's own slot.
    /// </summary>
    [Guid("1335C8F4-FB1D-11D3-AAE2-009027BE31CD"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BKDataClass : IBKData3, BKData, IBKData2, IBKData, IBKSerialize, IDataLimitsCheck, IBKDataToolBox, IBKDataToolBox2, IBKDataSources, IBKDataEvent, IBKDataEvent2, IBKDataEventReceiver, IBKDataInternal, IBKDataXml, IBKDataDynamicLimits, IBKDataTryGetValue
    {
        /// <summary>
        /// Declared as a plain method rather than a property, so callers write get_size(direction).
        /// The DispId is what late-bound IDispatch callers use to reach it; the vtable path used by
        /// early-bound calls ignores it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern int get_size([In] DataDirectionType direction);
        /// <summary>
        /// Takes a size for each of two dimensions plus a NumericFormat. The enum crosses as its
        /// underlying integer. The IBKData and IBKData2 explicit versions further down share this
        /// signature but target their own interface slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void Initialize([In] int nXsize, [In] int nZsize, [In] NumericFormat format);
        /// <summary>
        /// Hidden from type-library browsers by FHidden. It returns AllDataValuesType as a typed
        /// value, while GetDataValues returns the same kind of request wrapped in a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60020007)]
        public virtual extern AllDataValuesType _GetDataValues();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void _SetDataValues([In] AllDataValuesType DataValues);
        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, which the runtime unpacks into a
        /// managed object. A SAFEARRAY arrives as a managed array, so callers must cast to the type
        /// they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataValues();
        /// <summary>
        /// The argument is packed into a VARIANT: a managed array becomes a SAFEARRAY, and null
        /// becomes VT_EMPTY. What the COM side accepts is decided there, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void SetDataValues([In, MarshalAs(UnmanagedType.Struct)] object DataValues);
        /// <summary>
        /// Typed counterpart of GetVector. The direction selects the dimension and nIndex the
        /// position along it, and any range check happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern VectorValuesType _GetVector([In] DataDirectionType direction, [In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern void _SetVector([In] DataDirectionType direction, [In] int nIndex, [In] VectorValuesType DataVector);
        /// <summary>
        /// VARIANT form of _GetVector, unpacked by the runtime the same way as GetDataValues.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetVector([In] DataDirectionType direction, [In] int nIndex);
        /// <summary>
        /// VectorValues is packed into a VARIANT before the call, as in SetDataValues.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern void SetVector([In] DataDirectionType direction, [In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] object VectorValues);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. Casting it to
        /// another interface performs a QueryInterface, which throws InvalidCastException if the
        /// object does not support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBKData Copy();
        /// <summary>
        /// By default COM interop marshals a bool return as a VARIANT_BOOL. The argument must be an
        /// object that implements IBKData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern bool Compatible([In, MarshalAs(UnmanagedType.Interface)] IBKData pData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void Scroll([In] int nWidth);
        /// <summary>
        /// Returns the tag collection for the chosen direction as a BKTagVectors interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BKTagVectors get_Tags([In] DataDirectionType direction);
        /// <summary>
        /// Shares DispId 0x60020018 with get_IndexStatus, so late-bound callers see the two as the
        /// put and get of one indexed property. It is keyed by nZIndex and Name and carries a
        /// VARIANT value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        public virtual extern void set_IndexStatus([In] int nZIndex, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The getter half of the IndexStatus pair, taking the same two keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_IndexStatus([In] int nZIndex, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The DateTime argument crosses as an OLE Automation DATE, the default COM marshaling for
        /// System.DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        public virtual extern void HandleNewData([In, MarshalAs(UnmanagedType.Interface)] IBKData iEventSource, [In] int nZIndex, [In] System.DateTime time);
        /// <summary>
        /// Result is marshaled as a VARIANT_BOOL, as in Compatible.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        public virtual extern bool IsInputsValid([In] int nZIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)]
        public virtual extern void MergeAttributesOnUpdate([In] int nZIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)]
        public virtual extern void MergeAttributesOnSourceSelection();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)]
        public virtual extern void HandleSourceSelection();
        /// <summary>
        /// A null managed string is passed as a null BSTR. Whether the COM side accepts that is not
        /// visible here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)]
        public virtual extern void FileWrite([In, MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// The filename is passed as a BSTR, like in FileWrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020020)]
        public virtual extern void FileRead([In, MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// nSource is an int position rather than an interface, unlike the IBKData arguments
        /// elsewhere in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        public virtual extern void CopyDataFromSource([In] int nSource);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        public virtual extern void SetupDataFormatAsSource([In] int nSource);
        /// <summary>
        /// Shares DispId 0x60020023 with set_AttributeValue, forming one late-bound property keyed
        /// by the three BSTR names. TryGetAttributeValue near the end takes the same three keys
        /// through IBKDataTryGetValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AttributeValue([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, MarshalAs(UnmanagedType.BStr)] string GroupType, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
        /// <summary>
        /// The setter half of AttributeValue: the same three keys, plus a VARIANT value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        public virtual extern void set_AttributeValue([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, MarshalAs(UnmanagedType.BStr)] string GroupType, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Shares DispId 0x60020025 with set_IndexAttributeValue. It adds a direction and an index
        /// in front of the three names used by get_AttributeValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_IndexAttributeValue([In] DataDirectionType direction, [In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, MarshalAs(UnmanagedType.BStr)] string GroupType, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        public virtual extern void set_IndexAttributeValue([In] DataDirectionType direction, [In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, MarshalAs(UnmanagedType.BStr)] string GroupType, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Takes a direction and a group name, in the same BSTR form as the attribute accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)]
        public virtual extern void CopyGroup([In] DataDirectionType direction, [In, MarshalAs(UnmanagedType.BStr)] string GroupName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020028)]
        public virtual extern void PluginsUpdated();
        /// <summary>
        /// Hidden like _GetDataValues and returns the same AllDataValuesType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60020029)]
        public virtual extern AllDataValuesType _GetDataValuesPtr();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002a)]
        public virtual extern void SetupTagVectorsAsSource([In] int nSource);
        /// <summary>
        /// A class reference reaches this data Clear. The source collection's Clear is reachable
        /// only after a cast to IBKDataSources.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002d)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)]
        public virtual extern bool IsSourcesValid();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
        public virtual extern void HandleMergeAttributes();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020030)]
        public virtual extern void HandleNewSetup();
        /// <summary>
        /// Returns a plain double rather than a DateTime, so the runtime applies no DATE conversion
        /// to the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
        public virtual extern double get_TimeStampForIndex([In] int Index);
        /// <summary>
        /// iSource goes as a raw IUnknown, so any COM-visible object can be passed. The two params
        /// are VARIANTs whose meaning depends on message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)]
        public virtual extern void NotifyPlugins([In, MarshalAs(UnmanagedType.IUnknown)] object iSource, [In] BKDataEventMessageType message, [In, MarshalAs(UnmanagedType.Struct)] object param1, [In, MarshalAs(UnmanagedType.Struct)] object param2);
        /// <summary>
        /// These parameters carry no [In], which changes nothing here, since by-value parameters
        /// marshal in only by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)]
        public virtual extern void CopyAttributes([MarshalAs(UnmanagedType.Interface)] IBKData iSource, [MarshalAs(UnmanagedType.Struct)] object param1, [MarshalAs(UnmanagedType.Struct)] object param2);
        /// <summary>
        /// Takes a source collection as an IBKDataSources interface pointer rather than a single
        /// IBKData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020036)]
        public virtual extern void MergeAttributesFromSources([MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources);

        /// <summary>
        /// These getters exist only as explicit IBKData2 members, so the properties are visible
        /// only through an IBKData2 reference.
        /// </summary>
        extern IBKDataSources IBKData2.DataSources { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern BKAttributeGroups IBKData2.AttributeGroups { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// An indexer keyed by direction, usable only as ((IBKData2)obj)[direction], since it has
        /// no public counterpart.
        /// </summary>
        extern BKIndexedAttributeGroups IBKData2.this[[In] DataDirectionType direction] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern BKDataPlugins IBKData2.Plugins { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IBKDataAxis IBKData2.XAxis { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// From here the IBKData2 members repeat the public signatures as explicit implementations,
        /// so a call through an IBKData2 reference uses that interface's vtable layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.Initialize([In] int nXsize, [In] int nZsize, [In] NumericFormat format);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern AllDataValuesType IBKData2._GetDataValues();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IBKData2._SetDataValues([In] AllDataValuesType DataValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IBKData2.GetDataValues();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.SetDataValues([In, MarshalAs(UnmanagedType.Struct)] object DataValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern VectorValuesType IBKData2._GetVector([In] DataDirectionType direction, [In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2._SetVector([In] DataDirectionType direction, [In] int nIndex, [In] VectorValuesType DataVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IBKData2.GetVector([In] DataDirectionType direction, [In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.SetVector([In] DataDirectionType direction, [In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] object VectorValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBKData IBKData2.Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBKData2.Compatible([In, MarshalAs(UnmanagedType.Interface)] IBKData pData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.Scroll([In] int nWidth);
        /// <summary>
        /// Only the setter is hidden by FHidden, so browsers show IsSlice as read-only while code
        /// can still assign it.
        /// </summary>
        extern bool IBKData2.IsSlice { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
        /// <summary>
        /// Read-only on both IBKData2 and IBKData, with no setter declared.
        /// </summary>
        extern NumericFormat IBKData2.DataFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IBKData2.IsUsableAsTag { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.HandleNewData([In, MarshalAs(UnmanagedType.Interface)] IBKData iEventSource, [In] int nZIndex, [In] System.DateTime time);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBKData2.IsInputsValid([In] int nZIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.MergeAttributesOnUpdate([In] int nZIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.MergeAttributesOnSourceSelection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.HandleSourceSelection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.FileWrite([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.FileRead([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.CopyDataFromSource([In] int nSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.SetupDataFormatAsSource([In] int nSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.CopyGroup([In] DataDirectionType direction, [In, MarshalAs(UnmanagedType.BStr)] string GroupName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.PluginsUpdated();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern AllDataValuesType IBKData2._GetDataValuesPtr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.SetupTagVectorsAsSource([In] int nSource);
        /// <summary>
        /// Both accessors are present, so callers can read and switch this flag through an IBKData2
        /// reference.
        /// </summary>
        extern bool IBKData2.EnableRecalculation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBKData2.IsSourcesValid();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.HandleMergeAttributes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData2.HandleNewSetup();
        /// <summary>
        /// Declared public virtual here, among the IBKData2 members, and used for class-reference
        /// calls. IBKData gets its own explicit version further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadMultipleFunctions([MarshalAs(UnmanagedType.BStr)] string filename, int Index);
        /// <summary>
        /// Like EnableRecalculation, a read-write flag reachable only through an IBKData2
        /// reference.
        /// </summary>
        extern bool IBKData2.IndexInSourceDomain { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The IBKData block mirrors the IBKData2 block member for member, each explicit
        /// declaration aimed at IBKData's own slot.
        /// </summary>
        extern IBKDataSources IBKData.DataSources { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern BKAttributeGroups IBKData.AttributeGroups { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern BKIndexedAttributeGroups IBKData.this[[In] DataDirectionType direction] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern BKDataPlugins IBKData.Plugins { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IBKDataAxis IBKData.XAxis { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.Initialize([In] int nXsize, [In] int nZsize, [In] NumericFormat format);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern AllDataValuesType IBKData._GetDataValues();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IBKData._SetDataValues([In] AllDataValuesType DataValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IBKData.GetDataValues();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.SetDataValues([In, MarshalAs(UnmanagedType.Struct)] object DataValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern VectorValuesType IBKData._GetVector([In] DataDirectionType direction, [In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData._SetVector([In] DataDirectionType direction, [In] int nIndex, [In] VectorValuesType DataVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IBKData.GetVector([In] DataDirectionType direction, [In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.SetVector([In] DataDirectionType direction, [In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] object VectorValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBKData IBKData.Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBKData.Compatible([In, MarshalAs(UnmanagedType.Interface)] IBKData pData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.Scroll([In] int nWidth);
        /// <summary>
        /// As on IBKData2, only the setter is hidden.
        /// </summary>
        extern bool IBKData.IsSlice { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
        extern NumericFormat IBKData.DataFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IBKData.IsUsableAsTag { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.HandleNewData([In, MarshalAs(UnmanagedType.Interface)] IBKData iEventSource, [In] int nZIndex, [In] System.DateTime time);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBKData.IsInputsValid([In] int nZIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.MergeAttributesOnUpdate([In] int nZIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.MergeAttributesOnSourceSelection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.HandleSourceSelection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.FileWrite([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.FileRead([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.CopyDataFromSource([In] int nSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.SetupDataFormatAsSource([In] int nSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.CopyGroup([In] DataDirectionType direction, [In, MarshalAs(UnmanagedType.BStr)] string GroupName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.PluginsUpdated();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern AllDataValuesType IBKData._GetDataValuesPtr();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.SetupTagVectorsAsSource([In] int nSource);
        extern bool IBKData.EnableRecalculation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Reached only through an IBKData reference. IBKDataSources.Clear further down is a
        /// separate slot on a different interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBKData.IsSourcesValid();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.HandleMergeAttributes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.HandleNewSetup();
        /// <summary>
        /// The IBKData version of the public ReadMultipleFunctions, taking the same filename and
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKData.ReadMultipleFunctions([MarshalAs(UnmanagedType.BStr)] string filename, int Index);

        /// <summary>
        /// The stream is passed as an interface pointer. Read below takes the same parameter type,
        /// and together they make up the IBKSerialize persistence path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([MarshalAs(UnmanagedType.Interface)] IStream IStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([MarshalAs(UnmanagedType.Interface)] IStream IStream);
        /// <summary>
        /// Takes a direction and a size. Any failure returned by the COM side surfaces as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CheckLimit(DataDirectionType direction, int size);
        /// <summary>
        /// Converts a BSTR to a value that returns as an OLE Automation DATE. The accepted text
        /// format is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.DateTime Str2Date([In, MarshalAs(UnmanagedType.BStr)] string str);
        /// <summary>
        /// The reverse of Str2Date, returning the text as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Date2Str([In] System.DateTime date);
        /// <summary>
        /// vtType is a 16-bit unsigned value, the same width as a COM VARTYPE code. Input and
        /// result both cross as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object BKChangeType([In, MarshalAs(UnmanagedType.Struct)] object input, [In] ushort vtType);
        /// <summary>
        /// The IBKDataToolBox2 versions of the toolbox members target that interface's slots, while
        /// the public ones serve class-reference calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern System.DateTime IBKDataToolBox2.Str2Date([In, MarshalAs(UnmanagedType.BStr)] string str);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKDataToolBox2.Date2Str([In] System.DateTime date);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IBKDataToolBox2.BKChangeType([In, MarshalAs(UnmanagedType.Struct)] object input, [In] ushort vtType);
        /// <summary>
        /// Maps a pair of physical indexes to a single int. LogicalIndexes2TotalIndex below does
        /// the same from logical horizontal and vertical indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int PhysicalIndexes2TotalIndex([In] int xIndex, [In] int zIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LogicalIndexes2TotalIndex([In] int horizontalIndex, [In] int verticalIndex);
        /// <summary>
        /// The custom marshaler wraps the COM IEnumVARIANT as an IEnumerator, so foreach over an
        /// instance works and yields each item as object. FRestricted hides the member from
        /// scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Adds an IBKData interface pointer to the source collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IBKData Item);
        /// <summary>
        /// The index is a VARIANT, so the caller's value is passed through for the COM side to
        /// interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// The collection's own Clear, reachable only as ((IBKDataSources)obj).Clear(). A call
        /// through a class reference goes to the data Clear instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKDataSources.Clear();
        /// <summary>
        /// Takes the same VARIANT index as Remove, plus the IBKData to store.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAt([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.Interface)] IBKData Item);
        /// <summary>
        /// Takes the new collection length as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLength([In] int nLength);
        /// <summary>
        /// The On* handlers each receive the publisher as a raw IUnknown, so no interface cast
        /// happens during marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnNewData([In, MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnNewTagData([In, MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeleted([In, MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnFormatChanged([In, MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStopSubscriptions([In, MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnAxisChanged([In, MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnNewSetup([In, MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        /// <summary>
        /// Pairs with UnsubscribeFromSource. Both take the source as a raw IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubscribeToSource([In, MarshalAs(UnmanagedType.IUnknown)] object iSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnsubscribeFromSource([In, MarshalAs(UnmanagedType.IUnknown)] object iSource);
        /// <summary>
        /// The Fire* members raise events from this object. FireNewData carries an index and a
        /// DateTime that crosses as a DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewData([In] int nIndex, [In] System.DateTime time);
        /// <summary>
        /// Carries the tag name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewTagData([In, MarshalAs(UnmanagedType.BStr)] string TagName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireFormatChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireStopSubscriptions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireAxisChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewSetup();
        /// <summary>
        /// The IBKDataEvent2 explicit versions target that interface's slots, so calls through an
        /// IBKDataEvent2 reference do not use the public declarations above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKDataEvent2.SubscribeToSource([In, MarshalAs(UnmanagedType.IUnknown)] object iSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKDataEvent2.UnsubscribeFromSource([In, MarshalAs(UnmanagedType.IUnknown)] object iSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKDataEvent2.FireNewData([In] int nIndex, [In] System.DateTime time);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKDataEvent2.FireNewTagData([In, MarshalAs(UnmanagedType.BStr)] string TagName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKDataEvent2.FireAxisChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBKDataEvent2.FireNewSetup();
        /// <summary>
        /// BKDataFireEvent and SelfNotify take the same message and two VARIANT parameters but are
        /// separate COM methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BKDataFireEvent([In] BKDataEventMessageType msg, [In, MarshalAs(UnmanagedType.Struct)] object param1, [In, MarshalAs(UnmanagedType.Struct)] object param2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelfNotify([In] BKDataEventMessageType msg, [In, MarshalAs(UnmanagedType.Struct)] object param1, [In, MarshalAs(UnmanagedType.Struct)] object param2);
        /// <summary>
        /// Receivers are passed as IUnknown. EventReceiverNumberOf reports the count kept by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EventReceiverAdd([In, MarshalAs(UnmanagedType.IUnknown)] object iReceiver);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EventReceiverRemove([In, MarshalAs(UnmanagedType.IUnknown)] object iReceiver);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int EventReceiverNumberOf();
        /// <summary>
        /// Receives the sender as IUnknown along with the same message and VARIANT pair used by
        /// BKDataFireEvent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEvent([In, MarshalAs(UnmanagedType.IUnknown)] object iSource, [In] BKDataEventMessageType msg, [In, MarshalAs(UnmanagedType.Struct)] object param1, [In, MarshalAs(UnmanagedType.Struct)] object param2);
        /// <summary>
        /// Returns an int count held by the COM object. AdjustInternalRefCounts changes it by a
        /// signed amount, and SetInternalRefCounts replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NoInternalRefCounts();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdjustInternalRefCounts([In] int AdjustValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInternalRefCounts([In] int RefCounts);
        /// <summary>
        /// Returns the XML text as a BSTR, and SetXml takes the same form back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXml();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXml([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// Takes the new length as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResizeZLength([In] int Length);
        /// <summary>
        /// Takes the same three keys as get_AttributeValue and returns a VARIANT, through the
        /// IBKDataTryGetValue interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object TryGetAttributeValue([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, MarshalAs(UnmanagedType.BStr)] string GroupType, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
        /// <summary>
        /// The indexed counterpart, with the same direction, index and three names as
        /// get_IndexAttributeValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object TryGetIndexAttributeValue([In] DataDirectionType direction, [In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, MarshalAs(UnmanagedType.BStr)] string GroupType, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
    }
}

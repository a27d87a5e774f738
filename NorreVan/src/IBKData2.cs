/*
 * Declares a COM interface through which managed code drives a native data object. The object
 * exposes sizes per direction, whole-data and per-vector value access, attribute groups, tags and
 * index status, source and plugin handling, file input and output, and recalculation switches. The
 * interface is IUnknown-based, so each member is bound to a vtable slot by its place in the
 * declaration. Inherited members are redeclared with new so that the managed view lists every slot
 * in the native order. Values typed object travel as VARIANTs and strings as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorreVan {
 /// <summary>
 /// ComImport means there is no managed implementation; instances come from casting a COM object,
 /// and the Guid must equal the native interface identifier for that cast's QueryInterface to
 /// succeed.
 /// </summary>
 [ComImport()]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [Guid("23F53455-3CFA-45B1-A3DA-3FBDC8D220D0")]
 public interface IBKData2 : IBKData {
  
  /// <summary>
  /// Calls bind by position after the three IUnknown slots, so the DispId is descriptive only;
  /// reordering, inserting or removing any member below shifts every later call onto the wrong
  /// native method.
  /// </summary>
  [DispId(0x60010000)]
  new IBKDataSources DataSources {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }
  
  [DispId(0x60010001)]
  new BKAttributeGroups AttributeGroups {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }
  
  /// <summary>
  /// IndexerName makes the indexer appear under that name instead of the default Item; it takes a
  /// direction and returns the indexed attribute groups for it.
  /// </summary>
  [IndexerName("IndexAttributeGroups")]
  [DispId(0x60010002)]
  new BKIndexedAttributeGroups this[[In()] DataDirectionType direction] {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }

  [DispId(0x60010003)]
  new BKDataPlugins Plugins {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }
  
  /// <summary>
  /// C# cannot declare a named property with an argument, so this accessor is written as a
  /// SpecialName method that callers invoke directly as get_size(direction).
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  new int get_size([In()] DataDirectionType direction);

  [DispId(0x60010005)]
  IBKDataAxis XAxis {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void Initialize([In()] int nXsize, [In()] int nZsize, [In()] NumericFormat format);

  /// <summary>
  /// Typed counterpart of GetDataValues, passing AllDataValuesType without VARIANT wrapping;
  /// FHidden only hides it from type-library browsers and does not block managed calls.
  /// </summary>
  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  AllDataValuesType _GetDataValues();
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
  void _SetDataValues([In()] AllDataValuesType DataValues);

  /// <summary>
  /// MarshalAs Struct returns a VARIANT, so the runtime type of the returned object depends on what
  /// the native side stores in it.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [return: MarshalAs(UnmanagedType.Struct)]
  new object GetDataValues();
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void SetDataValues([In(), MarshalAs(UnmanagedType.Struct)] object DataValues);

  /// <summary>
  /// Addresses one vector by direction and index with the typed VectorValuesType; GetVector and
  /// SetVector below do the same through VARIANTs.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  VectorValuesType _GetVector([In()] DataDirectionType direction, [In()] int nIndex);
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void _SetVector([In()] DataDirectionType direction, [In()] int nIndex, [In()] VectorValuesType DataVector);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [return: MarshalAs(UnmanagedType.Struct)]
  new object GetVector([In()] DataDirectionType direction, [In()] int nIndex);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void SetVector([In()] DataDirectionType direction, [In()] int nIndex, [In(), MarshalAs(UnmanagedType.Struct)] object VectorValues);

  /// <summary>
  /// The copy comes back as the base IBKData; casting it to IBKData2 issues a fresh QueryInterface
  /// on the native object.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [return: MarshalAs(UnmanagedType.Interface)]
  new IBKData Copy();
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new bool Compatible([In(), MarshalAs(UnmanagedType.Interface)] IBKData pData);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void Scroll([In()] int nWidth);

  /// <summary>
  /// The setter is hidden from the type library but still callable here; the getter and setter
  /// occupy consecutive slots in that order.
  /// </summary>
  [DispId(0x60010012)]
  bool IsSlice {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   get;
   [TypeLibFunc(TypeLibFuncFlags.FHidden)]
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [param: In()]
   set;
  }
  
  [DispId(0x60010014)]
  new NumericFormat DataFormat {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   get;
  }

  [DispId(0x60010015)]
  bool IsUsableAsTag {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [param: In()]
   set;
  }
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Interface)]
  new BKTagVectors get_Tags([In()] DataDirectionType direction);

  /// <summary>
  /// set_IndexStatus is declared before get_IndexStatus, and that order must be kept because each
  /// has its own slot; Name picks the entry at nZIndex and Value is a VARIANT.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  new void set_IndexStatus([In()] int nZIndex, [MarshalAs(UnmanagedType.BStr), In()] string Name, [MarshalAs(UnmanagedType.Struct), In()] object Value);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Struct)]
  new object get_IndexStatus([In()] int nZIndex, [MarshalAs(UnmanagedType.BStr), In()] string Name);

  /// <summary>
  /// The interop layer marshals the DateTime argument as an OLE DATE.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void HandleNewData([In()] [MarshalAs(UnmanagedType.Interface)] IBKData iEventSource, [In()] int nZIndex, [In()] DateTime time);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new bool IsInputsValid([In()] int nZIndex);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void MergeAttributesOnUpdate([In()] int nZIndex);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void MergeAttributesOnSourceSelection();

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void HandleSourceSelection();

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void FileWrite([In()] [MarshalAs(UnmanagedType.BStr)] string filename);
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void FileRead([In()] [MarshalAs(UnmanagedType.BStr)] string filename);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void CopyDataFromSource([In()] int nSource);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void SetupDataFormatAsSource([In()] int nSource);

  /// <summary>
  /// Looks up one attribute by group name, group type and attribute name; the matching set_ method
  /// takes the same three names plus a trailing VARIANT value, in a separate slot.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Struct)]
  new object get_AttributeValue([In()] [MarshalAs(UnmanagedType.BStr)] string GroupName, [In()] [MarshalAs(UnmanagedType.BStr)] string GroupType, [In()] [MarshalAs(UnmanagedType.BStr)] string AttributeName);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  void set_AttributeValue([MarshalAs(UnmanagedType.BStr), In()] string GroupName, [MarshalAs(UnmanagedType.BStr), In()] string GroupType, [MarshalAs(UnmanagedType.BStr), In()] string AttributeName, [MarshalAs(UnmanagedType.Struct), In()] object Value);

  /// <summary>
  /// Same three-name lookup, but first narrowed to the vector at nIndex in the given direction.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Struct)]
  object get_IndexAttributeValue([In()] DataDirectionType direction, [In()] int nIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string GroupName, [In()] [MarshalAs(UnmanagedType.BStr)] string GroupType, [In()] [MarshalAs(UnmanagedType.BStr)] string AttributeName);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  void set_IndexAttributeValue([In()] DataDirectionType direction, [In()] int nIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string GroupName, [In()] [MarshalAs(UnmanagedType.BStr)] string GroupType, [In()] [MarshalAs(UnmanagedType.BStr)] string AttributeName, [MarshalAs(UnmanagedType.Struct), In()] object Value);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void CopyGroup([In()] DataDirectionType direction, [In()] [MarshalAs(UnmanagedType.BStr)] string GroupName);

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void PluginsUpdated();
  
  /// <summary>
  /// Has the same signature as _GetDataValues; only its slot position distinguishes the two, so the
  /// declarations must not be swapped.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
  AllDataValuesType _GetDataValuesPtr();
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void SetupTagVectorsAsSource([In()] int nSource);

  [DispId(0x6001002B)]
  bool EnableRecalculation {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [param: In()]
   set;
  }
  
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void Clear();

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new bool IsSourcesValid();

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void HandleMergeAttributes();

  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void HandleNewSetup();

  /// <summary>
  /// These parameters carry no explicit In attribute, but by-value BSTR and int arguments still
  /// marshal inward by default.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  new void ReadMultipleFunctions([MarshalAs(UnmanagedType.BStr)] string filename, int Index);
  
  /// <summary>
  /// This DispId lies in a different range from the ones above, yet the property is still bound by
  /// its position near the end of the vtable.
  /// </summary>
  [DispId(0x60020000)]
  bool IndexInSourceDomain {
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
   [param: In()]
   set;
  }

  /// <summary>
  /// Returns the timestamp as a raw double, whereas HandleNewData takes a DateTime, so any
  /// conversion to DateTime is left to the caller.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [SpecialName]
  new double get_TimeStampForIndex([In()] int Index);
 }
}

/*
 * Declares the managed view of a native COM object whose data is sized along an X and a Z
 * direction in a chosen numeric format, with data sources, attribute groups, plugins and tag
 * vectors reached through it. No member has a managed body: the runtime turns each call into a
 * call through the object's vtable, converting strings to BSTR, object parameters to VARIANT and
 * bool to VARIANT_BOOL. Members take vtable slots in declaration order, so the sequence of
 * members, and of accessors within a property, is part of the binary contract. No member preserves
 * its signature, so a failing HRESULT from the native side is thrown as a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorreVan
{
	/// <summary>
	/// The Guid is the interface ID that casting to this interface asks the object for.
	/// InterfaceIsIUnknown means the slots begin after the three IUnknown methods and calls never
	/// pass through IDispatch, so the DispId values below are only metadata and do not route calls.
	/// </summary>
	[ComImport, Guid("1335C8F3-FB1D-11D3-AAE2-009027BE31CD"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBKData
	{
		[DispId(0x60010000)]
		IBKDataSources DataSources { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(0x60010001)]
		BKAttributeGroups AttributeGroups { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		/// <summary>
		/// C# allows one indexer per type, so this direction-keyed collection is the indexer and is
		/// read as data[direction]; IndexerName changes only the emitted property name.
		/// </summary>
		[DispId(0x60010002), IndexerName("IndexAttributeGroups")]
		BKIndexedAttributeGroups this[[In] DataDirectionType direction] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(0x60010003)]
		BKDataPlugins Plugins { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		/// <summary>
		/// A property that takes an argument cannot be written in C#, so its getter is declared as
		/// a plain method with SpecialName and callers invoke get_size(direction) directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		int get_size([In] DataDirectionType direction);
		[DispId(0x60010005)]
		IBKDataAxis XAxis { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Initialize([In] int nXsize, [In] int nZsize, [In] NumericFormat format);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		AllDataValuesType _GetDataValues();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void _SetDataValues([In] AllDataValuesType DataValues);
		/// <summary>
		/// UnmanagedType.Struct on an object means VARIANT, so the returned value's managed type
		/// depends on what the native side places in the variant.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		object GetDataValues();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetDataValues([MarshalAs(UnmanagedType.Struct), In] object DataValues);
		/// <summary>
		/// Reads or writes a single vector, chosen by direction and nIndex, in typed form.
		/// GetVector and SetVector below do the same through a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		VectorValuesType _GetVector([In] DataDirectionType direction, [In] int nIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void _SetVector([In] DataDirectionType direction, [In] int nIndex, [In] VectorValuesType DataVector);
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		object GetVector([In] DataDirectionType direction, [In] int nIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetVector([In] DataDirectionType direction, [In] int nIndex, [MarshalAs(UnmanagedType.Struct), In] object VectorValues);
		/// <summary>
		/// Returns another IBKData wrapper that callers can pass to Compatible or HandleNewData
		/// like any other instance.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IBKData Copy();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Compatible([MarshalAs(UnmanagedType.Interface), In] IBKData pData);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Scroll([In] int nWidth);
		/// <summary>
		/// The setter is declared before the getter, so the setter takes the earlier slot. Swapping
		/// the accessors would make each one call the other's native method.
		/// </summary>
		[DispId(0x60010012)]
		bool IsSlice { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[DispId(0x60010014)]
		NumericFormat DataFormat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		/// <summary>
		/// Like IsSlice, this property declares its setter first, and that order fixes the slots.
		/// </summary>
		[DispId(0x60010015)]
		bool IsUsableAsTag { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		/// <summary>
		/// Another property that takes an argument, written as its accessor method, here keyed by
		/// direction.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		BKTagVectors get_Tags([In] DataDirectionType direction);
		/// <summary>
		/// The setter precedes the getter here, while the attribute-value pairs below put the
		/// getter first. Each pair must keep its own order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		void set_IndexStatus([In] int nZIndex, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		object get_IndexStatus([In] int nZIndex, [MarshalAs(UnmanagedType.BStr), In] string Name);
		/// <summary>
		/// The DateTime is converted to an OLE Automation date on the way in, so only that format's
		/// range and precision reach the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void HandleNewData([MarshalAs(UnmanagedType.Interface), In] IBKData iEventSource, [In] int nZIndex, [In] DateTime time);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsInputsValid([In] int nZIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void MergeAttributesOnUpdate([In] int nZIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void MergeAttributesOnSourceSelection();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void HandleSourceSelection();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void FileWrite([MarshalAs(UnmanagedType.BStr), In] string filename);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void FileRead([MarshalAs(UnmanagedType.BStr), In] string filename);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CopyDataFromSource([In] int nSource);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetupDataFormatAsSource([In] int nSource);
		/// <summary>
		/// An attribute is addressed by three BSTRs (group name, group type and attribute name),
		/// and its value travels as a VARIANT in both directions.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		object get_AttributeValue([MarshalAs(UnmanagedType.BStr), In] string GroupName, [MarshalAs(UnmanagedType.BStr), In] string GroupType, [MarshalAs(UnmanagedType.BStr), In] string AttributeName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		void set_AttributeValue([MarshalAs(UnmanagedType.BStr), In] string GroupName, [MarshalAs(UnmanagedType.BStr), In] string GroupType, [MarshalAs(UnmanagedType.BStr), In] string AttributeName, [MarshalAs(UnmanagedType.Struct), In] object Value);
		/// <summary>
		/// Same addressing as AttributeValue, narrowed to one index along the given direction. In
		/// this getter the return attribute follows MethodImpl, which does not change the slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_IndexAttributeValue([In] DataDirectionType direction, [In] int nIndex, [MarshalAs(UnmanagedType.BStr), In] string GroupName, [MarshalAs(UnmanagedType.BStr), In] string GroupType, [MarshalAs(UnmanagedType.BStr), In] string AttributeName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		void set_IndexAttributeValue([In] DataDirectionType direction, [In] int nIndex, [MarshalAs(UnmanagedType.BStr), In] string GroupName, [MarshalAs(UnmanagedType.BStr), In] string GroupType, [MarshalAs(UnmanagedType.BStr), In] string AttributeName, [MarshalAs(UnmanagedType.Struct), In] object Value);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CopyGroup([In] DataDirectionType direction, [MarshalAs(UnmanagedType.BStr), In] string GroupName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void PluginsUpdated();
		/// <summary>
		/// Hidden like _GetDataValues and returns the same typed value. Its slot sits after
		/// PluginsUpdated, not beside the other data-value members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		AllDataValuesType _GetDataValuesPtr();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetupTagVectorsAsSource([In] int nSource);
		/// <summary>
		/// The setter is declared first here too, so it takes the earlier of the two slots.
		/// </summary>
		[DispId(0x6001002B)]
		bool EnableRecalculation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Clear();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsSourcesValid();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void HandleMergeAttributes();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void HandleNewSetup();
		/// <summary>
		/// These parameters carry no [In] attribute, but a BSTR and an int passed by value are
		/// marshaled in one direction only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ReadMultipleFunctions([MarshalAs(UnmanagedType.BStr)] string filename, int Index);
	}
}

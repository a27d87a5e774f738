/*
 * Declares managed bindings for a COM unit-parser class, a complex-number struct, a direction enum
 * and two attribute-collection interfaces, so managed code can call COM objects while the runtime
 * does the marshaling. No member has a managed body. Each extern member is marked for the runtime,
 * which turns the call into a COM call on the underlying object and converts strings to BSTRs and
 * objects to VARIANTs on the way. The class exposes its unit operations publicly and again through
 * explicit IBKUnitParser3 and IBKUnitParser implementations, so one object serves whichever
 * interface reference a caller holds. IBKAttributeGroups takes and returns BKAttributeGroup items
 * as well as BKAttributeGroups sub-collections.
 */
namespace NorreVan {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Class BKUnitParserClass
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB851294-34A0-11D5-ABE0-009027BE31CD")]
    public class BKUnitParserClass : IBKUnitParser2, BKUnitParser, IBKUnitParser3, IBKUnitParser {
        
        /// <summary>
        /// Read-only property whose getter carries the BStr return marshaling, so the COM string
        /// comes back as a managed string.
        /// </summary>
        [DispId(0x60020000)]
        public virtual extern string ErrorMessage {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The unit text goes out as a BSTR marked [In], so nothing is copied back into the
        /// argument. The method returns void, so callers read any result afterwards from this
        /// object's other members.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Parse([In()][MarshalAs(UnmanagedType.BStr)] string UnitStr);

        /// <summary>
        /// The argument is marshaled as an IBKUnitParser interface pointer, so any object exposing
        /// that interface can be passed, including another instance of this class.
        /// </summary>
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Copy([In()][MarshalAs(UnmanagedType.Interface)] IBKUnitParser iAnother);

        /// <summary>
        /// The bool parameter has no MarshalAs, so COM interop sends it as a VARIANT_BOOL, with
        /// true as -1 and false as 0.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UnitString(bool bReduce);
        
        /// <summary>
        /// Has the same signature and bool marshaling as UnitString but a separate DispId, so the
        /// two are distinct COM members.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SimpleAsciiUnitString(bool bReduce);
        
        /// <summary>
        /// Returns two results from one call: the string as a BSTR, and the scale written through a
        /// pointer to a double that the runtime copies into the out argument.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BasicUnitsAndScaleString(out double Scale);

        /// <summary>
        /// Exposes only a getter, so managed code cannot assign the scale through this property.
        /// </summary>
        [DispId(0x60020006)]
        public virtual extern double Scale {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only string counterpart of Scale, marshaled as a BSTR.
        /// </summary>
        [DispId(0x60020007)]
        public virtual extern string ScaleString {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes and returns nothing, so any effect stays in the COM object's own state.
        /// </summary>
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearScale();

        /// <summary>
        /// Read-only double property. Its getter is the only accessor declared.
        /// </summary>
        [DispId(0x60020009)]
        public virtual extern double DenominatorQuantity {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The other parser is passed as an IBKUnitParser interface pointer, and the answer comes
        /// back as a VARIANT_BOOL that becomes a managed bool.
        /// </summary>
        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsCompatibleWith([In()][MarshalAs(UnmanagedType.Interface)] IBKUnitParser iAnother);

        /// <summary>
        /// IndexerName renames the indexer's underlying property to NumeratorPower so it matches
        /// the COM member under DispId 0x6002000B. C# callers still write parser[unit] to read or
        /// assign a numerator power for the named unit.
        /// </summary>
        [IndexerName("NumeratorPower")]
        [DispId(0x6002000B)]
        public virtual extern double this[[In()][MarshalAs(UnmanagedType.BStr)] string Unit] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The setter's value parameter is marked [In], so the assigned double is only sent to
            // the COM object and never copied back.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The double is passed by value, and the formatted text returns as a BSTR converted to a
        /// managed string.
        /// </summary>
        [DispId(0x60020011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FormatNumber([In()]double Value);
        
        /// <summary>
        /// Looks up a double for the unit named in the BSTR argument.
        /// </summary>
        [DispId(0x60020013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double DbReferenceForUnit([In()][MarshalAs(UnmanagedType.BStr)] string Unit);

        /// <summary>
        /// Like Sqrt and Square, it takes no arguments and returns nothing, so it acts only on the
        /// object's current state.
        /// </summary>
        [DispId(0x60020014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SqrtTotalRMS();
        
        /// <summary>
        /// Its DispId sits in the 0x60030000 range rather than the 0x60020000 range used by the
        /// members above. In this class its explicit form appears under IBKUnitParser3 but not
        /// under IBKUnitParser.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FormatAndSetUnit([MarshalAs(UnmanagedType.Interface)] IBKData iData);
        
        /// <summary>
        /// Together with set_DenominatorPower, forms one indexed COM property under DispId
        /// 0x6002000D. C# allows only one indexer, and NumeratorPower already uses it, so these
        /// accessors are declared as SpecialName methods that callers invoke directly, for example
        /// get_DenominatorPower(unit).
        /// </summary>
        [DispId(0x6002000D)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_DenominatorPower([In()][MarshalAs(UnmanagedType.BStr)] string Unit);

        /// <summary>
        /// The unit comes first and the new power last, following the COM property-put convention
        /// in which the assigned value is the final argument.
        /// </summary>
        [DispId(0x6002000D)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DenominatorPower([In()][MarshalAs(UnmanagedType.BStr)] string Unit, [In()]double Power);

        /// <summary>
        /// Takes a unit string as a BSTR and returns nothing, so its effect is seen only through
        /// the object's other members.
        /// </summary>
        [DispId(0x6002000F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Multiply([In()][MarshalAs(UnmanagedType.BStr)] string UnitStr);
        
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Sqrt();
        
        [DispId(0x60020012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Square();
        
        /// <summary>
        /// The explicit IBKUnitParser3 implementations below answer calls made through an
        /// IBKUnitParser3 reference. Like the public members, they are extern with runtime-provided
        /// bodies and declare no DispId of their own.
        /// </summary>
        extern string IBKUnitParser3.ErrorMessage {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The signature must match IBKUnitParser3.Parse exactly, including the [In] BStr
        /// marshaling, or the explicit implementation will not bind to the interface member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser3.Parse([In()][MarshalAs(UnmanagedType.BStr)] string UnitStr);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser3.Copy([In()][MarshalAs(UnmanagedType.Interface)] IBKUnitParser iAnother);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKUnitParser3.UnitString(bool bReduce);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKUnitParser3.SimpleAsciiUnitString(bool bReduce);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKUnitParser3.BasicUnitsAndScaleString(out double Scale);
        
        extern double IBKUnitParser3.Scale {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        extern string IBKUnitParser3.ScaleString {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser3.ClearScale();
        
        extern double IBKUnitParser3.DenominatorQuantity {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBKUnitParser3.IsCompatibleWith([In()][MarshalAs(UnmanagedType.Interface)] IBKUnitParser iAnother);
        
        /// <summary>
        /// Explicit form of the indexer for IBKUnitParser3. Its getter and setter pair matches the
        /// public NumeratorPower indexer.
        /// </summary>
        extern double IBKUnitParser3.this[[In()][MarshalAs(UnmanagedType.BStr)] string Unit] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser3.Multiply([In()][MarshalAs(UnmanagedType.BStr)] string UnitStr);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser3.Sqrt();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKUnitParser3.FormatNumber([In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser3.Square();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern double IBKUnitParser3.DbReferenceForUnit([In()][MarshalAs(UnmanagedType.BStr)] string Unit);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser3.SqrtTotalRMS();
        
        /// <summary>
        /// Receives the data object as an interface pointer, like the public FormatAndSetUnit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser3.FormatAndSetUnit([MarshalAs(UnmanagedType.Interface)] IBKData iData);
        
        /// <summary>
        /// Public and virtual, returning a bool marshaled as VARIANT_BOOL, so callers can reach it
        /// directly on the class without casting to an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RequiresParanthesisInCombinedExpresion();

        /// <summary>
        /// The explicit IBKUnitParser implementations below mirror the IBKUnitParser3 set, minus
        /// FormatAndSetUnit, for callers holding an IBKUnitParser reference.
        /// </summary>
        extern string IBKUnitParser.ErrorMessage {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser.Parse([In()][MarshalAs(UnmanagedType.BStr)] string UnitStr);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser.Copy([In()][MarshalAs(UnmanagedType.Interface)] IBKUnitParser iAnother);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKUnitParser.UnitString(bool bReduce);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKUnitParser.SimpleAsciiUnitString(bool bReduce);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKUnitParser.BasicUnitsAndScaleString(out double Scale);

        extern double IBKUnitParser.Scale {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        extern string IBKUnitParser.ScaleString {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser.ClearScale();
        
        extern double IBKUnitParser.DenominatorQuantity {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBKUnitParser.IsCompatibleWith([In()][MarshalAs(UnmanagedType.Interface)] IBKUnitParser iAnother);
        
        /// <summary>
        /// Explicit indexer for IBKUnitParser. Reads and writes go through the same
        /// runtime-provided accessors as the other two indexer forms.
        /// </summary>
        extern double IBKUnitParser.this[[In()][MarshalAs(UnmanagedType.BStr)] string Unit] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser.Multiply([In()][MarshalAs(UnmanagedType.BStr)] string UnitStr);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser.Sqrt();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBKUnitParser.FormatNumber([In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser.Square();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern double IBKUnitParser.DbReferenceForUnit([In()][MarshalAs(UnmanagedType.BStr)] string Unit);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBKUnitParser.SqrtTotalRMS();
    }
    
    /// <summary>
    /// Sequential layout with Pack=8 places Real at byte offset 0 and Imaginary at offset 8, for 16
    /// bytes in all. Reordering or retyping the fields changes the layout the native side sees.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct ComplexDataType {
        
        public double Real;
        
        public double Imaginary;
    }
    
    /// <summary>
    /// The values cross COM as their integers, for example DataDirectionNA as 4. Renumbering or
    /// reordering the members changes what the COM side receives.
    /// </summary>
    [Guid("EBE735D0-938C-11D4-AB53-009027BE31CD")]
    public enum DataDirectionType {

        DataDirectionX = 0,

        DataDirectionZ = 1,

        DataDirectionHorizontal = 2,

        DataDirectionVertical = 3,

        DataDirectionNA = 4,
    }

    /// <summary>
    /// Interface IBKAttributeGroup
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [Guid("1335C8F5-FB1D-11D3-AAE2-009027BE31CD")]
    public interface IBKAttributeGroup : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 marks this as the COM enumeration member. The custom marshaler wraps the
        /// returned IEnumVARIANT in a managed IEnumerator so foreach works, and new hides
        /// IEnumerable.GetEnumerator so this COM-bound version is used. Because the interface is
        /// dual, declaration order sets the vtable slots, so members must not be reordered or
        /// inserted.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The attribute is sent as an interface pointer, so the collection receives a reference to
        /// the caller's object rather than a managed copy.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In()][MarshalAs(UnmanagedType.Interface)] BKAttribute Item);
        
        /// <summary>
        /// UnmanagedType.Struct sends the object as a VARIANT. The runtime picks the variant type
        /// from the boxed value, so an int travels as VT_I4 and a string as VT_BSTR, and the COM
        /// side decides how to read Index.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()][MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Takes another group as an interface pointer. The operation runs entirely on the COM
        /// side.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Copy([In()][MarshalAs(UnmanagedType.Interface)] BKAttributeGroup Another);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its effect is visible only through later
        /// enumeration.
        /// </summary>
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }
    
    /// <summary>
    /// Interface IBKAttributeGroups
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [Guid("8EA14680-7FF9-11D4-AB42-009027BE31CD")]
    public interface IBKAttributeGroups : System.Collections.IEnumerable {
        
        /// <summary>
        /// The same enumeration binding as in IBKAttributeGroup, so foreach over a groups
        /// collection yields its items through the custom marshaler. Member order again fixes the
        /// vtable slots.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FRestricted)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Adds a group by interface pointer. This mirrors IBKAttributeGroup.Add, but takes groups
        /// instead of single attributes.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In()][MarshalAs(UnmanagedType.Interface)] BKAttributeGroup Item);
        
        /// <summary>
        /// The index is marshaled as a VARIANT, in the same way as IBKAttributeGroup.Remove.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes another BKAttributeGroups collection as an interface pointer.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Copy([In()][MarshalAs(UnmanagedType.Interface)] BKAttributeGroups Another);
        
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        
        /// <summary>
        /// Returns a BKAttributeGroups collection, so its result can be enumerated, filtered again
        /// or passed to Copy.
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BKAttributeGroups FindGroupsOfType([In()][MarshalAs(UnmanagedType.BStr)] string Type);
        
        /// <summary>
        /// Returns a single BKAttributeGroup rather than a collection. The type name is sent as a
        /// BSTR, as in the other type-based lookups.
        /// </summary>
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BKAttributeGroup FindSingleGroupOfType([In()][MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// Takes the same BSTR type argument as the two find methods but returns nothing, so its
        /// effect shows only in later enumeration or lookups.
        /// </summary>
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveGroupsOfType([In()][MarshalAs(UnmanagedType.BStr)] string Type);
    }
}

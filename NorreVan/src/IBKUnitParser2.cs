/*
 * Declares a COM dual interface with no managed code: each member is an InternalCall that the
 * runtime forwards to the COM object behind it, by vtable slot or by DispId. It derives from
 * IBKUnitParser and repeats all of that interface's members, then adds one that takes an IBKData.
 * Callers get it by casting a COM object, and that cast queries the object for the interface's
 * GUID. Strings cross as BSTRs, which the marshaller allocates and frees on each call.
 */
namespace NorreVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Derived dual interface: the base members are redeclared with new so this vtable repeats the
    /// IBKUnitParser slots before the added one.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5DD2540B-4160-4BF7-921E-AD02F2E6FCC7"), ComImport]
    public interface IBKUnitParser2 : NorreVan.IBKUnitParser
    {
        /// <summary>
        /// Read-only from here, since only a getter is declared; the returned BSTR is turned into a
        /// managed string and the native copy is released by the marshaller.
        /// </summary>
        [DispId(0x60020000)]
        new string ErrorMessage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The DispIds match the base interface, so late-bound calls reach the same members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        new void Parse([In, MarshalAs(UnmanagedType.BStr)] string UnitStr);
        /// <summary>
        /// The parameter is typed as the base interface, so an object reached through either
        /// IBKUnitParser or IBKUnitParser2 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        new void Copy([In, MarshalAs(UnmanagedType.Interface)] NorreVan.IBKUnitParser iAnother);
        /// <summary>
        /// With no MarshalAs, a bool parameter on a COM interface is marshalled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string UnitString(bool bReduce);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        new string SimpleAsciiUnitString(bool bReduce);
        /// <summary>
        /// The scale comes back through the out parameter alongside the returned string, so one
        /// call yields both.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        new string BasicUnitsAndScaleString(out double Scale);
        [DispId(0x60020006)]
        new double Scale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] get; }
        [DispId(0x60020007)]
        new string ScaleString { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        new void ClearScale();
        [DispId(0x60020009)]
        new double DenominatorQuantity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        new bool IsCompatibleWith([In, MarshalAs(UnmanagedType.Interface)] NorreVan.IBKUnitParser iAnother);
        /// <summary>
        /// IndexerName sets the property name to NumeratorPower; C# callers still write
        /// parser["unit"] and can both read and assign the power.
        /// </summary>
        [IndexerName("NumeratorPower"), DispId(0x6002000b)]
        new double this[[In, MarshalAs(UnmanagedType.BStr)] string Unit] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)] [param: In] set; }
        /// <summary>
        /// The redeclarations, the base's properties among them, keep the base interface's order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002000d)]
        new double get_DenominatorPower([In, MarshalAs(UnmanagedType.BStr)] string Unit);
        /// <summary>
        /// C# allows only one indexer per parameter list, and NumeratorPower already uses a single
        /// string, so DenominatorPower appears as a SpecialName get/set pair that shares one DispId
        /// like the two accessors of one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002000d)]
        new void set_DenominatorPower([In, MarshalAs(UnmanagedType.BStr)] string Unit, [In] double Power);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        new void Multiply([In, MarshalAs(UnmanagedType.BStr)] string UnitStr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        new void Sqrt();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        new string FormatNumber([In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        new void Square();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        new double DbReferenceForUnit([In, MarshalAs(UnmanagedType.BStr)] string Unit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        new void SqrtTotalRMS();
        /// <summary>
        /// The only member added over IBKUnitParser; its DispId starts a new range so it cannot
        /// clash with the base's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void FormatAndSetUnit([MarshalAs(UnmanagedType.Interface)] NorreVan.IBKData iData);
    }
}

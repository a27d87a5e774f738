/*
 * Declares a dual COM interface for parsing a unit string and then reading or reshaping the parsed
 * unit. Parse returns nothing, so its outcome is read through other members of the same instance:
 * ErrorMessage, the string forms, Scale, and the per-unit numerator and denominator powers.
 * Multiply, Sqrt, Square, SqrtTotalRMS and ClearScale return nothing either, so they act on that
 * shared instance state in place.
 */
namespace NorreVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CB851293-34A0-11D5-ABE0-009027BE31CD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IBKUnitParser
    {
        [DispId(0x60020000)]
        string ErrorMessage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Parse([In, MarshalAs(UnmanagedType.BStr)] string UnitStr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)] NorreVan.IBKUnitParser iAnother);
        /// <summary>
        /// The bool has no MarshalAs, so COM interop passes it as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UnitString(bool bReduce);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        string SimpleAsciiUnitString(bool bReduce);
        /// <summary>
        /// Two values come back from one COM call: the string as the return value and the scale
        /// through the out double, which is marshaled as a by-reference argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BasicUnitsAndScaleString(out double Scale);

        [DispId(0x60020006)]
        double Scale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] get; }

        [DispId(0x60020007)]
        string ScaleString { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void ClearScale();

        [DispId(0x60020009)]
        double DenominatorQuantity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        bool IsCompatibleWith([In, MarshalAs(UnmanagedType.Interface)] NorreVan.IBKUnitParser iAnother);

        /// <summary>
        /// IndexerName publishes this indexer to COM as NumeratorPower, so C# reads parser[unit]
        /// while COM clients see a NumeratorPower property that takes a unit string.
        /// </summary>
        [IndexerName("NumeratorPower"), DispId(0x6002000b)]
        double this[[In, MarshalAs(UnmanagedType.BStr)] string Unit] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)] [param: In] set; }

        /// <summary>
        /// C# allows only one indexer name per type, so DenominatorPower is declared as SpecialName
        /// get_/set_ methods that share one DispId, matching the get and put of the COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002000d)]
        double get_DenominatorPower([In, MarshalAs(UnmanagedType.BStr)] string Unit);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002000d)]
        void set_DenominatorPower([In, MarshalAs(UnmanagedType.BStr)] string Unit, [In] double Power);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void Multiply([In, MarshalAs(UnmanagedType.BStr)] string UnitStr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        void Sqrt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatNumber([In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        void Square();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        double DbReferenceForUnit([In, MarshalAs(UnmanagedType.BStr)] string Unit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        void SqrtTotalRMS();
    }
}

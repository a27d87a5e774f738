/*
 * Declares managed views of native COM interfaces and the structures they pass, so .NET code can
 * call a unit-expression parser, a data-limit check, a string enumerator and a byte stream. Each
 * interface is ComImport with a fixed GUID and each member is InternalCall, so the runtime
 * forwards every call to the COM object's vtable slot; member declaration order is therefore slot
 * order and must not be changed. Members return plain values instead of HRESULTs, so a failing
 * HRESULT from the native side is raised as an exception. The structs use sequential layout with
 * explicit packing so their bytes match what the native methods read and write.
 */
namespace NorreVan {
    
    
    /// <summary>
    /// Dual and dispatchable, so a caller can bind either through the vtable or late through
    /// IDispatch using the DispId values below; changing a DispId breaks late-bound callers even
    /// when vtable callers still work.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8EEF6124-A27D-4AFA-8CB5-133F98C1868E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBKUnitParser3 : NorreVan.IBKUnitParser2 {
        
        /// <summary>
        /// Read-only; the native side returns a BSTR, which the marshaller turns into a managed
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743808)))]
        string ErrorMessage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743808)))]
            get;
        }
        
        /// <summary>
        /// The managed string is marshalled in as a BSTR, so the callee works on its own copy and
        /// nothing it does is reflected back into UnitStr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743809)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Parse([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string UnitStr);
        
        /// <summary>
        /// Takes the base IBKUnitParser interface, so any object exposing that interface can be
        /// passed, not only an IBKUnitParser3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743810)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Copy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] NorreVan.IBKUnitParser iAnother);
        
        /// <summary>
        /// In COM interop a bool parameter or return without MarshalAs travels as a VARIANT_BOOL;
        /// the same holds for the other bool members of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743811)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string UnitString(bool bReduce);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743812)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SimpleAsciiUnitString(bool bReduce);
        
        /// <summary>
        /// Returns two results at once: the string is the return value and the double comes back
        /// through the out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743813)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string BasicUnitsAndScaleString(out double Scale);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743814)))]
        double Scale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743814)))]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743815)))]
        string ScaleString {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743815)))]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743816)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearScale();
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743817)))]
        double DenominatorQuantity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743817)))]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743818)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsCompatibleWith([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] NorreVan.IBKUnitParser iAnother);
        
        /// <summary>
        /// IndexerName makes C# expose this indexer under the name NumeratorPower; the get and set
        /// accessors share one DISPID, since IDispatch tells a property read from a write by its
        /// invoke flags.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("NumeratorPower")]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743819)))]
        double this[[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Unit] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743819)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743819)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Declared as plain methods with SpecialName rather than as an indexer, so C# code calls
        /// get_DenominatorPower and set_DenominatorPower directly; the getter and setter share one
        /// DISPID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743821)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        double get_DenominatorPower([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Unit);
        
        /// <summary>
        /// Power, the last argument, is the value being assigned for the named Unit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743821)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_DenominatorPower([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Unit, [System.Runtime.InteropServices.InAttribute()] double Power);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743823)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Multiply([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string UnitStr);
        
        /// <summary>
        /// Sqrt, Square and SqrtTotalRMS take no arguments and return nothing, so any effect they
        /// have can only show up through the object's other members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743824)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Sqrt();
        
        /// <summary>
        /// Turns a double into a BSTR that the marshaller converts into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743825)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FormatNumber([System.Runtime.InteropServices.InAttribute()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743826)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Square();
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743827)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double DbReferenceForUnit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Unit);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743828)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SqrtTotalRMS();
        
        /// <summary>
        /// This member and the next use DISPIDs outside the consecutive run above; late-bound
        /// callers must use these exact values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809344)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FormatAndSetUnit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] NorreVan.IBKData iData);
        
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610874880)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RequiresParanthesisInCombinedExpresion();
    }
    
    /// <summary>
    /// IUnknown-only, so there is no IDispatch path; calls go through the vtable alone.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("09C4F5E0-9393-11D4-AB53-009027BE31CD")]
    public interface IDataLimitsCheck {
        
        /// <summary>
        /// Returns nothing, so a caller learns of a failed check only through an exception raised
        /// from the returned HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CheckLimit(NorreVan.DataDirectionType direction, int size);
    }
    
    /// <summary>
    /// Carries the IID of the standard Windows string enumerator; the member named RemoteNext
    /// occupies the slot that follows IUnknown.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("00000101-0000-0000-C000-000000000046")]
    public interface IEnumString {
        
        /// <summary>
        /// rgelt is a single string, so one element at most comes back per call; pceltFetched
        /// reports how many were actually returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.InAttribute()] uint celt, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string rgelt, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.InAttribute()] uint celt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Hands back a second enumerator through the out parameter; the returned object is its own
        /// COM reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out NorreVan.IEnumString ppenum);
    }
    
    /// <summary>
    /// Carries the IID of the standard Windows sequential stream interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    public interface ISequentialStream {
        
        /// <summary>
        /// pv is passed by address as a byte, and cb tells the callee how many bytes starting at
        /// that address it may fill; pcbRead reports how many it did fill.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbRead);
        
        /// <summary>
        /// Mirrors RemoteRead: cb bytes starting at the address of pv are handed to the stream, and
        /// pcbWritten reports how many were taken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite([System.Runtime.InteropServices.InAttribute()] ref byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbWritten);
    }
    
    /// <summary>
    /// Redeclares the two ISequentialStream members first, because the runtime builds a ComImport
    /// interface's slots only from the members declared on that interface; dropping them would
    /// shift every later slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0000000C-0000-0000-C000-000000000046")]
    public interface IStream : NorreVan.ISequentialStream {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbRead);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite([System.Runtime.InteropServices.InAttribute()] ref byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// The move is a signed 64-bit value so a seek can go backwards; the resulting position
        /// comes back unsigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSeek([System.Runtime.InteropServices.InAttribute()] NorreVan._LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.InAttribute()] uint dwOrigin, out NorreVan._ULARGE_INTEGER plibNewPosition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSize([System.Runtime.InteropServices.InAttribute()] NorreVan._ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Reports bytes read and bytes written separately, so a caller can tell when the
        /// destination took fewer bytes than were read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteCopyTo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] NorreVan.IStream pstm, [System.Runtime.InteropServices.InAttribute()] NorreVan._ULARGE_INTEGER cb, out NorreVan._ULARGE_INTEGER pcbRead, out NorreVan._ULARGE_INTEGER pcbWritten);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit([System.Runtime.InteropServices.InAttribute()] uint grfCommitFlags);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revert();
        
        /// <summary>
        /// UnlockRegion takes the same offset, length and lock type, so a caller releases a lock by
        /// repeating the values it passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockRegion([System.Runtime.InteropServices.InAttribute()] NorreVan._ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] NorreVan._ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockRegion([System.Runtime.InteropServices.InAttribute()] NorreVan._ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] NorreVan._ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
        
        /// <summary>
        /// Fills a tagSTATSTG whose layout must match the native structure; grfStatFlag is passed
        /// straight through to the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stat(out NorreVan.tagSTATSTG pstatstg, [System.Runtime.InteropServices.InAttribute()] uint grfStatFlag);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out NorreVan.IStream ppstm);
    }
    
    /// <summary>
    /// The values are explicit and travel as integers, so renumbering a member changes its meaning
    /// on the native side.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("39202D52-4139-11D4-AB16-009027BE31CD")]
    public enum NumericFormat {
        
        NumericFormatInteger = 0,
        
        NumericFormatReal = 1,
        
        NumericFormatComplex = 2,
        
        NumericFormatBoolean = 3,
        
        NumericFormatDateTime = 4,
        
        NumericFormatSingle = 5,
        
        NumericFormatSingleComplex = 6,
    }
    
    /// <summary>
    /// Two floats in sequence make eight bytes per element, so a native array of these is laid out
    /// as alternating real and imaginary parts.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct SingleComplexDataType {
        
        public float Real;
        
        public float Imaginary;
    }
    
    /// <summary>
    /// ComConversionLoss marks that type information was lost in conversion, which is why each data
    /// field is a bare IntPtr; reading one means copying from native memory with the right element
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct VectorValuesType {
        
        /// <summary>
        /// The seven pointer fields below appear in the same order as the seven NumericFormat
        /// members.
        /// </summary>
        public NorreVan.NumericFormat format;
        
        /// <summary>
        /// Used as an element count for the data fields; no field here states who frees the memory
        /// they point to.
        /// </summary>
        public int nLength;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr IntegerData;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr FloatingPointData;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr ComplexData;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr BooleanData;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr DateTimeData;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr SingleFloatingPointData;
        
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr SingleComplexData;
    }
    
    /// <summary>
    /// A 64-bit count split into halves; the full value is ((ulong)dwHighDateTime &lt;&lt; 32) |
    /// dwLowDateTime, so high 1 and low 0 give 4294967296, and that combined value can be passed to
    /// DateTime.FromFileTimeUtc.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME {
        
        public uint dwLowDateTime;
        
        public uint dwHighDateTime;
    }
    
    /// <summary>
    /// Wraps one signed 64-bit value so the struct matches the native signed large-integer layout
    /// used by RemoteSeek.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER {
        
        public long QuadPart;
    }
    
    /// <summary>
    /// Unsigned counterpart used for sizes, offsets and byte counts in IStream.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER {
        
        public ulong QuadPart;
    }
    
    /// <summary>
    /// Field order and the 8-byte packing must match the native structure, since Stat writes into
    /// it as raw memory before the marshaller converts it.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct tagSTATSTG {
        
        /// <summary>
        /// Arrives as a native wide string that the marshaller converts into a managed string; it
        /// can be null when the stream returns no name.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwcsName;
        
        public uint Type;
        
        public NorreVan._ULARGE_INTEGER cbSize;
        
        /// <summary>
        /// The three FILETIME fields hold the modification, creation and access times in that
        /// order.
        /// </summary>
        public NorreVan._FILETIME mtime;
        
        public NorreVan._FILETIME ctime;
        
        public NorreVan._FILETIME atime;
        
        public uint grfMode;
        
        public uint grfLocksSupported;
        
        /// <summary>
        /// A 16-byte Guid, so its offset depends on the packing of every field before it.
        /// </summary>
        public System.Guid clsid;
        
        public uint grfStateBits;
        
        public uint reserved;
    }
}

/*
 * Gives managed code typed access to COM interfaces of a native component: calculator plugin lists
 * and parameters, script values, sibling notification, clipboard, colors, compressed value arrays,
 * cookie paths, criteria and control elements. Every interface here is a ComImport declaration
 * with a fixed GUID. Casting a runtime callable wrapper to one makes the runtime call
 * QueryInterface for that GUID, and each call then goes to the native vtable slot that matches the
 * member's position in the declaration. Strings cross as BSTRs, and object parameters cross as
 * IUnknown, IDispatch or VARIANT as their MarshalAs attributes say; since no member uses
 * PreserveSig, a failing HRESULT comes back as an exception. IGcxCalculatorPlugins3 and IGcxCtrl3
 * repeat their base members with new, because a COM vtable is laid out only from members declared
 * in the managed interface itself, and no state is held on the managed side.
 */
namespace GCXLib {
    
    
    /// <summary>
    /// Hidden IUnknown-based interface: TypeLibType 16 is FHidden and InterfaceType 1 is
    /// InterfaceIsIUnknown, so it has no IDispatch slots and is called only early-bound through the
    /// vtable. Its members cover an indexed plugin list (count, get, create from a ProgID, insert
    /// an existing object, remove), parameters addressed by a string name, and a separate cursor
    /// plugin list that, through this interface, can only be appended to or cleared. Indexes are
    /// passed unchanged, so any range check and its failing HRESULT come from the component.
    /// Reordering members shifts every later slot and makes calls reach the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("586B898D-7066-447B-814B-30D8C35DDEE5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxCalculatorPlugins2 : GCXLib.IGcxCalculatorPlugins {
        
        /// <summary>
        /// Return Type: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPluginCount();
        
        /// <summary>
        /// Return Type: IUnknown*
        ///nIndex: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetPluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Return Type: void
        ///nIndex: int
        ///bstrProgID: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreatePluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProgID);
        
        /// <summary>
        /// Return Type: void
        ///nIndex: int
        ///punkObj: IUnknown*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertPluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkObj);
        
        /// <summary>
        /// Return Type: int
        ///nIndex: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RemovePluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Return Type: IUnknown*
        ///bstrParam: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetPluginFromParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParam);
        
        /// <summary>
        /// Return Type: void
        ///bstrParam: BSTR->wchar_t*
        ///newVal: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParamValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Return Type: BSTR->wchar_t*
        ///bstrParam: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetParamValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParam);
        
        /// <summary>
        /// Return Type: int
        ///bstrPlugin: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPluginApplicable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPlugin);
        
        /// <summary>
        /// Return Type: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCursorPluginCount();
        
        /// <summary>
        /// Return Type: IUnknown*
        ///nIndex: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetCursorPluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Return Type: void
        ///bstrProgID: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCursorPlugin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProgID);
        
        /// <summary>
        /// Return Type: void
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCursorPlugins();
    }
    
    /// <summary>
    /// Successor of IGcxCalculatorPlugins2 with its own GUID. It redeclares, with new and in the
    /// same order, each of the thirteen members declared in IGcxCalculatorPlugins2, because a
    /// ComImport vtable is built only from this interface's own members. Without the repeats,
    /// SetParamValueSkipInternalUpdate would take the first slot and every other call would land on
    /// the wrong native method. The added method comes last and takes the same two BSTRs as
    /// SetParamValue plus bSkip, which is passed as a raw 32-bit int with no bool conversion.
    /// Casting an object that does not answer this GUID throws InvalidCastException, so callers can
    /// test with is or as before using the extra method.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5054A213-2CC4-498C-9D4E-D27168C1A024")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxCalculatorPlugins3 : GCXLib.IGcxCalculatorPlugins2 {
        
        /// <summary>
        /// Return Type: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int GetPluginCount();
        
        /// <summary>
        /// Return Type: IUnknown*
        ///nIndex: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        new object GetPluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Return Type: void
        ///nIndex: int
        ///bstrProgID: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void CreatePluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProgID);
        
        /// <summary>
        /// Return Type: void
        ///nIndex: int
        ///punkObj: IUnknown*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void InsertPluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkObj);
        
        /// <summary>
        /// Return Type: int
        ///nIndex: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int RemovePluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Return Type: IUnknown*
        ///bstrParam: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        new object GetPluginFromParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParam);
        
        /// <summary>
        /// Return Type: void
        ///bstrParam: BSTR->wchar_t*
        ///newVal: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SetParamValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Return Type: BSTR->wchar_t*
        ///bstrParam: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetParamValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParam);
        
        /// <summary>
        /// Return Type: int
        ///bstrPlugin: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int GetPluginApplicable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPlugin);
        
        /// <summary>
        /// Return Type: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int GetCursorPluginCount();
        
        /// <summary>
        /// Return Type: IUnknown*
        ///nIndex: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        new  object GetCursorPluginAt([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Return Type: void
        ///bstrProgID: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddCursorPlugin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProgID);
        
        /// <summary>
        /// Return Type: void
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ClearCursorPlugins();
        
        /// <summary>
        /// Return Type: void
        ///bstrParam: BSTR->wchar_t*
        ///newVal: BSTR->wchar_t*
        ///bSkip: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParamValueSkipInternalUpdate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal, [System.Runtime.InteropServices.InAttribute()] int bSkip);
    }
    
    /// <summary>
    /// Dual interface: TypeLibType 4160 is FDual (64) plus FDispatchable (4096), and with no
    /// InterfaceType attribute the runtime treats it as dual. Its vtable therefore begins with the
    /// IDispatch methods, and these members follow in declaration order. The DispId values serve
    /// late-bound IDispatch callers, while managed early-bound calls use the vtable, so both the
    /// order and the ids must stay as they are. The summaries' "long" is the 32-bit COM long, which
    /// is why those members use C# int; a C# long there would expect 64 bits where the component
    /// supplies 32.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("59F05BC7-87B2-4D71-89CD-5A1397148F68")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IGcxCalculatorScript {
        
        /// <summary>
        /// Return Type: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string unitx {
            // Only a get accessor is declared, so assigning unitx does not compile. The BSTR the
            // component returns is copied into a managed string and then released by the
            // marshaler.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Return Type: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        string unity {
            // Has the same read-only BSTR shape as unitx, with the next DispId and the next vtable
            // slot. A null BSTR from the component arrives as a null string, not an empty one.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Return Type: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        string unitz {
            // Third read-only unit string. Code that reads all three should expect whatever the
            // component returns, null included, because nothing here substitutes a default.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// IndexerName("value") names the CLR property value, so its accessors are get_value and
        /// set_value, while C# callers still write script["key"]. The key travels as a BSTR, and
        /// the value travels as a VARIANT in both directions. For example, a VT_R8 result arrives
        /// as a boxed double, VT_BSTR arrives as a string, and assigning null sends VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("value")]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        object this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey] {
            // UnmanagedType.Struct on an object return means VARIANT, so callers must cast or
            // convert the boxed result. A variant of an unexpected type shows up as a different
            // boxed CLR type rather than as an error, so code that casts straight to double throws
            // InvalidCastException in that case.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The assigned object is converted to a VARIANT according to its runtime type. For
            // example, an int becomes VT_I4 and a string becomes VT_BSTR, and the component
            // decides whether it accepts that type for the given key.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Return Type: double
        ///nIndex: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        double get_ValueAt([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Return Type: long
        ///value: double
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        int get_indexOf([System.Runtime.InteropServices.InAttribute()] double value);
        
        /// <summary>
        /// Return Type: long
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        int State {
            // State has no setter here. Each read makes a fresh vtable call, so two reads can
            // differ if the component's state changes between them.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            get;
        }
    }
    
    /// <summary>
    /// Hidden IUnknown-based interface with one method. It receives another calculator, marshaled
    /// as an IGcxCalculator interface pointer, together with an event number. Because the interface
    /// is ComImport, a managed class can implement it and hand itself to native code, which then
    /// reaches OnSiblingEvent through a COM callable wrapper. What each nEvent value means is
    /// decided by the component, not by this declaration.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CBBDC106-9B54-48A4-B0CF-D811F41437C4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxCalculatorSibling {
        
        /// <summary>
        /// Return Type: void
        ///pSibling: IGcxCalculator*
        ///nEvent: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSiblingEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxCalculator pSibling, [System.Runtime.InteropServices.InAttribute()] int nEvent);
    }
    
    /// <summary>
    /// Hidden IUnknown-based clipboard interface. CopyEx and Paste both take a dwFormat int and
    /// return nothing, so a failure shows up only as an exception from a failing HRESULT. The
    /// DispId on TextFormat has no effect on calls, because the interface has no IDispatch and
    /// every member is bound by its vtable position.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("82A569C1-AFAF-4708-8AC8-FD1ACAC72174")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxClipboard {
        
        /// <summary>
        /// Return Type: void
        ///dwFormat: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyEx([System.Runtime.InteropServices.InAttribute()] int dwFormat);
        
        /// <summary>
        /// Return Type: void
        ///dwFormat: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Paste([System.Runtime.InteropServices.InAttribute()] int dwFormat);
        
        /// <summary>
        /// TextFormat is read and written as a plain 32-bit int with no marshaling conversion. Any
        /// check on the format code happens inside the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        int TextFormat {
            // The getter returns the component's current format code as it is; nothing on the
            // managed side caches it between reads.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the int by value, so InAttribute only restates that nothing is
            // copied back to the caller.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Hidden IUnknown-based color interface. GetName and GetTag return BSTRs, value and Value2 are
    /// read and written as 32-bit unsigned words, and Gradient is a signed int. Using uint keeps
    /// values at or above 0x80000000 positive; holding them in an int would turn them negative, and
    /// comparisons against them would flip.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6C9D0813-7719-4037-A8F4-711AE33474A4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxColor {
        
        /// <summary>
        /// Return Type: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetName();
        
        /// <summary>
        /// Return Type: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTag();
        
        /// <summary>
        /// Return Type: unsigned int
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        uint value {
            // Reads value as a uint. The property name is lowercase and must be written exactly
            // that way from C#, which is case-sensitive.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes go straight to the component with no managed caching, so a later read returns
            // whatever the component actually stored.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Return Type: unsigned int
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        uint Value2 {
            // Value2 has its own getter and setter slots after value's two slots. Nothing in this
            // declaration ties it to value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assigning Value2 leaves value untouched on the managed side; any coupling between
            // the two lives inside the component.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Return Type: long
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        int Gradient {
            // Gradient is declared as int, unlike the two uint properties, because the summary's
            // "long" is the signed 32-bit COM long.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the int by value. A gradient code the component does not accept
            // can only come back as a failing HRESULT, which the runtime turns into an exception.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Hidden IUnknown-based interface. It maps color names to uint values and back, exposes a
    /// count with indexed access, and shows a picker. GetColorCnt and GetColorAt pair a count with
    /// an int index that is passed unchanged. PickerPopup passes the window handle as a ref
    /// _RemotableHandle, so the structure's address goes to the component, and InAttribute means
    /// nothing is copied back. The tagPOINT travels by value, and curVal and the uint result use
    /// the same color encoding as GetColorFromName. ComAliasName only records the COM type name
    /// wireHWND in metadata and does not change marshaling.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8E89BF27-3046-4A97-85AB-0DB5F4E9C77E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxColorManager {
        
        /// <summary>
        /// Return Type: unsigned int
        ///bstrName: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetColorFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Return Type: BSTR->wchar_t*
        ///rgb: unsigned int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNameFromColor([System.Runtime.InteropServices.InAttribute()] uint rgb);
        
        /// <summary>
        /// Return Type: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetColorCnt();
        
        /// <summary>
        /// Return Type: unsigned int
        ///Index: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetColorAt([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Return Type: unsigned int
        ///hwnd: wireHWND*
        ///pt: tagPOINT
        ///curVal: unsigned int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint PickerPopup([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("GCXLib.wireHWND")] ref _RemotableHandle hwnd, [System.Runtime.InteropServices.InAttribute()] tagPOINT pt, [System.Runtime.InteropServices.InAttribute()] uint curVal);
    }
    
    /// <summary>
    /// Hidden IUnknown-based interface over a sequence of tagCVALUE items. GetSize returns an int
    /// count, and GetValueAt returns one structure by value for an int index. Each element is
    /// copied out in its own native call, so reading n values costs n round trips, and an index the
    /// component rejects surfaces as an exception.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7570BA1E-2E02-4466-A540-037DE4F8514E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxCompressData {
        
        /// <summary>
        /// Return Type: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSize();
        
        /// <summary>
        /// Return Type: tagCVALUE
        ///Index: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagCVALUE GetValueAt([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// IUnknown-based interface with no TypeLibType attribute, so unlike its neighbours it carries
    /// no FHidden flag. Its only member is the FilePath string property.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7A17C448-F4AC-445A-A40D-6B25E830A217")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxCookies {
        
        /// <summary>
        /// FilePath is a read-write BSTR property. The getter comes first in the vtable and the
        /// setter second.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string FilePath {
            // The returned BSTR is copied into a managed string and freed by the marshaler, so
            // callers own only the managed copy.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned string is turned into a temporary BSTR for the call, and assigning null
            // passes a null BSTR. InAttribute here is the same attribute as InAttribute elsewhere,
            // spelled in its short form.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// IUnknown-based interface with no TypeLibType flags. It holds an IGcxRule, exposes an Xml
    /// string, returns a GUID, and answers whether it applies to a given IGcxFunction. Its vtable
    /// order is the Rule getter, the Rule setter, the Xml getter, the Xml setter, then GetGUID and
    /// GetAppliesToFunction.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7B7A327D-2411-4246-9B4A-D8E2B5E4BA65")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxCriteria {
        
        /// <summary>
        /// Rule is exchanged as an IGcxRule interface pointer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        GCXLib.IGcxRule Rule {
            // UnmanagedType.Interface makes the returned pointer wrap as IGcxRule. Because the
            // runtime keeps one wrapper per native object identity, repeated reads of the same
            // native rule give back the same managed object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Assigning a managed IGcxRule implementation passes a COM callable wrapper for it,
            // and assigning null passes a null interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Xml is a read-write BSTR property whose content is interpreted only by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string Xml {
            // The returned BSTR is copied into a managed string and released, so large XML text is
            // copied on every read.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned string becomes a temporary BSTR. Whether malformed text is rejected
            // depends on the HRESULT the component returns, which arrives here as an exception.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Return Type: GUID
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Guid GetGUID();
        
        /// <summary>
        /// Return Type: int
        ///pFunc: IGcxFunction*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAppliesToFunction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxFunction pFunc);
    }
    
    /// <summary>
    /// Dual control interface: TypeLibType 4160 is FDual plus FDispatchable, and without an
    /// InterfaceType attribute the runtime treats it as dual. Early-bound calls use the vtable
    /// slots after IDispatch in declaration order, and late-bound callers use the DispIds. Its
    /// lowercase members attach and detach data, scale, copy and redraw, add, insert and remove
    /// elements, load XML data, run options, and create or apply a cookie string.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0476639F-532B-11D4-AACB-009027BE3322")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IGcxCtrl {
        
        /// <summary>
        /// attachData marshals newVal as IDispatch. A native object passes its IDispatch pointer,
        /// and a managed object passes its COM callable wrapper's IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        void attachData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object newVal);
        
        /// <summary>
        /// detachAllData takes no arguments; its only sign of failure is an exception raised from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        void detachAllData();

        /// <summary>
        /// autoscale returns nothing, so any scale it computes is observable only through other
        /// members of the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        void autoscale();

        /// <summary>
        /// copyToClipBoard takes no format argument, unlike IGcxClipboard.CopyEx, which receives a
        /// dwFormat code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        void copyToClipBoard();
        
        /// <summary>
        /// redraw is a plain call; how it interacts with lockRedraw is decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        void redraw();

        /// <summary>
        /// bLock has no MarshalAs, so COM interop sends it as a VARIANT_BOOL: true becomes -1 and
        /// false becomes 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        void lockRedraw([System.Runtime.InteropServices.InAttribute()] bool bLock);

        /// <summary>
        /// This addElement takes an IDispatch object and sits in IGcxCtrl's vtable. It is a
        /// separate native method from IGcxCtrl3.addElement, which takes an IGcxElement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        void addElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pElement);

        /// <summary>
        /// insertElement creates an element from a ProgID BSTR and returns it as IDispatch, wrapped
        /// as a managed object, so callers cast it to the interface they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object insertElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProgID);

        /// <summary>
        /// removeElement identifies the element by a BSTR tag name rather than by an object
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        void removeElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTagName);

        /// <summary>
        /// Despite its name, bstrXml is marshaled as a VARIANT (UnmanagedType.Struct), so passing a
        /// string sends VT_BSTR and other types travel as their own variant types. The two bools go
        /// as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        void addXmlData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrXml, [System.Runtime.InteropServices.InAttribute()] bool bReplace, [System.Runtime.InteropServices.InAttribute()] bool bAutoScale);

        /// <summary>
        /// runOptions has no parameters or result; any user interface it shows or any state it
        /// changes belongs to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        void runOptions();

        /// <summary>
        /// createCookie returns a BSTR that is copied into a managed string and freed by the
        /// marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string createCookie();
        
        /// <summary>
        /// applyCookie takes a BSTR. Text the component cannot use surfaces as an exception from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        void applyCookie([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    }
    
    /// <summary>
    /// Hidden IUnknown-based interface for walking and finding elements. EnumElements returns an
    /// IEnumUnknown enumerator, and FindElement passes riid as a ref Guid, so a pointer to the
    /// caller's GUID is sent and InAttribute keeps it from being copied back. FindNamedElement
    /// looks an element up by a BSTR name, and GetState returns an int. Member order fixes the
    /// vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00701080-84FE-47BC-9E85-C161E10F20A7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxCtrl2 {
        
        /// <summary>
        /// Return Type: IEnumUnknown*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumUnknown EnumElements();
        
        /// <summary>
        /// Return Type: IGcxElement*
        ///riid: GUID*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxElement FindElement([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        
        /// <summary>
        /// Return Type: IGcxElement*
        ///bstrName: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GCXLib.IGcxElement FindNamedElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Return Type: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetState();
    }
    
    /// <summary>
    /// Successor of IGcxCtrl2. It repeats IGcxCtrl2's four members with new in the same order,
    /// because its vtable is built only from its own declarations, and then appends addElement.
    /// Unlike IGcxCtrl.addElement, which takes an IDispatch object, this one takes an IGcxElement
    /// interface pointer, so elements found through FindElement or FindNamedElement can be passed
    /// straight back. Casting an object that lacks this GUID throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7EE5889B-9EF9-489A-86FA-FC570ACD5540")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IGcxCtrl3 : GCXLib.IGcxCtrl2 {
        
        /// <summary>
        /// Return Type: IEnumUnknown*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IEnumUnknown EnumElements();
        
        /// <summary>
        /// Return Type: IGcxElement*
        ///riid: GUID*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new GCXLib.IGcxElement FindElement([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        
        /// <summary>
        /// Return Type: IGcxElement*
        ///bstrName: BSTR->wchar_t*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new GCXLib.IGcxElement FindNamedElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Return Type: int
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int GetState();
        
        /// <summary>
        /// Return Type: void
        ///newVal: IGcxElement*
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void addElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxElement newVal);
    }
}

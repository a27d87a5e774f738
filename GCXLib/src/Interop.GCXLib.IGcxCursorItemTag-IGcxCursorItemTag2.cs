/*
 * Declares two early-bound COM interfaces through which managed code drives a native tag-cursor
 * object. The runtime binds each interface to the native object by its GUID, issuing
 * QueryInterface when a runtime-callable wrapper is cast to it. Both are IUnknown-based, so every
 * call goes through the native vtable in the order members are declared here, after the three
 * IUnknown slots; DispId values play no part in choosing the slot. IGcxCursorItemTag2 repeats
 * every IGcxCursorItemTag member in the same order and then appends two level-filter properties,
 * because a ComImport interface's vtable holds only the members it declares itself. Strings cross
 * as BSTRs and interface-typed values as COM interface pointers, and a failing HRESULT from any
 * call is thrown as a managed exception.
 */
namespace GCXLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This GUID is the IID the runtime passes to QueryInterface when a wrapper is cast to this
    /// interface. Changing it makes that cast fail with InvalidCastException unless the native
    /// object also answers the new IID.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DECB165E-A698-4A70-8832-47B24D95CDA9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCursorItemTag : IGcxCursorItem {
        /// <summary>
        /// The DispId is kept only as metadata for late-bound callers, and an IUnknown-based vtable
        /// call ignores it. The getter and the setter each take their own slot, getter first as
        /// written, which gives slots 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name {
            // InternalCall marks the body as supplied by the runtime, which routes the call
            // through the COM interop stub to the matching native slot. The marshaler copies the
            // returned BSTR into a managed string and then frees it, and a null BSTR comes back as
            // null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // For the call, the marshaler allocates a BSTR from the managed string and frees it
            // afterward. Assigning null passes a null BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The Graph getter and setter occupy slots 5 and 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        GCXLib.IGcxGraph Graph {
            // The native interface pointer comes back wrapped in a runtime-callable wrapper, and a
            // null pointer yields null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // A managed IGcxGraph that is not itself a COM object reaches native code through a
            // COM-callable wrapper, and null crosses as a null pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Color is a plain uint with no marshaling attribute, so its 32 bits pass unchanged in
        /// both directions. It occupies slots 7 and 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        uint Color {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Visible, Active and Hot are plain ints, not bool, so no boolean conversion is applied
        /// and any 32-bit value set here reaches the native side as is. Visible takes slots 9 and
        /// 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        int Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Active takes slots 11 and 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        int Active {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Hot takes slots 13 and 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        int Hot {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Style is an opaque int whose accepted values this interface does not define. It takes
        /// slots 15 and 16, the last property before the methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        int Style {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// pt is passed by value. With PreserveSig absent, the native HRESULT is consumed and the
        /// tagCURSORHIT result is taken from the native method's retval, so a failure throws
        /// instead of returning a struct. HitTest is slot 17.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagCURSORHIT HitTest([System.Runtime.InteropServices.InAttribute()] GCXLib.tagPOINT pt);
        
        /// <summary>
        /// ref passes the struct's address. With [In] and no [Out], if tagRENDERINFO needs
        /// conversion rather than pinning, changes the native side makes are not copied back.
        /// DrawForeground is slot 18.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.InAttribute()] ref GCXLib.tagRENDERINFO pInfo);

        /// <summary>
        /// DrawBackground uses the same marshaling as DrawForeground and sits in the next slot, 19;
        /// swapping the two declarations would swap which native routine each name calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.InAttribute()] ref GCXLib.tagRENDERINFO pInfo);

        /// <summary>
        /// dXValue crosses as an unchanged 64-bit double, and the int result is the native retval.
        /// AddTag is slot 20, the first of the tag-management methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddTag([System.Runtime.InteropServices.InAttribute()] double dXValue);
        
        /// <summary>
        /// RemoveTag takes the int key form named for a unique ID, not an index. It is slot 21.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveTag([System.Runtime.InteropServices.InAttribute()] int lTagUniqueID);
        
        /// <summary>
        /// RemoveAllTags is slot 22 and carries nothing but its HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllTags();
        
        /// <summary>
        /// Only a getter is declared, so TagCount occupies a single slot, 23, and the next method
        /// follows directly after it. Adding a setter here would shift every later slot by one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        int TagCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Maps the index key form to the unique-ID key form. If the native side rejects an index,
        /// that can only arrive as a failing HRESULT, which surfaces as an exception rather than a
        /// sentinel int. This method is slot 24.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTagUniqueIDForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Maps in the reverse direction, from the unique-ID key form to the index key form, at
        /// slot 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTagIndexForUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);
        
        /// <summary>
        /// The ForTagUniqueID accessors for X, display ID, lock and description run in set-then-get
        /// pairs from slot 26 to slot 33. Keep that order, since it is the opposite of the
        /// get-then-set order used by the ForIndex block below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID, [System.Runtime.InteropServices.InAttribute()] double newVal);
        
        /// <summary>
        /// GetXForTagUniqueID is slot 27. Its double result is the native retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetXForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);
        
        /// <summary>
        /// The display ID crosses as a plain int. SetDisplayIDForTagUniqueID is slot 28.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayIDForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID, [System.Runtime.InteropServices.InAttribute()] int newVal);
        
        /// <summary>
        /// GetDisplayIDForTagUniqueID is slot 29.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDisplayIDForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);

        /// <summary>
        /// The lock value is a plain int with no bool marshaling. SetLockForTagUniqueID is slot 30.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLockForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID, [System.Runtime.InteropServices.InAttribute()] int newVal);
        
        /// <summary>
        /// GetLockForTagUniqueID is slot 31.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLockForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);
        
        /// <summary>
        /// The description is marshaled into a temporary BSTR that is freed after the call returns.
        /// This method is slot 32.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDescriptionForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed, and null maps to null.
        /// This method is slot 33, the last of the unique-ID block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDescriptionForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);
        
        /// <summary>
        /// The sink goes across as an IGcxTagCursorSink interface pointer, and a managed
        /// implementation is given a COM-callable wrapper so native code can call back into it. The
        /// int returned has the same type that UnadviseTagCursorSink takes as dwCookie. This method
        /// is slot 34.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviseTagCursorSink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxTagCursorSink pSink);
        
        /// <summary>
        /// UnadviseTagCursorSink is slot 35. Its int argument crosses unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviseTagCursorSink([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        /// <summary>
        /// The ForIndex accessors run in get-then-set pairs from slot 36 to slot 43, the reverse of
        /// the ForTagUniqueID block. GetXForIndex is slot 36.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetXForIndex([System.Runtime.InteropServices.InAttribute()] int lTagIndex);
        
        /// <summary>
        /// SetXForIndex is slot 37.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXForIndex([System.Runtime.InteropServices.InAttribute()] int lTagIndex, [System.Runtime.InteropServices.InAttribute()] double newVal);
        
        /// <summary>
        /// GetDisplayIDForIndex is slot 38.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDisplayIDForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// SetDisplayIDForIndex is slot 39.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayIDForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        /// <summary>
        /// GetLockForIndex is slot 40. It returns a plain int with no bool conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLockForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// SetLockForIndex is slot 41.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLockForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        /// <summary>
        /// The BSTR result is copied and then freed by the marshaler. This method is slot 42.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDescriptionForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// A temporary BSTR is built from lVal and freed after the call. This method is slot 43,
        /// closing the index block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDescriptionForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lVal);

        /// <summary>
        /// TagSortMode is an opaque int whose values this interface does not define. It takes slots
        /// 44 and 45.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        int TagSortMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ref int passes the address of a single int. Because int is blittable, the marshaler pins
        /// it and passes that address, so native writes through it are visible despite [In]. lCount
        /// crosses as a separate int that the marshaler does not relate to that address. This
        /// method is slot 46.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSortedTagIndices([System.Runtime.InteropServices.InAttribute()] int lCount, [System.Runtime.InteropServices.InAttribute()] ref int plSortedIndices);
        
        /// <summary>
        /// Returns a BSTR copied into a managed string and then freed; its text layout is not
        /// defined here. This method is slot 47.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagInfo();
        
        /// <summary>
        /// Returns a BSTR with the same marshaling as GetTagInfo, from the next slot, 48.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagInfoWithUID();
        
        /// <summary>
        /// ApplyDefaultsToReadout takes and returns nothing beyond its HRESULT. It is slot 49.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ApplyDefaultsToReadout();
        
        /// <summary>
        /// A 64-bit double passed unchanged, at slots 50 and 51.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        double SearchSensitivity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A plain int at slots 52 and 53.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        int SearchHalfWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A plain int at slots 54 and 55.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        int SearchMaximumExtremaCountWanted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// AutoSelectPeaks carries only an HRESULT. It is slot 56.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoSelectPeaks();
        
        /// <summary>
        /// AutoSelectValleys is slot 57.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoSelectValleys();
        
        /// <summary>
        /// All three arguments are plain ints, so bPeaks gets no boolean conversion.
        /// AutoSelectExtrema is slot 58, the last slot of this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoSelectExtrema([System.Runtime.InteropServices.InAttribute()] int bPeaks, [System.Runtime.InteropServices.InAttribute()] int lStartIndex, [System.Runtime.InteropServices.InAttribute()] int lEndIndex);
    }
    
    /// <summary>
    /// This is a separate IID. Casting a wrapper to this interface succeeds only if the native
    /// object answers QueryInterface for it, so an object that supports only IGcxCursorItemTag
    /// throws InvalidCastException here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44410EF5-7DE5-4FFF-AC0D-5800D4B26D90")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCursorItemTag2 : IGcxCursorItemTag {
        /// <summary>
        /// Every member from here through AutoSelectExtrema must match IGcxCursorItemTag in order
        /// and signature, so Name again takes slots 3 and 4 and keeps the same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Writing MarshalAs before In on this setter has no effect on marshaling; the value is
        /// still an in-only interface pointer, at slots 5 and 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        GCXLib.IGcxGraph Graph {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Color matches the base layout at slots 7 and 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        uint Color {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Visible, Active, Hot and Style follow at slots 9 to 16, in the same order as in the base
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        int Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        int Active {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        int Hot {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        int Style {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// HitTest is slot 17 here, as in the base interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        GCXLib.tagCURSORHIT HitTest([System.Runtime.InteropServices.InAttribute()] GCXLib.tagPOINT pt);
        
        /// <summary>
        /// DrawForeground and DrawBackground keep slots 18 and 19.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawForeground([System.Runtime.InteropServices.InAttribute()] ref GCXLib.tagRENDERINFO pInfo);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBackground([System.Runtime.InteropServices.InAttribute()] ref GCXLib.tagRENDERINFO pInfo);

        /// <summary>
        /// AddTag opens the tag-management methods at slot 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddTag([System.Runtime.InteropServices.InAttribute()] double dXValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveTag([System.Runtime.InteropServices.InAttribute()] int lTagUniqueID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllTags();
        
        /// <summary>
        /// TagCount is again getter-only, occupying the single slot 23.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        int TagCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTagUniqueIDForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTagIndexForUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);
        
        /// <summary>
        /// The set-then-get pairs of the ForTagUniqueID block occupy slots 26 to 33, matching the
        /// base interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID, [System.Runtime.InteropServices.InAttribute()] double newVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetXForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayIDForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID, [System.Runtime.InteropServices.InAttribute()] int newVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDisplayIDForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLockForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID, [System.Runtime.InteropServices.InAttribute()] int newVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLockForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDescriptionForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDescriptionForTagUniqueID([System.Runtime.InteropServices.InAttribute()] int lTagID);
        
        /// <summary>
        /// The sink methods keep slots 34 and 35.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviseTagCursorSink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GCXLib.IGcxTagCursorSink pSink);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviseTagCursorSink([System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        /// <summary>
        /// The get-then-set ForIndex block occupies slots 36 to 43.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetXForIndex([System.Runtime.InteropServices.InAttribute()] int lTagIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXForIndex([System.Runtime.InteropServices.InAttribute()] int lTagIndex, [System.Runtime.InteropServices.InAttribute()] double newVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetDisplayIDForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayIDForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLockForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLockForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDescriptionForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDescriptionForIndex([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lVal);

        /// <summary>
        /// TagSortMode keeps slots 44 and 45.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        int TagSortMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// GetSortedTagIndices uses the same single-int address marshaling at slot 46.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSortedTagIndices([System.Runtime.InteropServices.InAttribute()] int lCount, [System.Runtime.InteropServices.InAttribute()] ref int plSortedIndices);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagInfo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTagInfoWithUID();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ApplyDefaultsToReadout();
        
        /// <summary>
        /// The search properties keep slots 50 to 55.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        double SearchSensitivity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        int SearchHalfWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        int SearchMaximumExtremaCountWanted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The auto-select methods keep slots 56, 57 and 58.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoSelectPeaks();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoSelectValleys();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoSelectExtrema([System.Runtime.InteropServices.InAttribute()] int bPeaks, [System.Runtime.InteropServices.InAttribute()] int lStartIndex, [System.Runtime.InteropServices.InAttribute()] int lEndIndex);
        
        /// <summary>
        /// This is the first member new to this interface. It is appended after AutoSelectExtrema
        /// so that every repeated slot keeps its position, and its getter and setter are slots 59
        /// and 60. It is a plain int with no boolean conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        int LevelFilterEnabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A 64-bit double passed unchanged, at slots 61 and 62. A call can only reach these slots
        /// on an object that answered this interface's IID, because the cast to IGcxCursorItemTag2
        /// would otherwise have failed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        double LevelFilterValue {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}

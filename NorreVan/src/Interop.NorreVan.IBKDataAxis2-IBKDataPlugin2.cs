/*
 * Declares managed views of native COM interfaces so .NET code can call or implement them. The
 * interfaces cover data axes, change notifications, internal reference counts and computing
 * plugins. No method sets PreserveSig, so a failing HRESULT from any call surfaces as an
 * exception, and each declared return value is the native out-retval. The IUnknown-only interfaces
 * bind purely by vtable position, while the two event interfaces are dual and can also be reached
 * through IDispatch by DispId. Derived interfaces repeat their base's members ahead of their own,
 * so every declaration must keep the native order.
 */
namespace NorreVan
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IUnknown-only interface extending IBKDataAxis: its members are bound by vtable position,
    /// so the base members, properties included, are declared again first, and their order here
    /// must match the native declaration exactly.
    /// </summary>
    [ComImport()]
    [Guid("E70AA9B9-740E-427C-AEFF-A3B30EF716BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataAxis2 : NorreVan.IBKDataAxis
    {
        
        /// <summary>
        /// Each BStr string parameter is copied into a newly allocated BSTR for the duration of the
        /// call and freed afterwards, so the native side must not keep that pointer.
        /// </summary>
        void InitializeAsLinear(int size, double FirstValue, double Delta, [In()] [MarshalAs(UnmanagedType.BStr)] string Unit);
        
        void InitializeAsLogaritmic(int size, double FirstValue, double Delta, [In()] [MarshalAs(UnmanagedType.BStr)] string Unit);
        
        void InitializeAsOctave(int size, int FirstBand, int Octave, [In()] [MarshalAs(UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        /// Only the address of this one double crosses the boundary; passing ref to the first
        /// element of a double[] lets further contiguous values follow it in memory.
        /// </summary>
        void InitializeAsTable(int size, [In()] ref double Values, [In()] [MarshalAs(UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        /// The marshaller allocates a single BSTR for Values, passes its address, and converts
        /// whatever the native side leaves there back into Values after the call.
        /// </summary>
        void InitializeAsText(int size, [In()] [MarshalAs(UnmanagedType.BStr)] ref string Values, [In()] [MarshalAs(UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        /// DispIds play no part in vtable calls on this interface; each getter takes one slot where
        /// it is declared, so moving a property shifts every later method.
        /// </summary>
        [DispId(1610678277)]
        NorreVan.BKAxisType AxisType
        {
            get;
        }
        
        [DispId(1610678278)]
        int size
        {
            get;
        }
        
        [DispId(1610678279)]
        string Unit
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678280)]
        double FirstValue
        {
            get;
        }
        
        [DispId(1610678281)]
        double Delta
        {
            get;
        }
        
        [DispId(1610678282)]
        int FirstBand
        {
            get;
        }
        
        [DispId(1610678283)]
        int Octave
        {
            get;
        }
        
        double LowerValue(int Index);
        
        double CenterValue(int Index);
        
        double UpperValue(int Index);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        string CenterText(int Index);
        
        bool Compatible([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataAxis pAxis);
        
        int Value2Index(double Value);
        
        /// <summary>
        /// Out parameters need no initial value; the marshaller copies back what the native method
        /// writes, and on a failing HRESULT an exception is thrown instead.
        /// </summary>
        void Value2Interval(double value1, double value2, out int pIndex1, out int pIndex2);
        
        void Value2IndexFrac(double value1, double value2, out double pFraction1, out double pFraction2);
        
        /// <summary>
        /// The returned BSTR is converted into a managed string and then freed by the marshaller,
        /// so ownership of it passes from the native side to the caller.
        /// </summary>
        void Index2CenterWidth(int Index1, int Index2, out double pCenter, out double pWidth, [MarshalAs(UnmanagedType.BStr)] out string WidthUnit);
        
        /// <summary>
        /// Unlike the out indices of Value2Interval, these are ref, so callers must assign both
        /// before calling and the native side receives those starting values.
        /// </summary>
        void CenterWidth2Index(double center, double width, ref int pIndex1, ref int pIndex2);
        
        int SortedIndex(int SortedIndex);
        
        bool IsDefinedCenter(int Index);
        
        bool IsDefinedUpperLower(int Index);
        
        void SetupAs([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataAxis iAxis);
        
        void SetLimitsChecker(NorreVan.DataDirectionType direction, [MarshalAs(UnmanagedType.Interface)] NorreVan.IDataLimitsCheck pChecker);
        
        /// <summary>
        /// It follows all repeated base members, so its slot comes last; any further member must be
        /// added below it to keep existing slots stable.
        /// </summary>
        void InitializeAsISO(int size, int FirstBand, int Octave, [In()] [MarshalAs(UnmanagedType.BStr)] string Unit);
    }
    
    /// <summary>
    /// A ComImport interface without an InterfaceType attribute is treated as dual, so this one is
    /// callable by vtable in declaration order and through IDispatch by the DispIds below, and both
    /// must match the native type library.
    /// </summary>
    [ComImport()]
    [Guid("F81A4331-4C33-11D4-AB23-009027BE31CD")]
    [TypeLibType(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable) 
                | TypeLibTypeFlags.FDispatchable))]
    public interface IBKDataEvent
    {
        
        /// <summary>
        /// The IUnknown argument arrives as a runtime callable wrapper; casting it to a specific
        /// interface performs QueryInterface and throws InvalidCastException if the object lacks
        /// it.
        /// </summary>
        [DispId(1)]
        void OnNewData([In()] [MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        
        [DispId(2)]
        void OnNewTagData([In()] [MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        
        [DispId(3)]
        void OnDeleted([In()] [MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        
        [DispId(4)]
        void OnFormatChanged([In()] [MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        
        [DispId(5)]
        void OnStopSubscriptions([In()] [MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        
        [DispId(6)]
        void OnAxisChanged([In()] [MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        
        [DispId(7)]
        void OnNewSetup([In()] [MarshalAs(UnmanagedType.IUnknown)] object iPubFilter);
        
        [DispId(1000)]
        void SubscribeToSource([In()] [MarshalAs(UnmanagedType.IUnknown)] object iSource);
        
        [DispId(1001)]
        void UnsubscribeFromSource([In()] [MarshalAs(UnmanagedType.IUnknown)] object iSource);
        
        /// <summary>
        /// System.DateTime crosses as an OLE Automation DATE, a double, rather than as the managed
        /// tick count.
        /// </summary>
        [DispId(2001)]
        void FireNewData(int nIndex, System.DateTime time);
        
        [DispId(2002)]
        void FireNewTagData([In()] [MarshalAs(UnmanagedType.BStr)] string TagName);
        
        [DispId(2003)]
        void FireDeleted();
        
        [DispId(2004)]
        void FireFormatChanged();
        
        [DispId(2005)]
        void FireStopSubscriptions();
        
        [DispId(2006)]
        void FireAxisChanged();
        
        [DispId(2007)]
        void FireNewSetup();
    }
    
    /// <summary>
    /// It does not derive from IBKDataEvent, so moving between the two on one object always goes
    /// through QueryInterface, and its vtable holds only the members listed here.
    /// </summary>
    [ComImport()]
    [Guid("E2EA5A51-977E-4C59-9E4D-4D993CA448B3")]
    [TypeLibType(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable) 
                | TypeLibTypeFlags.FDispatchable))]
    public interface IBKDataEvent2
    {
        
        [DispId(1610743808)]
        void SubscribeToSource([In()] [MarshalAs(UnmanagedType.IUnknown)] object iSource);
        
        [DispId(1610743809)]
        void UnsubscribeFromSource([In()] [MarshalAs(UnmanagedType.IUnknown)] object iSource);
        
        [DispId(1610743812)]
        void FireNewData(int nIndex, System.DateTime time);
        
        [DispId(1610743813)]
        void FireNewTagData([In()] [MarshalAs(UnmanagedType.BStr)] string TagName);
        
        [DispId(1610743814)]
        void FireAxisChanged();
        
        [DispId(1610743815)]
        void FireNewSetup();
        
        /// <summary>
        /// UnmanagedType.Struct on object marshals each parameter as a VARIANT, so boxed numbers,
        /// strings, COM objects or null (sent as VT_EMPTY) can be passed.
        /// </summary>
        [DispId(1610743816)]
        void BKDataFireEvent(NorreVan.BKDataEventMessageType msg, [In()] [MarshalAs(UnmanagedType.Struct)] object param1, [In()] [MarshalAs(UnmanagedType.Struct)] object param2);
        
        [DispId(1610743817)]
        void SelfNotify(NorreVan.BKDataEventMessageType msg, [In()] [MarshalAs(UnmanagedType.Struct)] object param1, [In()] [MarshalAs(UnmanagedType.Struct)] object param2);
        
        [DispId(1610743818)]
        void EventReceiverAdd([In()] [MarshalAs(UnmanagedType.IUnknown)] object iReceiver);
        
        [DispId(1610743819)]
        void EventReceiverRemove([In()] [MarshalAs(UnmanagedType.IUnknown)] object iReceiver);
        
        [DispId(1610743820)]
        int EventReceiverNumberOf();
    }
    
    [ComImport()]
    [Guid("8B988B46-1395-4608-ACDF-8B7CDD12BEC9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataInternal
    {
        
        int NoInternalRefCounts();
        
        void AdjustInternalRefCounts(int AdjustValue);
        
        void SetInternalRefCounts(int RefCounts);
    }
    
    [ComImport()]
    [Guid("1335C8F7-FB1D-11D3-AAE2-009027BE31CD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataPlugin
    {
        
        /// <summary>
        /// Interface pointers are passed as they are, so the plugin works on the caller's own
        /// source objects rather than copies.
        /// </summary>
        void Compute([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, int nZIndex, System.DateTime time, bool bInplaceOperation);
        
        [DispId(1610678273)]
        bool PersistResult
        {
            get;
        }
        
        /// <summary>
        /// This property takes two vtable slots, getter then setter, in that order; reordering the
        /// accessors would swap the calls.
        /// </summary>
        [DispId(1610678274)]
        NorreVan.IBKData ContainingDataSet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        bool IsInputsValid([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, int nZIndex);
        
        void MergeAttributesOnUpdate([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, int nZIndex, bool bInplaceOperation);
        
        void SourceSelectionCompleted([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, [In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKData iTarget, bool bInplaceOperation);
        
        [DispId(1610678279)]
        int NoOfInputs
        {
            get;
        }
        
        bool IsSourcesValid([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources);
        
        bool Applicable([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, [In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKData iTarget);
    }
    
    /// <summary>
    /// Every IBKDataPlugin member is redeclared with new in the same order because .NET does not
    /// place inherited members in a derived COM interface's vtable. Omitting or reordering them
    /// would shift ChangesNumericFormat onto the wrong native slot.
    /// </summary>
    [ComImport()]
    [Guid("50F7B500-B0E4-11D5-AC3F-009027BE31CD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataPlugin2 : NorreVan.IBKDataPlugin
    {
        
        new void Compute([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, int nZIndex, System.DateTime time, bool bInplaceOperation);
        
        [DispId(1610678273)]
        new bool PersistResult
        {
            get;
        }
        
        [DispId(1610678274)]
        new NorreVan.IBKData ContainingDataSet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        new bool IsInputsValid([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, int nZIndex);
        
        new void MergeAttributesOnUpdate([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, int nZIndex, bool bInplaceOperation);
        
        new void SourceSelectionCompleted([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, [In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKData iTarget, bool bInplaceOperation);
        
        [DispId(1610678279)]
        new int NoOfInputs
        {
            get;
        }
        
        new bool IsSourcesValid([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources);
        
        new bool Applicable([In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKDataSources iSources, [In()] [MarshalAs(UnmanagedType.Interface)] NorreVan.IBKData iTarget);
        
        /// <summary>
        /// The only member this interface adds; its slot follows Applicable, the last redeclared
        /// base member.
        /// </summary>
        [DispId(1610743808)]
        bool ChangesNumericFormat
        {
            get;
        }
    }
}

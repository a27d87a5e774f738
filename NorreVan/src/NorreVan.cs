namespace NorreVan
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///The IBKData3 interface.
    ///</summary>
    [ComImport()]
    [Guid("33C0AA01-50F8-42A6-8E0C-14C7D9CB2B40")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBKData3
    {
        /// <summary>
        ///The get_size method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <ReturnType>int</ReturnType>
        [DispId(1610743812)]
        int get_size([In()] DataDirectionType direction);
        
        /// <summary>
        ///The Initialize method.
        ///</summary>
        /// <Param name="nXsize" Type="int" />
        /// <Param name="nZsize" Type="int" />
        /// <Param name="format" Type="NorreVan.NumericFormat" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743814)]
        void Initialize([In()] int nXsize, [In()] int nZsize, [In()] NumericFormat format);
        
        /// <summary>
        ///The _GetDataValues method.
        ///</summary>
        /// <ReturnType>NorreVan.AllDataValuesType</ReturnType>
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        AllDataValuesType _GetDataValues();
        
        /// <summary>
        ///The _SetDataValues method.
        ///</summary>
        /// <Param name="DataValues" Type="NorreVan.AllDataValuesType" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _SetDataValues([In()] AllDataValuesType DataValues);
        
        /// <summary>
        ///The GetDataValues method.
        ///</summary>
        /// <ReturnType>object</ReturnType>
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDataValues();
        
        /// <summary>
        ///The SetDataValues method.
        ///</summary>
        /// <Param name="DataValues" Type="object" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743818)]
        void SetDataValues([In(), MarshalAs(UnmanagedType.Struct)] object DataValues);
        
        /// <summary>
        ///The _GetVector method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <Param name="nIndex" Type="int" />
        /// <ReturnType>NorreVan.VectorValuesType</ReturnType>
        [DispId(1610743819)]
        VectorValuesType _GetVector([In()] DataDirectionType direction, [In()] int nIndex);
        
        /// <summary>
        ///The _SetVector method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <Param name="nIndex" Type="int" />
        /// <Param name="DataVector" Type="NorreVan.VectorValuesType" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743820)]
        void _SetVector([In()] DataDirectionType direction, [In()] int nIndex, [In()] VectorValuesType DataVector);
        
        /// <summary>
        ///The GetVector method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <Param name="nIndex" Type="int" />
        /// <ReturnType>object</ReturnType>
        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVector([In()] DataDirectionType direction, [In()] int nIndex);
        
        /// <summary>
        ///The SetVector method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <Param name="nIndex" Type="int" />
        /// <Param name="VectorValues" Type="object" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743822)]
        void SetVector([In()] DataDirectionType direction, [In()] int nIndex, [In(), MarshalAs(UnmanagedType.Struct)] object VectorValues);
        
        /// <summary>
        ///The Copy method.
        ///</summary>
        /// <ReturnType>NorreVan.IBKData</ReturnType>
        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBKData Copy();
        
        /// <summary>
        ///The Compatible method.
        ///</summary>
        /// <Param name="pData" Type="NorreVan.IBKData" />
        /// <ReturnType>bool</ReturnType>
        [DispId(1610743824)]
        bool Compatible([In(), MarshalAs(UnmanagedType.Interface)] IBKData pData);
        
        /// <summary>
        ///The Scroll method.
        ///</summary>
        /// <Param name="nWidth" Type="int" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743825)]
        void Scroll([In()] int nWidth);
        
        /// <summary>
        ///The get_Tags method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <ReturnType>NorreVan.BKTagVectors</ReturnType>
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BKTagVectors get_Tags([In()] DataDirectionType direction);
        
        /// <summary>
        ///The set_IndexStatus method.
        ///</summary>
        /// <Param name="nZIndex" Type="int" />
        /// <Param name="Name" Type="string" />
        /// <Param name="Value" Type="object" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743832)]
        void set_IndexStatus([In()] int nZIndex, [In(), MarshalAs(UnmanagedType.BStr)] string Name, [In(), MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        ///The get_IndexStatus method.
        ///</summary>
        /// <Param name="nZIndex" Type="int" />
        /// <Param name="Name" Type="string" />
        /// <ReturnType>object</ReturnType>
        [DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_IndexStatus([In()] int nZIndex, [In(), MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        ///The HandleNewData method.
        ///</summary>
        /// <Param name="iEventSource" Type="NorreVan.IBKData" />
        /// <Param name="nZIndex" Type="int" />
        /// <Param name="time" Type="System.DateTime" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743834)]
        void HandleNewData([In(), MarshalAs(UnmanagedType.Interface)] IBKData iEventSource, [In()] int nZIndex, [In()] System.DateTime time);
        
        /// <summary>
        ///The IsInputsValid method.
        ///</summary>
        /// <Param name="nZIndex" Type="int" />
        /// <ReturnType>bool</ReturnType>
        [DispId(1610743835)]
        bool IsInputsValid([In()] int nZIndex);
        
        /// <summary>
        ///The MergeAttributesOnUpdate method.
        ///</summary>
        /// <Param name="nZIndex" Type="int" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743836)]
        void MergeAttributesOnUpdate([In()] int nZIndex);
        
        /// <summary>
        ///The MergeAttributesOnSourceSelection method.
        ///</summary>
        /// <ReturnType>void</ReturnType>
        [DispId(1610743837)]
        void MergeAttributesOnSourceSelection();
        
        /// <summary>
        ///The HandleSourceSelection method.
        ///</summary>
        /// <ReturnType>void</ReturnType>
        [DispId(1610743838)]
        void HandleSourceSelection();
        
        /// <summary>
        ///The FileWrite method.
        ///</summary>
        /// <Param name="filename" Type="string" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743839)]
        void FileWrite([In(), MarshalAs(UnmanagedType.BStr)] string filename);
        
        /// <summary>
        ///The FileRead method.
        ///</summary>
        /// <Param name="filename" Type="string" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743840)]
        void FileRead([In(), MarshalAs(UnmanagedType.BStr)] string filename);
        
        /// <summary>
        ///The CopyDataFromSource method.
        ///</summary>
        /// <Param name="nSource" Type="int" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743841)]
        void CopyDataFromSource([In()] int nSource);
        
        /// <summary>
        ///The SetupDataFormatAsSource method.
        ///</summary>
        /// <Param name="nSource" Type="int" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743842)]
        void SetupDataFormatAsSource([In()] int nSource);
        
        /// <summary>
        ///The get_AttributeValue method.
        ///</summary>
        /// <Param name="GroupName" Type="string" />
        /// <Param name="GroupType" Type="string" />
        /// <Param name="AttributeName" Type="string" />
        /// <ReturnType>object</ReturnType>
        [DispId(1610743843)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AttributeValue([In(), MarshalAs(UnmanagedType.BStr)] string GroupName, [In(), MarshalAs(UnmanagedType.BStr)] string GroupType, [In(), MarshalAs(UnmanagedType.BStr)] string AttributeName);
        
        /// <summary>
        ///The set_AttributeValue method.
        ///</summary>
        /// <Param name="GroupName" Type="string" />
        /// <Param name="GroupType" Type="string" />
        /// <Param name="AttributeName" Type="string" />
        /// <Param name="Value" Type="object" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743843)]
        void set_AttributeValue([In(), MarshalAs(UnmanagedType.BStr)] string GroupName, [In(), MarshalAs(UnmanagedType.BStr)] string GroupType, [In(), MarshalAs(UnmanagedType.BStr)] string AttributeName, [In(), MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        ///The get_IndexAttributeValue method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <Param name="nIndex" Type="int" />
        /// <Param name="GroupName" Type="string" />
        /// <Param name="GroupType" Type="string" />
        /// <Param name="AttributeName" Type="string" />
        /// <ReturnType>object</ReturnType>
        [DispId(1610743845)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_IndexAttributeValue([In()] DataDirectionType direction, [In()] int nIndex, [In(), MarshalAs(UnmanagedType.BStr)] string GroupName, [In(), MarshalAs(UnmanagedType.BStr)] string GroupType, [In(), MarshalAs(UnmanagedType.BStr)] string AttributeName);
        
        /// <summary>
        ///The set_IndexAttributeValue method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <Param name="nIndex" Type="int" />
        /// <Param name="GroupName" Type="string" />
        /// <Param name="GroupType" Type="string" />
        /// <Param name="AttributeName" Type="string" />
        /// <Param name="Value" Type="object" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743845)]
        void set_IndexAttributeValue([In()] DataDirectionType direction, [In()] int nIndex, [In(), MarshalAs(UnmanagedType.BStr)] string GroupName, [In(), MarshalAs(UnmanagedType.BStr)] string GroupType, [In(), MarshalAs(UnmanagedType.BStr)] string AttributeName, [In(), MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        ///The CopyGroup method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <Param name="GroupName" Type="string" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743847)]
        void CopyGroup([In()] DataDirectionType direction, [In(), MarshalAs(UnmanagedType.BStr)] string GroupName);
        
        /// <summary>
        ///The PluginsUpdated method.
        ///</summary>
        /// <ReturnType>void</ReturnType>
        [DispId(1610743848)]
        void PluginsUpdated();
        
        /// <summary>
        ///The _GetDataValuesPtr method.
        ///</summary>
        /// <ReturnType>NorreVan.AllDataValuesType</ReturnType>
        [DispId(1610743849)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        AllDataValuesType _GetDataValuesPtr();
        
        /// <summary>
        ///The SetupTagVectorsAsSource method.
        ///</summary>
        /// <Param name="nSource" Type="int" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743850)]
        void SetupTagVectorsAsSource([In()] int nSource);
        
        /// <summary>
        ///The Clear method.
        ///</summary>
        /// <ReturnType>void</ReturnType>
        [DispId(1610743853)]
        void Clear();
        
        /// <summary>
        ///The IsSourcesValid method.
        ///</summary>
        /// <ReturnType>bool</ReturnType>
        [DispId(1610743854)]
        bool IsSourcesValid();
        
        /// <summary>
        ///The HandleMergeAttributes method.
        ///</summary>
        /// <ReturnType>void</ReturnType>
        [DispId(1610743855)]
        void HandleMergeAttributes();
        
        /// <summary>
        ///The HandleNewSetup method.
        ///</summary>
        /// <ReturnType>void</ReturnType>
        [DispId(1610743856)]
        void HandleNewSetup();
        
        /// <summary>
        ///The get_TimeStampForIndex method.
        ///</summary>
        /// <Param name="Index" Type="int" />
        /// <ReturnType>double</ReturnType>
        [DispId(1610743859)]
        double get_TimeStampForIndex([In()] int Index);
        
        /// <summary>
        ///The NotifyPlugins method.
        ///</summary>
        /// <Param name="iSource" Type="object" />
        /// <Param name="message" Type="NorreVan.BKDataEventMessageType" />
        /// <Param name="param1" Type="object" />
        /// <Param name="param2" Type="object" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743860)]
        void NotifyPlugins([In(), MarshalAs(UnmanagedType.IUnknown)] object iSource, [In()] BKDataEventMessageType message, [In(), MarshalAs(UnmanagedType.Struct)] object param1, [In(), MarshalAs(UnmanagedType.Struct)] object param2);
        
        /// <summary>
        ///The CopyAttributes method.
        ///</summary>
        /// <Param name="iSource" Type="NorreVan.IBKData" />
        /// <Param name="param1" Type="object" />
        /// <Param name="param2" Type="object" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743861)]
        void CopyAttributes([MarshalAs(UnmanagedType.Interface)] IBKData iSource, [MarshalAs(UnmanagedType.Struct)] object param1, [MarshalAs(UnmanagedType.Struct)] object param2);
        
        /// <summary>
        ///The MergeAttributesFromSources method.
        ///</summary>
        /// <Param name="iSources" Type="NorreVan.IBKDataSources" />
        /// <ReturnType>void</ReturnType>
        [DispId(1610743862)]
        void MergeAttributesFromSources([MarshalAs(UnmanagedType.Interface)] IBKDataSources iSources);
    }

    /// <summary>
    ///The IBKDataAxis interface.
    ///</summary>
    [ComImport()]
    [Guid("1335C8F9-FB1D-11D3-AAE2-009027BE31CD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBKDataAxis
    {
        /// <summary>
        ///The InitializeAsLinear method.
        ///</summary>
        /// <Param name="size" Type="int" />
        /// <Param name="FirstValue" Type="double" />
        /// <Param name="Delta" Type="double" />
        /// <Param name="Unit" Type="string" />
        /// <ReturnType>void</ReturnType>
        void InitializeAsLinear([In()] int size, [In()] double FirstValue, [In()] double Delta, [In(), MarshalAs(UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        ///The InitializeAsLogaritmic method.
        ///</summary>
        /// <Param name="size" Type="int" />
        /// <Param name="FirstValue" Type="double" />
        /// <Param name="Delta" Type="double" />
        /// <Param name="Unit" Type="string" />
        /// <ReturnType>void</ReturnType>
        void InitializeAsLogaritmic([In()] int size, [In()] double FirstValue, [In()] double Delta, [In(), MarshalAs(UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        ///The InitializeAsOctave method.
        ///</summary>
        /// <Param name="size" Type="int" />
        /// <Param name="FirstBand" Type="int" />
        /// <Param name="Octave" Type="int" />
        /// <Param name="Unit" Type="string" />
        /// <ReturnType>void</ReturnType>
        void InitializeAsOctave([In()] int size, [In()] int FirstBand, [In()] int Octave, [In(), MarshalAs(UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        ///The InitializeAsTable method.
        ///</summary>
        /// <Param name="size" Type="int" />
        /// <Param name="Values" Type="double&" />
        /// <Param name="Unit" Type="string" />
        /// <ReturnType>void</ReturnType>
        void InitializeAsTable([In()] int size, [In()] ref double Values, [In(), MarshalAs(UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        ///The InitializeAsText method.
        ///</summary>
        /// <Param name="size" Type="int" />
        /// <Param name="Values" Type="string&" />
        /// <Param name="Unit" Type="string" />
        /// <ReturnType>void</ReturnType>
        void InitializeAsText([In()] int size, [In(), MarshalAs(UnmanagedType.BStr)] ref string Values, [In(), MarshalAs(UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        ///The AxisType property.
        ///</summary>
        /// <ReturnType>NorreVan.BKAxisType</ReturnType>
        [DispId(1610678277)]
        BKAxisType AxisType
        {
            // The interface is declared IUnknown-only, so calls go through the vtable in
            // declaration order and the DispId values are not used to find a member. This getter's
            // position among the members fixes its slot. Moving, adding or removing any member
            // above it shifts every later slot and calls the wrong native function.
            get;
        }
        
        /// <summary>
        ///The size property.
        ///</summary>
        /// <ReturnType>int</ReturnType>
        [DispId(1610678278)]
        int size
        {
            // This member is read-only with no setter declared. Adding a setter here would insert
            // an extra vtable slot before Unit and misalign every member after it. Keep the
            // lowercase name as it stands, since other code binds to it.
            get;
        }
        
        /// <summary>
        ///The Unit property.
        ///</summary>
        /// <ReturnType>string</ReturnType>
        [DispId(1610678279)]
        string Unit
        {
            // The return is marshaled as a BSTR. The interop layer converts it to a managed string
            // and frees the native buffer. Removing the attribute changes how the return is
            // marshaled, so the native side and the managed side would no longer agree on it.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///The FirstValue property.
        ///</summary>
        /// <ReturnType>double</ReturnType>
        [DispId(1610678280)]
        double FirstValue
        {
            // The double return type has to match the native slot exactly. Changing it to float or
            // decimal alters the call's stack and register layout, not just the value's precision.
            // The same rule holds for Delta below.
            get;
        }
        
        /// <summary>
        ///The Delta property.
        ///</summary>
        /// <ReturnType>double</ReturnType>
        [DispId(1610678281)]
        double Delta
        {
            // Delta is a double, as is the Delta argument of InitializeAsLinear and
            // InitializeAsLogaritmic. Only the getter is declared, so any change to this value has
            // to go through a call declared in this interface.
            get;
        }
        
        /// <summary>
        ///The FirstBand property.
        ///</summary>
        /// <ReturnType>int</ReturnType>
        [DispId(1610678282)]
        int FirstBand
        {
            // FirstBand is an int, like the FirstBand argument of InitializeAsOctave. Keep it at
            // 32 bits, because a wider type would break the call's stack and register layout for
            // every slot.
            get;
        }
        
        /// <summary>
        ///The Octave property.
        ///</summary>
        /// <ReturnType>int</ReturnType>
        [DispId(1610678283)]
        int Octave
        {
            // Octave is the last property before LowerValue, CenterValue and UpperValue. Slot
            // order from here on must stay exactly as declared for those calls to reach the right
            // native functions.
            get;
        }
        
        /// <summary>
        ///The LowerValue method.
        ///</summary>
        /// <Param name="Index" Type="int" />
        /// <ReturnType>double</ReturnType>
        double LowerValue([In()] int Index);
        
        /// <summary>
        ///The CenterValue method.
        ///</summary>
        /// <Param name="Index" Type="int" />
        /// <ReturnType>double</ReturnType>
        double CenterValue([In()] int Index);
        
        /// <summary>
        ///The UpperValue method.
        ///</summary>
        /// <Param name="Index" Type="int" />
        /// <ReturnType>double</ReturnType>
        double UpperValue([In()] int Index);
        
        /// <summary>
        ///The CenterText method.
        ///</summary>
        /// <Param name="Index" Type="int" />
        /// <ReturnType>string</ReturnType>
        [return: MarshalAs(UnmanagedType.BStr)]
        string CenterText([In()] int Index);
        
        /// <summary>
        ///The Compatible method.
        ///</summary>
        /// <Param name="pAxis" Type="NorreVan.IBKDataAxis" />
        /// <ReturnType>bool</ReturnType>
        bool Compatible([In(), MarshalAs(UnmanagedType.Interface)] IBKDataAxis pAxis);
        
        /// <summary>
        ///The Value2Index method.
        ///</summary>
        /// <Param name="Value" Type="double" />
        /// <ReturnType>int</ReturnType>
        int Value2Index([In()] double Value);
        
        /// <summary>
        ///The Value2Interval method.
        ///</summary>
        /// <Param name="value1" Type="double" />
        /// <Param name="value2" Type="double" />
        /// <Param name="pIndex1" Type="int&" />
        /// <Param name="pIndex2" Type="int&" />
        /// <ReturnType>void</ReturnType>
        void Value2Interval([In()] double value1, [In()] double value2, out int pIndex1, out int pIndex2);
        
        /// <summary>
        ///The Value2IndexFrac method.
        ///</summary>
        /// <Param name="value1" Type="double" />
        /// <Param name="value2" Type="double" />
        /// <Param name="pFraction1" Type="double&" />
        /// <Param name="pFraction2" Type="double&" />
        /// <ReturnType>void</ReturnType>
        void Value2IndexFrac([In()] double value1, [In()] double value2, out double pFraction1, out double pFraction2);
        
        /// <summary>
        ///The Index2CenterWidth method.
        ///</summary>
        /// <Param name="Index1" Type="int" />
        /// <Param name="Index2" Type="int" />
        /// <Param name="pCenter" Type="double&" />
        /// <Param name="pWidth" Type="double&" />
        /// <Param name="WidthUnit" Type="string&" />
        /// <ReturnType>void</ReturnType>
        void Index2CenterWidth([In()] int Index1, [In()] int Index2, out double pCenter, out double pWidth, [Out(), MarshalAs(UnmanagedType.BStr)] out string WidthUnit);
        
        /// <summary>
        ///The CenterWidth2Index method.
        ///</summary>
        /// <Param name="center" Type="double" />
        /// <Param name="width" Type="double" />
        /// <Param name="pIndex1" Type="int&" />
        /// <Param name="pIndex2" Type="int&" />
        /// <ReturnType>void</ReturnType>
        void CenterWidth2Index([In()] double center, [In()] double width, [In(), Out()] ref int pIndex1, [In(), Out()] ref int pIndex2);
        
        /// <summary>
        ///The SortedIndex method.
        ///</summary>
        /// <Param name="SortedIndex" Type="int" />
        /// <ReturnType>int</ReturnType>
        int SortedIndex([In()] int SortedIndex);
        
        /// <summary>
        ///The IsDefinedCenter method.
        ///</summary>
        /// <Param name="Index" Type="int" />
        /// <ReturnType>bool</ReturnType>
        bool IsDefinedCenter([In()] int Index);
        
        /// <summary>
        ///The IsDefinedUpperLower method.
        ///</summary>
        /// <Param name="Index" Type="int" />
        /// <ReturnType>bool</ReturnType>
        bool IsDefinedUpperLower([In()] int Index);
        
        /// <summary>
        ///The SetupAs method.
        ///</summary>
        /// <Param name="iAxis" Type="NorreVan.IBKDataAxis" />
        /// <ReturnType>void</ReturnType>
        void SetupAs([In(), MarshalAs(UnmanagedType.Interface)] IBKDataAxis iAxis);
        
        /// <summary>
        ///The SetLimitsChecker method.
        ///</summary>
        /// <Param name="direction" Type="NorreVan.DataDirectionType" />
        /// <Param name="pChecker" Type="NorreVan.IDataLimitsCheck" />
        /// <ReturnType>void</ReturnType>
        void SetLimitsChecker(DataDirectionType direction, [MarshalAs(UnmanagedType.Interface)] IDataLimitsCheck pChecker);
    }
}

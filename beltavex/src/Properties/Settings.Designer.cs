namespace _beltavex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int InputChannels
        {
            get
            {
                return ((int)(this["InputChannels"]));
            }
            set
            {
                this["InputChannels"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int OutputChannels
        {
            get
            {
                return ((int)(this["OutputChannels"]));
            }
            set
            {
                this["OutputChannels"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SamplingRateIndex
        {
            get
            {
                return ((int)(this["SamplingRateIndex"]));
            }
            set
            {
                this["SamplingRateIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int WindowingIndex
        {
            get
            {
                return ((int)(this["WindowingIndex"]));
            }
            set
            {
                this["WindowingIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FunctionIndex
        {
            get
            {
                return ((int)(this["FunctionIndex"]));
            }
            set
            {
                this["FunctionIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int FFTLinesIndex
        {
            get
            {
                return ((int)(this["FFTLinesIndex"]));
            }
            set
            {
                this["FFTLinesIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Averages
        {
            get
            {
                return ((int)(this["Averages"]));
            }
            set
            {
                this["Averages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1031")]
        public decimal OutputFrequency
        {
            get
            {
                return ((decimal)(this["OutputFrequency"]));
            }
            set
            {
                this["OutputFrequency"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0")]
        public decimal OutputAmplitude
        {
            get
            {
                return ((decimal)(this["OutputAmplitude"]));
            }
            set
            {
                this["OutputAmplitude"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int SpectraMax
        {
            get
            {
                return ((int)(this["SpectraMax"]));
            }
            set
            {
                this["SpectraMax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int SpectraDecades
        {
            get
            {
                return ((int)(this["SpectraDecades"]));
            }
            set
            {
                this["SpectraDecades"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int OutputSignalTypeIndex
        {
            get
            {
                return ((int)(this["OutputSignalTypeIndex"]));
            }
            set
            {
                this["OutputSignalTypeIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputWaveFileName
        {
            get
            {
                return ((string)(this["OutputWaveFileName"]));
            }
            set
            {
                this["OutputWaveFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InputWaveFileName
        {
            get
            {
                return ((string)(this["InputWaveFileName"]));
            }
            set
            {
                this["InputWaveFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5.72")]
        public decimal FullScaleInput
        {
            get
            {
                return ((decimal)(this["FullScaleInput"]));
            }
            set
            {
                this["FullScaleInput"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3.5")]
        public decimal FullScaleOutput
        {
            get
            {
                return ((decimal)(this["FullScaleOutput"]));
            }
            set
            {
                this["FullScaleOutput"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int BufferSizeIndex
        {
            get
            {
                return ((int)(this["BufferSizeIndex"]));
            }
            set
            {
                this["BufferSizeIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<gcxDocument version=\"17.0\">\r\n  <gcxData>\r\n    <GCXCTRL sizeExtent_x=\"13414" +
            "\" sizeExtent_y=\"10345\" designTimeSaved=\"0\" graphLayers=\"1\"/>\r\n    <GRAPH_GDI state=" +
            "\"0\" viewports=\"1\" major_h=\"1\" major_v=\"1\" minor_h=\"0\" minor_v=\"0\">\r\n      <cursor nam" +
            "e=\"Main\" visible=\"1\" active=\"1\" align=\"1\" color=\"4718664\" hot=\"0\" style=\"0\" color2=\"1677" +
            "7215\"/>\r\n      <Main horizontal_line=\"1\" tacho_identification=\"1\"/>\r\n      <cursor name" +
            "=\"Delta\" visible=\"0\" active=\"0\" align=\"1\" color=\"65535\" hot=\"0\" style=\"0\" color2=\"16777" +
            "215\"/>\r\n      <Delta tacho_identification=\"1\"/>\r\n      <cursor name=\"Reference\" visible" +
            "=\"0\" active=\"0\" align=\"1\" color=\"2263842\" hot=\"0\" style=\"0\" color2=\"16777215\"/>\r\n      " +
            "<Reference horizontal_line=\"1\" tacho_identification=\"1\"/>\r\n      <cursor name=\"Marker1\" v" +
            "isible=\"0\" active=\"0\" align=\"1\" color=\"5275647\" hot=\"0\" style=\"0\" color2=\"16777215\"/>\r\n  " +
            "    <cursor name=\"Marker2\" visible=\"0\" active=\"0\" align=\"1\" color=\"17919\" hot=\"0\" sty" +
            "le=\"0\" color2=\"16777215\"/>\r\n      <cursor name=\"Harmonic\" visible=\"0\" active=\"0\" align=\"" +
            "1\" color=\"2237106\" hot=\"0\" style=\"0\" color2=\"16777215\"/>\r\n      <Harmonic show_all_freq" +
            "uencies=\"1\" harmonic_count=\"10\"/>\r\n      <cursor name=\"Sideband\" visible=\"0\" active=\"0\"" +
            " align=\"1\" color=\"3618615\" hot=\"0\" style=\"0\" color2=\"16777215\"/>\r\n      <cursor name=\"Ta" +
            "gCursor\" visible=\"0\" active=\"0\" align=\"1\" color=\"14822282\" hot=\"0\" style=\"0\" color2=\"167" +
            "77215\"/>\r\n      <TagCursor NextUniqueID=\"1001\" SearchSensitivity=\"1.5\" SearchHalfWidth=\"9" +
            "\" SearchMaximumExtremaCountWanted=\"0\" LevelFilterEnabled=\"0\" LevelFilterValue=\"0\" Ta" +
            "gsortMode=\"1\" TagCursorInfoListCount=\"0\"/>\r\n      <view name=\"Default area\" state=\"16\" hea" +
            "der=\"0\" text=\"static text\" complexEnabled=\"0\" secondaryViewportEnabled=\"0\" secondaryViewport" +
            "AtBottom=\"1\" percentageTopSubviewport=\"50\" secondaryCoordinateIsPhase=\"0\" secondaryViewport" +
            "AtBottom_IfPhase=\"0\" percentageTopSubviewport_IfPhase=\"30\" nyquistIsSquare=\"0\"/>\r\n    </GRAPH" +
            "_GDI>\r\n    <XAXIS state=\"0\" unit=\"\" title=\"\" type=\"0\" zoomStart=\"0\" zoomStop=\"100000\" mi" +
            "n=\"0\" max=\"1\" tickstep=\"0\" fixticks=\"0\" lockMin=\"0\" lockMax=\"0\" numDigits=\"3\" trailingZero" +
            "s=\"0\" numFormat=\"1\" minorTicks=\"0\"/>\r\n    <YAXIS state=\"0\" unit=\"\" title=\"\" type=\"5\" zoom" +
            "Start=\"0\" zoomStop=\"100000\" tickstep=\"0\" fixticks=\"0\" tickstepSecondary=\"30\" fixticksSec" +
            "ondary=\"0\" min=\"0\" maxabs=\"1\" range=\"4\" scale=\"20\" useNice=\"1\" activeOnly=\"0\" lockMin=\"0\"" +
            " lockMax=\"0\" numDigits=\"3\" trailingZeros=\"0\" numFormat=\"1\" secondaryMin=\"-200\" secondaryMax" +
            "=\"200\" secondaryIsPhase=\"1\" secondaryLockMin=\"0\" secondaryLockMax=\"0\"/>\r\n    <YAXIS_2 state" +
            "=\"17\" unit=\"\" title=\"\" type=\"5\" zoomStart=\"0\" zoomStop=\"100000\" tickstep=\"0\" fixticks=" +
            "\"0\" tickstepSecondary=\"30\" fixticksSecondary=\"0\" min=\"0\" maxabs=\"1\" range=\"4\" scale=\"20\" " +
            "useNice=\"1\" activeOnly=\"0\" lockMin=\"0\" lockMax=\"0\" numDigits=\"3\" trailingZeros=\"0\" numF" +
            "ormat=\"1\" secondaryMin=\"-200\" secondaryMax=\"200\" secondaryIsPhase=\"1\" secondaryLockMin=\"0\" " +
            "secondaryLockMax=\"0\"/>\r\n    <YAXIS_3 state=\"17\" unit=\"\" title=\"\" type=\"5\" zoomStart=\"0\" " +
            "zoomStop=\"100000\" tickstep=\"0\" fixticks=\"0\" tickstepSecondary=\"30\" fixticksSecondary=\"0\" mi" +
            "n=\"0\" maxabs=\"1\" range=\"4\" scale=\"20\" useNice=\"1\" activeOnly=\"0\" lockMin=\"0\" lockMax=\"0\" n" +
            "umDigits=\"3\" trailingZeros=\"0\" numFormat=\"1\" secondaryMin=\"-200\" secondaryMax=\"200\" second" +
            "aryIsPhase=\"1\" secondaryLockMin=\"0\" secondaryLockMax=\"0\"/>\r\n    <YAXIS_4 state=\"17\" unit=\"\"" +
            " title=\"\" type=\"5\" zoomStart=\"0\" zoomStop=\"100000\" tickstep=\"0\" fixticks=\"0\" tickstepSec" +
            "ondary=\"30\" fixticksSecondary=\"0\" min=\"0\" maxabs=\"1\" range=\"4\" scale=\"20\" useNice=\"1\" ac" +
            "tiveOnly=\"0\" lockMin=\"0\" lockMax=\"0\" numDigits=\"3\" trailingZeros=\"0\" numFormat=\"1\" secondary" +
            "Min=\"-200\" secondaryMax=\"200\" secondaryIsPhase=\"1\" secondaryLockMin=\"0\" secondaryLockMax=\"0" +
            "\"/>\r\n    <YAXIS_5 state=\"17\" unit=\"\" title=\"\" type=\"5\" zoomStart=\"0\" zoomStop=\"100000\" " +
            "tickstep=\"0\" fixticks=\"0\" tickstepSecondary=\"30\" fixticksSecondary=\"0\" min=\"0\" maxabs=\"1\" " +
            "range=\"4\" scale=\"20\" useNice=\"1\" activeOnly=\"0\" lockMin=\"0\" lockMax=\"0\" numDigits=\"3\" tr" +
            "ailingZeros=\"0\" numFormat=\"1\" secondaryMin=\"-200\" secondaryMax=\"200\" secondaryIsPhase=\"1\" " +
            "secondaryLockMin=\"0\" secondaryLockMax=\"0\"/>\r\n    <YAXIS_RIGHT1 state=\"0\" unit=\"\" title=\"\" " +
            "type=\"5\" zoomStart=\"0\" zoomStop=\"100000\" tickstep=\"0\" fixticks=\"0\" tickstepSecondary=\"30\" " +
            "fixticksSecondary=\"0\" min=\"0\" maxabs=\"1\" range=\"4\" scale=\"20\" useNice=\"1\" activeOnly=\"0\" l" +
            "ockMin=\"0\" lockMax=\"0\" numDigits=\"3\" trailingZeros=\"0\" numFormat=\"1\" secondaryMin=\"-200" +
            "\" secondaryMax=\"200\" secondaryIsPhase=\"1\" secondaryLockMin=\"0\" secondaryLockMax=\"0\"/>\r\n    " +
            "<YAXIS_RIGHT2 state=\"17\" unit=\"\" title=\"\" type=\"5\" zoomStart=\"0\" zoomStop=\"100000\" ticks" +
            "tep=\"0\" fixticks=\"0\" tickstepSecondary=\"30\" fixticksSecondary=\"0\" min=\"0\" maxabs=\"1\" range" +
            "=\"4\" scale=\"20\" useNice=\"1\" activeOnly=\"0\" lockMin=\"0\" lockMax=\"0\" numDigits=\"3\" trailing" +
            "Zeros=\"0\" numFormat=\"1\" secondaryMin=\"-200\" secondaryMax=\"200\" secondaryIsPhase=\"1\" secondar" +
            "yLockMin=\"0\" secondaryLockMax=\"0\"/>\r\n    <YAXIS_RIGHT3 state=\"17\" unit=\"\" title=\"\" type=\"5" +
            "\" zoomStart=\"0\" zoomStop=\"100000\" tickstep=\"0\" fixticks=\"0\" tickstepSecondary=\"30\" fixticksS" +
            "econdary=\"0\" min=\"0\" maxabs=\"1\" range=\"4\" scale=\"20\" useNice=\"1\" activeOnly=\"0\" lockMin=\"0" +
            "\" lockMax=\"0\" numDigits=\"3\" trailingZeros=\"0\" numFormat=\"1\" secondaryMin=\"-200\" secondaryMax" +
            "=\"200\" secondaryIsPhase=\"1\" secondaryLockMin=\"0\" secondaryLockMax=\"0\"/>\r\n    <YAXIS_RIGHT4" +
            " state=\"17\" unit=\"\" title=\"\" type=\"5\" zoomStart=\"0\" zoomStop=\"100000\" tickstep=\"0\" fixtic" +
            "ks=\"0\" tickstepSecondary=\"30\" fixticksSecondary=\"0\" min=\"0\" maxabs=\"1\" range=\"4\" scale=\"20" +
            "\" useNice=\"1\" activeOnly=\"0\" lockMin=\"0\" lockMax=\"0\" numDigits=\"3\" trailingZeros=\"0\" numFor" +
            "mat=\"1\" secondaryMin=\"-200\" secondaryMax=\"200\" secondaryIsPhase=\"1\" secondaryLockMin=\"0\" sec" +
            "ondaryLockMax=\"0\"/>\r\n    <YAXIS_RIGHT5 state=\"17\" unit=\"\" title=\"\" type=\"5\" zoomStart=\"0\"" +
            " zoomStop=\"100000\" tickstep=\"0\" fixticks=\"0\" tickstepSecondary=\"30\" fixticksSecondary=\"0\" mi" +
            "n=\"0\" maxabs=\"1\" range=\"4\" scale=\"20\" useNice=\"1\" activeOnly=\"0\" lockMin=\"0\" lockMax=\"0\" n" +
            "umDigits=\"3\" trailingZeros=\"0\" numFormat=\"1\" secondaryMin=\"-200\" secondaryMax=\"200\" second" +
            "aryIsPhase=\"1\" secondaryLockMin=\"0\" secondaryLockMax=\"0\"/>\r\n    <ZAXIS state=\"0\" unit=\"\" ti" +
            "tle=\"\" type=\"0\" zoomStart=\"0\" zoomStop=\"100000\" min=\"-1\" max=\"1\" lockMin=\"0\" lockMax=\"0" +
            "\" numDigits=\"3\" trailingZeros=\"0\" numFormat=\"1\"/>\r\n    <ZAXIS_2 state=\"17\" unit=\"\" title" +
            "=\"\" type=\"0\" zoomStart=\"0\" zoomStop=\"100000\" min=\"-1\" max=\"1\" lockMin=\"0\" lockMax=\"0\" nu" +
            "mDigits=\"3\" trailingZeros=\"0\" numFormat=\"1\"/>\r\n    <ZAXIS_3 state=\"17\" unit=\"\" title=\"\" ty" +
            "pe=\"0\" zoomStart=\"0\" zoomStop=\"100000\" min=\"-1\" max=\"1\" lockMin=\"0\" lockMax=\"0\" numDigits=" +
            "\"3\" trailingZeros=\"0\" numFormat=\"1\"/>\r\n    <ZAXIS_4 state=\"17\" unit=\"\" title=\"\" type=\"0" +
            "\" zoomStart=\"0\" zoomStop=\"100000\" min=\"-1\" max=\"1\" lockMin=\"0\" lockMax=\"0\" numDigits=\"3\" " +
            "trailingZeros=\"0\" numFormat=\"1\"/>\r\n    <ZAXIS_5 state=\"17\" unit=\"\" title=\"\" type=\"0\" zoom" +
            "Start=\"0\" zoomStop=\"100000\" min=\"-1\" max=\"1\" lockMin=\"0\" lockMax=\"0\" numDigits=\"3\" trailin" +
            "gZeros=\"0\" numFormat=\"1\"/>\r\n    <TITLE/>\r\n    <OVERALL state=\"0\"/>\r\n    <READOUT state=\"" +
            "0\" pos=\"0.761364\" hideNA=\"1\" allFunctions=\"0\" fullScreen=\"0\" hideSplitter=\"0\">\r\n      <" +
            "DISPSETUP>\r\n        <attr name=\"Cursor values\" isUserText=\"1\" isTagVector=\"0\" bold=\"1\" i" +
            "talic=\"0\" unique=\"0\"/>\r\n        <attr name=\"X: \" unit=\"xAxis\" isUserText=\"0\" isTagVect" +
            "or=\"0\" bold=\"0\" italic=\"0\" unique=\"0\" key=\"1\"/>\r\n        <attr name=\"Y: \" unit=\"yAxis\" is" +
            "UserText=\"0\" isTagVector=\"0\" bold=\"0\" italic=\"0\" unique=\"0\" key=\"2\"/>\r\n        <attr name" +
            "=\"Z: \" unit=\"zAxis\" isUserText=\"0\" isTagVector=\"0\" bold=\"0\" italic=\"0\" unique=\"0\" key=\"3\"" +
            "/>\r\n        <attr name=\"y: \" unit=\"yAxis\" isUserText=\"0\" isTagVector=\"0\" bold=\"0\" itali" +
            "c=\"0\" unique=\"0\" key=\"32\"/>\r\n        <attr name=\"Data Quality : \" attrName=\"Data Qualit" +
            "y\" groupName=\"Status\" groupType=\"BKIndexAttributeGroup\" isUserText=\"0\" isTagVector=\"0\" bol" +
            "d=\"0\" italic=\"0\" unique=\"0\" dir=\"2\"/>\r\n        <attr name=\"Channel Status : \" attrName=\"Ch" +
            "annel Status\" groupName=\"Status\" groupType=\"BKIndexAttributeGroup\" isUserText=\"0\" isTagVector" +
            "=\"0\" bold=\"0\" italic=\"0\" unique=\"0\" dir=\"2\"/>\r\n      </DISPSETUP>\r\n    </READOUT>\r\n    <" +
            "LAYOUT state=\"0\" fixedId=\"{00000000-0000-0000-0000-000000000000}\" mode=\"1\"/>\r\n    <STRFORMA" +
            "T state=\"0\"/>\r\n    <LEGEND state=\"0\">\r\n      <DISPSETUP>\r\n        <attr attrName=\"title\" " +
            "groupName=\"Buffers\" groupType=\"BKBuffersAttributeGroup\"/>\r\n        <attr attrName=\"name\" gro" +
            "upName=\"Analyzer\" groupType=\"BKAnalyzerAttributeGroup\"/>\r\n        <body style=\"19\" delimiter=" +
            "\" \\ \" moved=\"0\"/>\r\n        <fpos x=\"0\" y=\"0\" cx=\"0\" cy=\"0\"/>\r\n      </DISPSETUP>\r\n    </LEG" +
            "END>\r\n    <REGION_SELECTOR state=\"0\" enabled=\"0\" left=\"0.3\" right=\"0.7\" low=\"0.7\" high=\"0.3" +
            "\" format=\"3\" commandVisibility=\"526\"/>\r\n    <CurveSmoothing state=\"0\" progid=\"BKCurveSmooth" +
            "ing.CurveSmoothing\">\r\n      <CurveSmoothing SmoothingType=\"1\" WindowType=\"1\" SmoothingMode=\"" +
            "1\" Octave=\"1\" Order=\"1\">\r\n        <Markers/>\r\n      </CurveSmoothing>\r\n    </CurveSmooth" +
            "ing>\r\n    <ReferenceCurve/>\r\n    <GCXDROP state=\"0\"/>\r\n  </gcxData>\r\n</gcxDocument>\r\n")]
        public string GcxSettings
        {
            get
            {
                return ((string)(this["GcxSettings"]));
            }
            set
            {
                this["GcxSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MonitorLeftRightOrientation
        {
            get
            {
                return ((bool)(this["MonitorLeftRightOrientation"]));
            }
            set
            {
                this["MonitorLeftRightOrientation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public global::System.Drawing.Point MonitorWindowPosition
        {
            get
            {
                return ((global::System.Drawing.Point)(this["MonitorWindowPosition"]));
            }
            set
            {
                this["MonitorWindowPosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public global::System.Drawing.Size MonitorWindowSize
        {
            get
            {
                return ((global::System.Drawing.Size)(this["MonitorWindowSize"]));
            }
            set
            {
                this["MonitorWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState MonitorWindowState
        {
            get
            {
                return ((global::System.Windows.Forms.FormWindowState)(this["MonitorWindowState"]));
            }
            set
            {
                this["MonitorWindowState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoScale
        {
            get
            {
                return ((bool)(this["AutoScale"]));
            }
            set
            {
                this["AutoScale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AverageModeIndex
        {
            get
            {
                return ((int)(this["AverageModeIndex"]));
            }
            set
            {
                this["AverageModeIndex"] = value;
            }
        }
    }
}

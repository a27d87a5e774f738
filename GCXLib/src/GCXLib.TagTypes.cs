/*
 * Declares the plain value types and enumerations that cross the COM boundary of the GCX library,
 * so managed callers and native code agree on where every field sits. Structs use sequential
 * layout with an explicit packing of 4 or 8, which fixes each field's offset and the padding
 * between fields. Strings and interfaces are converted by the interop marshaler, while handles and
 * array pointers travel as bare IntPtr values it leaves alone. Enums come in two kinds: lists of
 * distinct codes, and bit sets whose members are powers of two meant to be OR-ed together and
 * tested with a bitwise AND. None of the types has methods; each is pure data.
 */
using System;
using System.Runtime.InteropServices;

namespace GCXLib
{
    /// <summary>
    /// Pack = 4 caps field alignment at 4 bytes, so bnNote follows bnZIndex directly at offset 12
    /// even in a 64-bit process where the string pointer is 8 bytes wide.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagBANDNOTE
    {
        public ushort bnFlag;
        public ushort bnState;
        public int bnXIndex;
        public int bnZIndex;
        /// <summary>
        /// The marshaler converts this string to and from a COM BSTR, allocating a fresh BSTR when
        /// the struct goes to native code; a null string crosses as a null pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bnNote;
        public tagRECT bnPos;
        public tagPOINT bnInternal;
        public int bnReserved1;
        public int bnReserved2;
    }

    /// <summary>
    /// Bit set: each member is one bit, so several combine with | and are tested with &amp;.
    /// </summary>
    public enum tagBANDNOTEFLAG
    {
        BNF_STATE = 1,
        BNF_XINDEX = 2,
        BNF_ZINDEX = 4,
        BNF_NOTE = 8,
        BNF_POS = 16,
        BNF_STYLE = 32,
        BNF_OFFSET = 64,
        /// <summary>
        /// 63 is the OR of the six bits 1 through 32 (1+2+4+8+16+32); BNF_OFFSET, 64, lies outside
        /// it, so a mask of BNF_ALL does not carry that bit.
        /// </summary>
        BNF_ALL = 63
    }

    public enum tagBANDNOTESTATE
    {
        BNS_HIDDEN = 1,
        BNS_MOVING = 2,
        BNS_SIZING = 4
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [ComConversionLoss]
    public struct tagCAUUID
    {
        /// <summary>
        /// cElems counts the items behind pElems. Because pElems is a bare IntPtr, the marshaler
        /// copies no array, so code using this struct must read the items and release the memory
        /// itself through Marshal calls on the pointer.
        /// </summary>
        public uint cElems;
        [ComConversionLoss]
        public IntPtr pElems;
    }

    /// <summary>
    /// Bit set with one bit per kind of change, from 1 up to 1024. TCCT_NONE is 0, so an &amp; test
    /// can never find it; compare it with == instead.
    /// </summary>
    public enum tagCHANGETYPE
    {
        TCCT_NONE = 0,
        TCCT_TAG_ADDED = 1,
        TCCT_TAG_DELETED = 2,
        TCCT_TAG_REMOVEALL = 4,
        TCCT_TAG_MOVED = 8,
        TCCT_TAG_DOUBLECLICK = 16,
        TCCT_TAG_DISPLAYID = 32,
        TCCT_TAG_DESCRIPTION = 64,
        TCCT_TAG_LOCKSTATE = 128,
        TCCT_TAG_AUTOPEAKS = 256,
        TCCT_TAG_AUTOVALLEYS = 512,
        TCCT_TAG_COLOR = 1024
    }

    public enum tagCURSORHIT
    {
        CH_OUTSIDE = 0,
        CH_SECONDARY = 1,
        CH_PRIMARY = 2,
        CH_RESERVED = 3
    }

    public enum tagCURSORKEY
    {
        CK_NULL = 0,
        CK_X = 1,
        CK_Y = 2,
        CK_Z = 3,
        CK_DELTASTART = 4,
        CK_DELTASTOP = 5,
        CK_DELTACENTER = 6,
        CK_DELTAWIDTH = 7,
        CK_REFERENCEX = 8,
        CK_REFERENCEY = 9,
        CK_MINY = 10,
        CK_MAXY = 11,
        CK_XINX = 12,
        CK_ZINX = 13,
        CK_X1INX = 14,
        CK_X2INX = 15,
        CK_MARKER1X = 16,
        CK_MARKER2X = 17,
        CK_HARMONIC = 18,
        CK_SIDEBAND_CENTER = 19,
        CK_SIDEBAND_WIDTH = 20,
        CK_REFXINX = 21,
        CK_MINY_X = 22,
        CK_MAXY_X = 23,
        CK_MINY_Z = 24,
        CK_MAXY_Z = 25,
        CK_SCALE_X1 = 26,
        CK_SCALE_X2 = 27,
        CK_SCALE_X3 = 28,
        /// <summary>
        /// Numbering jumps from 28 to 30 here. 29 has no name, so casting the ints 0 to 33 can
        /// yield a value that Enum.IsDefined rejects.
        /// </summary>
        CK_MINY_CURRENTZ = 30,
        CK_MAXY_CURRENTZ = 31,
        CK_Y_SECONDARY = 32,
        CK_TAG_CURSOR = 33
    }

    /// <summary>
    /// With Pack = 8 the six doubles fill offsets 0 to 47 and the two ints 48 to 55, giving 56
    /// bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagCVALUE
    {
        public double cMin;
        public double cMax;
        public double cAvg;
        public double cFrom;
        public double cTo;
        public double cCenter;
        public int cReserved1;
        public int cReserved2;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagCenterWidth
    {
        public double center;
        public double width;
    }

    /// <summary>
    /// Bit set of seven bits from 1 to 64. There is no zero member, so a value with no bit set has
    /// no name, and ToString prints it as 0.
    /// </summary>
    public enum tagDATASTATE
    {
        DATA_UNDEFINED = 1,
        DATA_HASDIR = 2,
        DATA_ISSLICE = 4,
        DATA_ISCOMPRESSED = 8,
        DATA_ISBACKWARD = 16,
        DATA_ISDB = 32,
        DATA_AXISBIDIR = 64
    }

    /// <summary>
    /// Two doubles take 16 bytes and flags 4 more. The struct is rounded up to a multiple of 8, so
    /// Marshal.SizeOf reports 24, with four unused trailing bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagDouble2
    {
        public double min;
        public double max;
        public uint flags;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagDynamicRange
    {
        public double range;
        public double min;
        public double max;
        public DYNAMIC_RANGE_FLAG flags;
    }

    public enum tagELMSTATE
    {
        STATE_HIDDEN = 1,
        STATE_OMMITDRAWBG = 2,
        STATE_OMMITDRAWFG = 4,
        STATE_WINDOWED = 8,
        STATE_CLONE = 16,
        STATE_READONLY = 32,
        STATE_FROSEN = 64,
        /// <summary>
        /// STATE_LAST repeats the value of STATE_FROSEN, the highest bit here, so both names stand
        /// for 64 and Enum.ToString on 64 may return either name.
        /// </summary>
        STATE_LAST = 64
    }

    public enum tagExternSourceType
    {
        ES_UNKNOWN = 0,
        ES_DEFPROFILE = 1,
        ES_APPPROFILE = 2,
        ES_DISPATCH = 3,
        ES_CATID = 4,
        ES_CACHEFILE = 5,
        ES_RUNTIME = 6
    }

    public enum tagFARMSTYLE
    {
        FS_NOBORDER = 0,
        FS_THINBORDER = 1,
        FS_THICKBORDER = 2
    }

    public enum tagFRAMETYPE
    {
        FT_NONE = 0,
        FT_RECT = 1,
        FT_BUMP = 2,
        FT_ETCHED = 3,
        FT_RAISED = 4,
        FT_SUNKEN = 5,
        FT_RESERVED1 = 6,
        FT_RESERVED2 = 7,
        FT_RESERVED3 = 8
    }

    public enum tagFUNCTIONSTATE
    {
        FS_COMPRESSED = 1,
        FS_FROSEN = 2,
        FS_ALWAYSONTOP = 4,
        FS_NEVERACTIVE = 8,
        FS_NORULES = 16,
        FS_NOLEGEND = 32,
        FS_NOREADOUT = 64,
        FS_NOPROPERTY = 128
    }

    public enum tagGCXCLIPFORMAT
    {
        GCF_NULL = 0,
        GCF_OBJECT = 1,
        GCF_METAFILE = 2,
        GCF_TEXT = 4,
        GCF_BITMAP = 8,
        GCF_RESERVED2 = 16,
        GCF_RESERVED3 = 32,
        GCF_RESERVED4 = 64,
        GCF_RESERVED5 = 128,
        /// <summary>
        /// GCF_MASK, 255, is the OR of all eight bits above. Format &amp; GCF_MASK drops any bit
        /// above the low byte, so 256 | 4 gives 4.
        /// </summary>
        GCF_MASK = 255
    }

    public enum tagGCXCLIPTEXTFORMAT
    {
        GCTF_NULL = 0,
        GCTF_XML = 1,
        GCTF_ASCII = 2,
        GCTF_ASCII_ALT1 = 3,
        GCTF_ASCII_ALT2 = 4,
        GCTF_ASCII_ALT3 = 5,
        GCTF_ASCII_ALT4 = 6,
        GCTF_ASCII_ALT5 = 7,
        /// <summary>
        /// The members up to here are counted values 0 to 7, not bits, so they are compared with ==
        /// after masking. For example, GCTF_ASCII | GCTF_ABSOLUTE is 2 | 4096 = 4098, and 4098
        /// &amp; GCTF_MASK gives back 2.
        /// </summary>
        GCTF_MASK = 255,
        GCTF_ABSOLUTE = 4096,
        /// <summary>
        /// GCTF_COMPLEX, 16, falls inside the 255 mask, so masking keeps it. GCTF_XML |
        /// GCTF_COMPLEX is 17, and 17 &amp; 255 is still 17, which equals none of the counted
        /// values.
        /// </summary>
        GCTF_COMPLEX = 16
    }

    /// <summary>
    /// Bit set of eighteen single bits, from 1 (2^0) up to 131072 (2^17), all within the low 18
    /// bits of the int.
    /// </summary>
    public enum tagGCXSTATE
    {
        STATE_SAVING = 1,
        STATE_LOADING = 2,
        STATE_COOKIE = 4,
        STATE_CURSORTRACKING = 8,
        STATE_ZOOMTRACKING = 16,
        STATE_WINDOWLESS = 32,
        STATE_CLOSING = 64,
        STATE_STACKED = 128,
        STATE_HOSTISFARM = 256,
        STATE_HOSTISMSOFFICE = 512,
        STATE_DIRTY = 1024,
        STATE_DONTSAVEDATA = 2048,
        STATE_HOSTISPULSE = 4096,
        STATE_NOLOGODRAW = 8192,
        STATE_INVALIDLAYOUT = 16384,
        STATE_ATTACHINGMULTI = 32768,
        STATE_ATTACHINGLAST = 65536,
        STATE_HOLDOFFUPDATES = 131072
    }

    public enum tagGCXXMLFLAG
    {
        /// <summary>
        /// GCXXML_ALL is 0, meaning neither of the other bits is set, so it is checked with ==
        /// rather than &amp;; the value 3 sets both other bits.
        /// </summary>
        GCXXML_ALL = 0,
        GCXXML_OMMITPROFILE = 1,
        GCXXML_OMMITDATA = 2
    }

    public enum tagGRAPHSTATE
    {
        GRAPHSTATE_NOTITLE = 128,
        GRAPHSTATE_INT3D = 256
    }

    public enum tagGraphHeader
    {
        GH_EMPTY = 0,
        GH_FUNCTIONNAME = 1,
        GH_STATICTEXT = 2,
        GH_VIEWPORTNAME = 3
    }

    public enum tagINDEXTYPE
    {
        INDEX_NULL = 0,
        INDEX_X = 1,
        INDEX_X1 = 2,
        INDEX_X2 = 3,
        INDEX_Z = 4,
        INDEX_Z1 = 5,
        INDEX_Z2 = 6,
        INDEX_NEXTX = 7,
        INDEX_PREVX = 8,
        INDEX_NEXTX10 = 9,
        INDEX_PREVX10 = 10,
        INDEX_X1X2 = 11,
        INDEX_Z1Z2 = 12,
        INDEX_HARMONIC_X = 13
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagLAYOUTINFO
    {
        /// <summary>
        /// ComAliasName only records the type library alias. It does not change marshaling, which
        /// follows the field's own type.
        /// </summary>
        [ComAliasName("GCXLib.ALIGNMENT")]
        public tagALIGNMENT liAlign;
        [ComAliasName("GCXLib.PRIORITY")]
        public PRIORITY liPriority;
        public int liMinSz;
        public int liReserved1;
        public int liReserved2;
    }

    public enum tagLAYOUTMODE
    {
        LOM_UNDEFINED = 0,
        LOM_DYNAMIC = 1,
        LOM_FIXED = 2
    }

    public enum tagLEGENDSTYLE
    {
        LS_TRANSPARENT = 1,
        LS_BORDER = 2,
        LS_FIXEDTOP = 4,
        LS_FIXEDBOTTOM = 8,
        LS_FIXEDRIGHT = 16
    }

    public enum tagLINESTYLE
    {
        /// <summary>
        /// LINESTYLE_INVALID is -1, below the 0 to 5 run, so any value less than 0 identifies it.
        /// </summary>
        LINESTYLE_INVALID = -1,
        LINESTYLE_SOLID = 0,
        LINESTYLE_DASH = 1,
        LINESTYLE_DOT = 2,
        LINESTYLE_DASHDOT = 3,
        LINESTYLE_DASHDOTDOT = 4,
        LINESTYLE_RESERVED = 5
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagLONG2
    {
        public int min;
        public int max;
        public uint flags;
    }

    public enum tagMAPMODE
    {
        MM_UNDEFINED = 0,
        MM_CLIENT2ZOOM = 1,
        MM_ZOOM2CLIENT = 2
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [ComConversionLoss]
    public struct tagMSG
    {
        /// <summary>
        /// Raw handle carried as IntPtr, so its width follows the process (4 or 8 bytes); the
        /// marshaler neither copies nor releases it.
        /// </summary>
        [ComAliasName("GCXLib.wireHWND")]
        [ComConversionLoss]
        public IntPtr hwnd;
        public uint message;
        [ComAliasName("GCXLib.UINT_PTR")]
        public uint wParam;
        [ComAliasName("GCXLib.LONG_PTR")]
        public int lParam;
        public uint time;
        public tagPOINT pt;
    }

    public enum tagOPERATOR
    {
        EQUAL = 0,
        NEQUAL = 1,
        CONTAIN = 2,
        NCONTAIN = 3
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagOPTION
    {
        public tagOPTIONTYPE type;
        public tagOPTIONCHECK check;
        public tagOPTIONSTATE State;
    }

    public enum tagOPTIONCHECK
    {
        /// <summary>
        /// The @ prefix lets the C# keywords unchecked and checked serve as member names. The names
        /// themselves carry no @, so Enum.ToString yields "unchecked" and "checked".
        /// </summary>
        @unchecked = 0,
        @checked = 1
    }

    public enum tagOPTIONSTATE
    {
        enabled = 0,
        grayed = 1
    }

    public enum tagOPTIONTYPE
    {
        checkbox = 0,
        radiobox = 1,
        blank = 2
    }

    public enum tagPERSISTSTATE
    {
        PERSISTSTATE_LOADED = 512
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagPOINT
    {
        public int x;
        public int y;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagPOINTF
    {
        public float x;
        public float y;
    }

    [TypeLibType((short)16)]
    public enum tagPRIORITY
    {
        tpDONTKNOW = 0,
        tpLOW = 1,
        tpHIGH = 2
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagPROPPAGEINFO
    {
        /// <summary>
        /// In the OLE PROPPAGEINFO layout that this matches, cb holds the structure's size in
        /// bytes, which Marshal.SizeOf(typeof(tagPROPPAGEINFO)) can supply.
        /// </summary>
        public uint cb;
        /// <summary>
        /// Each LPWStr field crosses as a pointer to a null-terminated UTF-16 string and is copied
        /// into a new managed string when read back.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pszTitle;
        public tagSIZE Size;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pszDocString;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pszHelpFile;
        public uint dwHelpContext;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    public enum tagREGIONCOMMANDTYPE
    {
        RCT_NONE = 0,
        RCT_REGION = 1,
        RCT_ZOOMIN = 2,
        RCT_ZOOMOUT = 4,
        RCT_AUTOSCALE = 8,
        RCT_FORMAT = 16,
        RCT_USERCOMMAND1 = 32,
        RCT_USERCOMMAND2 = 64,
        RCT_USERCOMMAND3 = 128,
        RCT_USERCOMMAND4 = 256,
        RCT_EXIT = 512
    }

    /// <summary>
    /// Bit set from 1 to 1024 whose members are combined with |; for example, RF_GDI | RF_NOSELECT
    /// is 2 | 8 = 10.
    /// </summary>
    public enum tagRENDERFLAG
    {
        RF_OPENGL = 1,
        RF_GDI = 2,
        RF_DIRECTX = 4,
        RF_NOSELECT = 8,
        RF_NOCOMPRESS = 16,
        RF_VCURSOR = 32,
        RF_HCURSOR = 64,
        RF_UPPER = 128,
        RF_BACKGROUND = 256,
        RF_SPLITVIEWPORT_PRIMARY = 512,
        RF_SPLITVIEWPORT_SECONDARY = 1024
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [ComConversionLoss]
    public struct tagRENDERINFO
    {
        public uint dwFlags;
        /// <summary>
        /// Interface fields marshal as COM interface pointers, so a managed object placed here must
        /// be exposable through that interface; null crosses as a null pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.Interface)]
        public IGcxFunction pFunc;
        [MarshalAs(UnmanagedType.Interface)]
        public IGcxViewPort pView;
        [MarshalAs(UnmanagedType.Interface)]
        public IGcxGraph pGraph;
        [MarshalAs(UnmanagedType.Interface)]
        public IGcxAxisX pAxisX;
        [MarshalAs(UnmanagedType.Interface)]
        public IGcxAxisY pAxisY;
        [MarshalAs(UnmanagedType.Interface)]
        public IGcxAxisZ pAxisZ;
        /// <summary>
        /// Device context, window and icon handles are bare IntPtr values. The marshaler passes the
        /// number through unchanged and takes no ownership of the handle.
        /// </summary>
        [ComConversionLoss]
        [ComAliasName("GCXLib.wireHDC")]
        public IntPtr hdc;
        [ComAliasName("GCXLib.wireHWND")]
        [ComConversionLoss]
        public IntPtr hwnd;
        public int x1;
        public int x2;
        public int y1;
        public int y2;
        public int xSz;
        public int ySz;
        public uint c1;
        public uint c2;
        [ComAliasName("GCXLib.wireHICON")]
        [ComConversionLoss]
        public IntPtr hi;
        public int lReserved;
        public int bDifference;
        [MarshalAs(UnmanagedType.Interface)]
        public IGcxFunction pFunc2;
    }

    public enum tagSCALINGDIR
    {
        SC_NONE = 0,
        SC_BOTH = 1,
        SC_X = 2,
        SC_Y = 3
    }

    public enum tagSCALINGSTATE
    {
        SS_NULL = 0,
        SS_SELECTED = 1
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagSIZE
    {
        public int cx;
        public int cy;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagSIZEXZ
    {
        public int cx;
        public int cz;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagSLICEATTR
    {
        /// <summary>
        /// ByValArray with SizeConst = 3 lays the three elements inline in the struct, ahead of
        /// LineStyle, instead of storing a pointer to them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = (UnmanagedType)80)]
        public uint[] Color;
        public tagLINESTYLE LineStyle;
        public int LineWidth;
        public int Reserved;
    }

    /// <summary>
    /// Pack = 8 puts the four ints at offsets 0 to 15 and the three doubles at 16 to 39. The two
    /// reserved ints then end at 48, a multiple of 8, so there is no tail padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagTMG
    {
        public int cb;
        public int bMajorOnly;
        public int bLogaritmic;
        public int nOctave;
        public double dStart;
        public double dStop;
        public double dUserStep;
        public int lReserved1;
        public int lReserved2;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagVALUE2
    {
        public byte flag;
        /// <summary>
        /// flag is one byte, but Pack = 8 aligns lower to offset 8, leaving seven padding bytes.
        /// center, upper and value follow at 16, 24 and 32, for 40 bytes in all.
        /// </summary>
        public double lower;
        public double center;
        public double upper;
        public double value;
    }

    public enum tagVALUEFLAG
    {
        VALUE_UNDEFINED = 1,
        VALUE_HASDIR = 2,
        VALUE_POSITIVE = 4,
        VALUE_NEGATIVE = 8,
        VALUE_HASNOTE = 16,
        VALUE_UNDEFINEDX = 32,
        /// <summary>
        /// VALUE_UNDEFINEDY shares the value 1 with VALUE_UNDEFINED, so a set bit 1 answers to both
        /// names and the two cannot be told apart. VALUE_UNDEFINEDX has its own bit, 32.
        /// </summary>
        VALUE_UNDEFINEDY = 1
    }

    public enum tagVECDIR
    {
        VECDIR_UNDEFINED = 0,
        VECDIR_HORIZONTAL = 1,
        VECDIR_VERTICAL = 2,
        VECDIR_X = 3,
        VECDIR_Y = 4,
        VECDIR_Z = 5
    }

    /// <summary>
    /// Same alignment as tagVALUE2: one flag byte, seven padding bytes, then lower, value and upper
    /// at 8, 16 and 24, for 32 bytes. Note that value comes before upper here, unlike the order in
    /// tagVALUE2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagVECTORVALUE
    {
        public byte flag;
        public double lower;
        public double value;
        public double upper;
    }

    public enum tagVIEWPORTSTATE
    {
        VPS_NULL = 0,
        VPS_ZOOMED = 1,
        VPS_INT3D = 2,
        VPS_NOHEADER = 4,
        VPS_NOHEADER2 = 8,
        VPS_CLIP = 16
    }

    public enum tagYAXISTYPE
    {
        FY_LEFT = 0,
        FY_RIGHT = 1
    }

    /// <summary>
    /// Nine 4-byte ints with Pack = 4 make 36 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagZOOMINFO
    {
        public int ziStartIndex;
        public int ziStopIndex;
        public int ziReserved1;
        public int ziReserved2;
        public int ziStartIndexComplex1;
        public int ziStopIndexComplex1;
        public int ziStartIndexComplex2;
        public int ziStopIndexComplex2;
        public int ziUsageCodeComplex;
    }

    /// <summary>
    /// With Pack = 8, value sits at 0, power at 8 and flags at 12, for 16 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagdBReference
    {
        public double value;
        public int power;
        public uint flags;
    }
}

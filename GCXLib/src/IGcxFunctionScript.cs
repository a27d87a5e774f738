/*
 * Describes a COM interface that has six read-write properties: Data and xmlNode as VARIANTs, Name
 * as a BSTR, Color as an OLE_COLOR, Visible as a bool, and a VARIANT map keyed by a BSTR name. It
 * can be called both through its vtable and late-bound by DispId.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual, matching
    /// the FDual flag; each accessor repeats its property's DispId, which is the id IDispatch
    /// callers use.
    /// </summary>
    [ComImport()]
    [Guid("6E81F51E-4AE7-4E4E-98E2-E7D250F2A7DC")]
    [TypeLibType(((short)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IGcxFunctionScript
    {
        
        /// <summary>
        /// An object marked MarshalAs Struct is marshaled as a VARIANT, so Data can carry any
        /// VARIANT-compatible value, and a null becomes VT_EMPTY.
        /// </summary>
        [DispId(1610743808)]
        object Data
        {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1610743808)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(1610743810)]
        string Name
        {
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1610743810)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the stdole.OLE_COLOR alias for type library tools; at run time
        /// the value is a plain uint.
        /// </summary>
        [DispId(1610743812)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint Color
        {
            [DispId(1610743812)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [DispId(1610743812)]
            [param: In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// bool has no MarshalAs here, so it crosses as the COM interop default, a VARIANT_BOOL.
        /// </summary>
        [DispId(1610743814)]
        bool Visible
        {
            [DispId(1610743814)]
            get;
            [DispId(1610743814)]
            [param: In()]
            set;
        }
        
        [DispId(1610743816)]
        object xmlNode
        {
            [DispId(1610743816)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1610743816)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// IndexerName gives the indexer the member name propMap instead of Item; from C# it is
        /// still used as script[name], getting or setting a VARIANT for that BSTR key.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("propMap")]
        [DispId(1610743818)]
        object this[[In()] [MarshalAs(UnmanagedType.BStr)] string Name]
        {
            [DispId(1610743818)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1610743818)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}

/*
 * Exposes a read-write Attr indexer of tagSLICEATTR values keyed by an int, through an
 * IUnknown-only vtable where the getter slot comes before the setter slot.
 */
namespace GCXLib
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    

    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("20E00861-EFE3-466A-9A7C-D2BFD4EFD7F6")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
    public interface IGcxFunctionSliceAttr
    {
        
        [System.Runtime.CompilerServices.IndexerName("Attr")]
        [DispId(1610678272)]
        GCXLib.tagSLICEATTR this[[In()] int nIndex]
        {
            get;
            [param: In()]
            set;
        }
    }
}

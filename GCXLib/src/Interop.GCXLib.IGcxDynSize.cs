/*
 * Declares a hidden IUnknown-based COM interface with a single read-write int Size property.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden), Guid("CFDCEB2C-4B06-4B18-8D0F-228743D7CF86")]
    public interface IGcxDynSize
    {
        [DispId(0x60010000)]
        int Size { get; set; }
    }
}

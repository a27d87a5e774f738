/*
 * Declares a hidden COM interface exposing one read-write Dirty flag, typed as int rather than
 * bool.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden), Guid("20A88651-ECBB-47D6-98F0-ABF15ED2A3AE")]
    public interface IGcxDirty
    {
        [DispId(0x60010000)]
        int Dirty { get; set; }
    }
}

/*
 * Declares a hidden two-slot COM interface that builds a menu for a hit point and handles a click.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden), ComConversionLoss, Guid("59059552-4389-4303-abab-b8d8523db491")]
public interface IGcxSpecifyRightClickMenu
{
    /// <summary>
    /// The menu handle comes back as a raw nint, not a SafeHandle, so nothing here releases it.
    /// </summary>
    [return: ComAliasName("GCXLib.wireHMENU")]
    nint CreateMenu([In] tagPOINT hitPos, out int pdwParam);

    void OnMenuClick([In] int nCmd, [In] int dwParam);
}

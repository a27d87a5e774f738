/*
 * Extends the format-settings interface with TrailingZeros. Interop does not reach base slots
 * through inheritance for IUnknown interfaces, so the four base properties are redeclared with
 * new, in the base order.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("0388fd62-2120-44fb-ae44-d8e45ffad92a"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxSpecifyStringFormat2 : IGcxSpecifyStringFormat
{
    [DispId(1610678272)]
    new NUMFORMAT Format { get; [param: In] set; }

    [DispId(1610678274)]
    new int MinNumberOfDigits { get; }

    [DispId(1610678275)]
    new int MaxNumberOfDigits { get; }

    [DispId(1610678276)]
    new int CurNumberOfDigits { get; [param: In] set; }

    /// <summary>
    /// Its getter and setter take the slots after the inherited six. Inserting a member before it
    /// would shift every later slot.
    /// </summary>
    [DispId(1610743808)]
    int TrailingZeros { get; [param: In] set; }
}

/*
 * Declares a hidden COM interface holding number-format settings. Each getter and each setter
 * takes its own vtable slot, in declared order.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, Guid("10e6b5e4-df66-46e9-be71-9e3a36b4ab49"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxSpecifyStringFormat
{
    [DispId(1610678272)]
    NUMFORMAT Format { get; [param: In] set; }

    /// <summary>
    /// Min and Max have no setter, so each of them adds only one slot, and CurNumberOfDigits
    /// follows at the fifth and sixth slots.
    /// </summary>
    [DispId(1610678274)]
    int MinNumberOfDigits { get; }

    [DispId(1610678275)]
    int MaxNumberOfDigits { get; }

    [DispId(1610678276)]
    int CurNumberOfDigits { get; [param: In] set; }
}

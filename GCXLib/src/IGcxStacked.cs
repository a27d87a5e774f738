/*
 * Declares a COM interface with one read-write int property, NumOfLayers, which fills two slots.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("d03b6d72-18d0-4cc5-b7b6-b511f19925e1")]
public interface IGcxStacked
{
    [DispId(1610678272)]
    int NumOfLayers { get; [param: In] set; }
}

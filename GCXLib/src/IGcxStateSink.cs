/*
 * Declares a hidden callback interface whose method receives the old state and the new state as
 * ints.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden), Guid("c4c366b4-815c-40d7-ab2a-17f1b6c343ef")]
public interface IGcxStateSink
{
    void OnStateChanged([In] int dwOldState, [In] int dwNewState);
}

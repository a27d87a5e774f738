/*
 * Extends the splitter callback with a visibility notification. The base method is repeated with
 * new so that it keeps the first slot.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("3c1200cf-3c62-458b-b6af-f9a2db37b6da"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxSplitterSink2 : IGcxSplitterSink
{
    new void OnNewSplitterPos([In] [MarshalAs(UnmanagedType.IUnknown)] object unkGcx, [In] float pos);

    /// <summary>
    /// bVisible travels as a plain int, not as a marshaled bool.
    /// </summary>
    void OnReadoutVisibility([In] [MarshalAs(UnmanagedType.IUnknown)] object unkGcx, [In] int bVisible);
}

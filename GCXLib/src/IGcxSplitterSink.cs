/*
 * Declares a hidden callback interface with one method, which receives the sender as a raw
 * IUnknown and a float position.
 */
namespace GCXLib;

using System.Runtime.InteropServices;

[ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("59a13bbf-c430-4b50-a2ed-d7dfbbf5992c"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxSplitterSink
{
    void OnNewSplitterPos([In] [MarshalAs(UnmanagedType.IUnknown)] object unkGcx, [In] float pos);
}

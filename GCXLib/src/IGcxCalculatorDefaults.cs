/*
 * Declares a two-method COM interface reached through its vtable; each method takes one 32-bit int
 * by value, and a failing HRESULT becomes an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib
{
    [Guid("9F496BC1-7FDC-4B9F-B10B-FA3C06339294")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCalculatorDefaults
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeginDefaults([In] int dwParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEndDefaults([In] int dwParam);
    }
}

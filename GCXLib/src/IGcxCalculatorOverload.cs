/*
 * Declares a COM interface with two parameterless methods whose int results are native
 * out-parameters, so a failing HRESULT is thrown instead of returned.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib
{
    [Guid("AF1BAE4A-F3A9-4ECB-9C07-5998F6F57E5F")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGcxCalculatorOverload
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetOverall();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetAtIndex();
    }
}

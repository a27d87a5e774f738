/*
 * Declares a COM interface that manages plugins by position and by string keys. The index-based
 * methods count, fetch, create, insert and remove entries. The string-based methods look up a
 * plugin from a parameter name and get or set parameter values as BSTRs. Slots follow declaration
 * order, so the members must not be reordered.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GCXLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9B0DBF2C-6F18-430D-94C0-A3260673C9AF")]
    public interface IGcxCalculatorPlugins
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPluginCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetPluginAt([In] int nIndex);

        /// <summary>
        /// The string argument is marshalled as a BSTR, and the index is passed by value, alongside
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreatePluginAt([In] int nIndex, [In][MarshalAs(UnmanagedType.BStr)] string bstrProgID);

        /// <summary>
        /// The managed object is passed as a raw IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertPluginAt([In] int nIndex, [In][MarshalAs(UnmanagedType.IUnknown)] object punkObj);

        /// <summary>
        /// The int result is the native out-parameter; failures raise exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RemovePluginAt([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetPluginFromParam([In][MarshalAs(UnmanagedType.BStr)] string bstrParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParamValue([In][MarshalAs(UnmanagedType.BStr)] string bstrParam, [In][MarshalAs(UnmanagedType.BStr)] string newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParamValue([In][MarshalAs(UnmanagedType.BStr)] string bstrParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPluginApplicable([In][MarshalAs(UnmanagedType.BStr)] string bstrPlugin);
    }
}

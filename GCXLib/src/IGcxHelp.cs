/*
 * Declares a COM interface that asks a native component to show a help topic and to report its
 * help file name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace GCXLib;

[Guid("EE2EDF9A-D426-4B7A-87D5-EB463CCE8813")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxHelp
{
    void ShowHelpOn([In] int nTopic);

    /// <summary>
    /// The BSTR result becomes a managed string, and a failing HRESULT surfaces as an exception
    /// instead of a return value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetHelpFileName();
}

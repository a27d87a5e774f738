/*
 * Extends the help interface with a call that shows a topic from a named help file.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace GCXLib;

[ComImport]
[Guid("3706750C-EBF0-4BF5-BE10-C44B27A068AA")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IGcxHelp2 : IGcxHelp
{
    /// <summary>
    /// The two base methods are repeated first, in the same order, so the vtable starts like
    /// IGcxHelp's and ShowHelpOnFile takes the third slot.
    /// </summary>
    void ShowHelpOn([In] int nTopic);

    [return: MarshalAs(UnmanagedType.BStr)]
    string GetHelpFileName();

    void ShowHelpOnFile([MarshalAs(UnmanagedType.BStr)][In] string bstrHelpFile, [In] int nTopic);
}

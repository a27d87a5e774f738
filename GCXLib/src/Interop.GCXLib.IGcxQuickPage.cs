/*
 * Declares a single parameterless notification call, OnObjectChanged, made through the IUnknown
 * vtable.
 */
namespace GCXLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("5491EABD-78AE-436B-B036-3DC3BE036BD2")]
[ComImport()]
[InterfaceType((Int16)1)]
public interface IGcxQuickPage
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnObjectChanged();
}

/*
 * Returns a tab icon as a bitmap handle in a raw IntPtr; ComConversionLoss records that the native
 * handle type could not be kept.
 */
namespace GCXLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [Guid("7C720E30-6CFF-44D7-9014-420481956CA2")]
    [ComImport()]
    [InterfaceType((Int16)1)]
    [ComConversionLoss()]
    public interface IGcxQPageInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GCXLib.wireHBITMAP")]
        IntPtr GetTabIcon();
    }

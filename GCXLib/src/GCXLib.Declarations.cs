// The OLE string enumerator is the one that the data-object interop declares.
global using IEnumString = NorreVan.IEnumString;

namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interfaces and enums that the control's interfaces name but whose members nothing here
    /// calls; their IIDs and values are not in this library, so they are declared empty. A
    /// ComImport interface redeclares its base's members, so the bases add no slots.
    /// </summary>
    public interface IGcxFunction
    {
    }

    public interface IEnumUnknown
    {
    }

    public interface IGcxCursorItem
    {
    }

    public interface IGcxCursor
    {
    }

    public interface IGcxVector
    {
    }

    public interface IGcxViewPort
    {
    }

    public interface IPropertyPage
    {
    }

    public interface IPropertyPageSite
    {
    }

    public interface IGcxFixedLayoutCache
    {
    }

    public interface IGcxAxis
    {
    }

    public interface IGcxAxisScript
    {
    }

    public interface IGcxAxisSink
    {
    }

    public interface IGcxTagCursorSink
    {
    }

    public interface IGcxFarmSetupChangedSink
    {
    }

    public interface IGcxFunctionCallBack3
    {
    }

    public enum GcxAxisType
    {
    }

    public enum DYNAMIC_RANGE_FLAG
    {
    }

    public enum CHANGE_TYPE_PARAM
    {
    }

    public enum INITDATA_PARAM
    {
    }

    /// <summary>
    /// The wire union of _userHENHMETAFILE: an in-process handle, or a pointer to the _BYTE_BLOB
    /// that carries it to another process; fContext says which. The 64-bit handle needs Pack=8.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=8)]
    public struct __MIDL_IWinTypes_0006
    {
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0), ComConversionLoss]
        public IntPtr hRemote;
        [FieldOffset(0)]
        public long hInproc64;
    }

    /// <summary>
    /// The wire union of _userHBITMAP, as __MIDL_IWinTypes_0006, with hRemote pointing to a
    /// _userBITMAP.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=8)]
    public struct __MIDL_IWinTypes_0007
    {
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0), ComConversionLoss]
        public IntPtr hRemote;
        [FieldOffset(0)]
        public long hInproc64;
    }
}

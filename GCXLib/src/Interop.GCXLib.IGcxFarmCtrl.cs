/*
 * Declares the dual COM interface of a farm laid out as a grid of Gcx objects. SetRange sizes the
 * grid, GetGcxAt returns the object in a cell as IUnknown, and the two index methods map an object
 * back to its row and column.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B179D0AD-5990-4607-A9BC-27EE7FE2FCFD")]
    public interface IGcxFarmCtrl
    {
        /// <summary>
        /// Both SetRange and GetGcxAt take the column before the row, so SetRange(3, 2) asks for
        /// three columns and two rows.
        /// </summary>
        [DispId(0x60020006)]
        void SetRange([In] int nCols, [In] int nRows);
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetGcxAt([In] int nCol, [In] int nRow);
        [DispId(0x60020008)]
        int GetRowIndexOf([In, MarshalAs(UnmanagedType.IUnknown)] object unkGcx);
        [DispId(0x60020009)]
        int GetColIndexOf([In, MarshalAs(UnmanagedType.IUnknown)] object unkGcx);
    }
}

/*
 * Declares the dual COM interface through which script hosts reach a Y axis, so its members can be
 * called late-bound through IDispatch by DispId or early-bound through the vtable. It exposes unit
 * and title text, read-only zoom limits, size and zoom state, the dB and bipolar switches, and the
 * value range. The range limits are read separately but written together by set_min_max_val. Flags
 * are typed bool here, so they cross as COM booleans rather than the ints IGcxAxisY4 uses.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Late-bound callers find members by the DispIds below, so changing a DispId breaks scripts
    /// even when the vtable order is unchanged, while early-bound callers depend on the declaration
    /// order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("772EF640-FDDD-4371-BEB6-5D84EF94DBBA")]
    public interface IGcxAxisYScript : IGcxAxisScript
    {
        [DispId(1610743808)]
        string Unit
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743810)]
        string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// minZoom, maxZoom, Size and isZoomed have only getters, so neither scripts nor managed
        /// callers can assign them through this interface.
        /// </summary>
        [DispId(1610743812)]
        double minZoom
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            get;
        }

        [DispId(1610743813)]
        double maxZoom
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813)]
            get;
        }

        [DispId(1610743814)]
        int Size
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            get;
        }

        [DispId(1610743815)]
        bool isZoomed
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)]
        void autoscale();

        /// <summary>
        /// can_db and can_bipolar only report, while is_db and is_bipolar below also have setters.
        /// </summary>
        [DispId(1610809344)]
        bool can_db
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
            get;
        }

        [DispId(1610809345)]
        bool can_bipolar
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
            get;
        }

        [DispId(1610809346)]
        bool is_db
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
            [param: In]
            set;
        }

        [DispId(1610809348)]
        bool is_bipolar
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
            [param: In]
            set;
        }

        /// <summary>
        /// max_val and min_val are single-precision floats with no setters, unlike the double
        /// properties on IGcxAxisY4.
        /// </summary>
        [DispId(1610809350)]
        float max_val
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
            get;
        }

        [DispId(1610809351)]
        float min_val
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
            get;
        }

        /// <summary>
        /// Both limits are passed as float, so a double such as 0.1 is rounded to the nearest float
        /// before the native side sees it. To change only one limit, pass the current value of the
        /// other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809352)]
        void set_min_max_val([In] float newMinVal, [In] float newMaxVal);
    }
}

/*
 * Declares the vtable-bound COM contract of a cursor that keeps a list of tags. Each tag has an X
 * position, a display ID, a lock value, a description and a color. Tags can be reached either by
 * unique ID or by their current index, and two paired methods convert between these schemes.
 * Properties on the cursor itself cover its appearance, tag sorting, extrema-search settings and a
 * level filter. IGcxTagCursorSink callbacks are attached and detached through the advise pair.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is IUnknown-based, calls bind by vtable slot in declaration order. The
    /// runtime lays out only the members declared here, not those of IGcxCursorItemTag2.
    /// Reordering, inserting or removing a member shifts every later slot, and the DispIds play no
    /// part in these calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("64A674C0-B48F-4671-8D48-A48B09727656")]
    public interface IGcxCursorItemTag3 : IGcxCursorItemTag2
    {
        [DispId(0x60010000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010002)]
        IGcxGraph Graph { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010004)]
        uint Color { get; set; }
        [DispId(0x60010006)]
        int Visible { get; set; }
        [DispId(0x60010008)]
        int Active { get; set; }
        [DispId(0x6001000A)]
        int Hot { get; set; }
        [DispId(0x6001000C)]
        int Style { get; set; }
        tagCURSORHIT HitTest([In] tagPOINT pt);
        void DrawForeground([In] ref tagRENDERINFO pInfo);
        void DrawBackground([In] ref tagRENDERINFO pInfo);
        /// <summary>
        /// AddTag takes the new tag's X value and returns an int. The ...ForTagUniqueID methods
        /// take a unique ID, while the ...ForIndex methods take a list position.
        /// GetTagIndexForUniqueID and GetTagUniqueIDForIndex convert between the two.
        /// </summary>
        int AddTag([In] double dXValue);
        void RemoveTag([In] int lTagUniqueID);
        void RemoveAllTags();
        [DispId(0x60020003)]
        int TagCount { get; }
        int GetTagUniqueIDForIndex([In] int nIndex);
        int GetTagIndexForUniqueID([In] int lTagID);
        void SetXForTagUniqueID([In] int lTagID, [In] double newVal);
        double GetXForTagUniqueID([In] int lTagID);
        void SetDisplayIDForTagUniqueID([In] int lTagID, [In] int newVal);
        int GetDisplayIDForTagUniqueID([In] int lTagID);
        void SetLockForTagUniqueID([In] int lTagID, [In] int newVal);
        int GetLockForTagUniqueID([In] int lTagID);
        void SetDescriptionForTagUniqueID([In] int lTagID, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescriptionForTagUniqueID([In] int lTagID);
        /// <summary>
        /// The int returned here is the cookie that UnadviseTagCursorSink takes to detach the same
        /// sink, as in the usual COM advise pattern.
        /// </summary>
        int AdviseTagCursorSink([In, MarshalAs(UnmanagedType.Interface)] IGcxTagCursorSink pSink);
        void UnadviseTagCursorSink([In] int dwCookie);
        double GetXForIndex([In] int lTagIndex);
        void SetXForIndex([In] int lTagIndex, [In] double newVal);
        int GetDisplayIDForIndex([In] int nIndex);
        void SetDisplayIDForIndex([In] int nIndex, [In] int lVal);
        int GetLockForIndex([In] int nIndex);
        void SetLockForIndex([In] int nIndex, [In] int lVal);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescriptionForIndex([In] int nIndex);
        void SetDescriptionForIndex([In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string lVal);
        [DispId(0x60020018)]
        int TagSortMode { get; set; }
        /// <summary>
        /// plSortedIndices is marshaled as a pointer to an int, so passing ref to an int array's
        /// first element hands over that array's start, with lCount passed alongside it.
        /// </summary>
        void GetSortedTagIndices([In] int lCount, [In] ref int plSortedIndices);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagInfo();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagInfoWithUID();
        void ApplyDefaultsToReadout();
        [DispId(0x6002001E)]
        double SearchSensitivity { get; set; }
        [DispId(0x60020020)]
        int SearchHalfWidth { get; set; }
        [DispId(0x60020022)]
        int SearchMaximumExtremaCountWanted { get; set; }
        void AutoSelectPeaks();
        void AutoSelectValleys();
        /// <summary>
        /// bPeaks is an int flag rather than a bool, and the two indices bound the search, unlike
        /// AutoSelectPeaks and AutoSelectValleys, which take no range.
        /// </summary>
        void AutoSelectExtrema([In] int bPeaks, [In] int lStartIndex, [In] int lEndIndex);
        [DispId(0x60030000)]
        int LevelFilterEnabled { get; set; }
        [DispId(0x60030002)]
        double LevelFilterValue { get; set; }
        void SetColorForUniqueID([In] int lTagID, [In] uint newVal);
        uint GetColorForUniqueID([In] int lTagID);
        [DispId(0x60040002)]
        int TextBoxAtTop { get; set; }
        [DispId(0x60040004)]
        int DescriptionInTextBox { get; set; }
    }
}

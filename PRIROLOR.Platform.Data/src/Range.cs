/*
 * Range is a Slice whose stride is fixed at 1. The two-integer constructor measures both ends with
 * SlicePosition.AfterStart, and All builds a new Range on each call.
 */
namespace PRIROLOR.Platform.Data
{
    using System;

    public class Range : Slice
    {
        public Range(int first, int last)
            : base(first, SlicePosition.AfterStart, last, SlicePosition.AfterStart, 1)
        { }
        public Range(int first, SlicePosition firstPosition, int last, SlicePosition lastPosition)
            : base(first, firstPosition, last, lastPosition, 1)
        { }
        public static new Range All
        {
            get { return new Range(0, SlicePosition.AfterStart, 0, SlicePosition.BeforeEnd); }
        }
    }
}

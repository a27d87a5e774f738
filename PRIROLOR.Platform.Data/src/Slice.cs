/*
 * Describes a strided range whose first and last bounds are each counted from the start or from
 * the end, and resolves it against an element count only when asked. First clamps the start into
 * range, Last reuses First and snaps the end onto the stride grid, and Length counts the steps
 * between them, so one instance fits vectors of any size.
 */
using System;

namespace PRIROLOR.Platform.Data
{
  public class Slice
  {
    /// <summary>
    /// A positive stride runs from the first element to the last, and a negative one runs from the
    /// last element to the first.
    /// </summary>
    public Slice(Int32 stride)
      : this(0, stride > 0 ? SlicePosition.AfterStart : SlicePosition.BeforeEnd, 0, stride > 0 ? SlicePosition.BeforeEnd : SlicePosition.AfterStart, stride)
    { }


    public Slice(Int32 first, Int32 maxLength)
      : this(first, maxLength, 1)
    { }


    /// <summary>
    /// Last is derived as first + stride * (maxLength - 1); first 2, maxLength 3, stride 2 gives
    /// last 6.
    /// </summary>
    public Slice(Int32 first, Int32 maxLength, Int32 stride)
      : this(first, SlicePosition.AfterStart, first + stride * (maxLength - 1), SlicePosition.AfterStart, stride)
    { }


    public Slice(Int32 first, SlicePosition firstPosition, Int32 last, SlicePosition lastPosition, Int32 stride)
    {
      if (first < 0)
        throw new ArgumentOutOfRangeException("first", "Index cannot be negative");

      if (last < 0)
        throw new ArgumentOutOfRangeException("last", "Index cannot be negative");

      if (stride == 0)
        throw new ArgumentOutOfRangeException("stride", "Stride cannot be 0");

      // Direction is checked only when both bounds share an origin; first 5, last 2, stride 1,
      // both from the start, throws.
      if (firstPosition == SlicePosition.AfterStart && lastPosition == SlicePosition.AfterStart && Math.Sign(last - first) != Math.Sign(stride) && first != last)
        throw new ArgumentException("The sign of 'stride' does not match 'first' and 'last'");

      if (firstPosition == SlicePosition.BeforeEnd && lastPosition == SlicePosition.BeforeEnd && Math.Sign(first - last) != Math.Sign(stride) && first != last)
        throw new ArgumentException("The sign of 'stride' does not match 'first' and 'last'");

      m_firstPosition = firstPosition;
      m_lastPosition = lastPosition;
      m_first = first;
      m_last = last;
      m_stride = stride;
    }


    public static Slice All { get { return new Slice(1); } }

    public static Slice ReverseAll { get { return new Slice(-1); } }


    public Int32 First(Int32 elements)
    {
      if (elements == 0)
        return -1;

      if (elements < 0)
        throw new ArgumentOutOfRangeException("elements", "Cannot be negative");

      Int32 firstIndex = AbsoluteIndex(elements, m_first, m_firstPosition);

      if (firstIndex >= 0 && firstIndex < elements)
        return firstIndex;

      // Steps a start that lies before the range toward it along the stride; with 10 elements,
      // first 12 from the end resolves to -3 and stride 2 moves it to 1.
      while (firstIndex < 0 && m_stride > 0 || firstIndex >= elements && m_stride < 0)
        firstIndex += m_stride;

      Int32 lastIndex = AbsoluteIndex(elements, m_last, m_lastPosition);

      if (firstIndex < 0 || firstIndex >= elements || (firstIndex > lastIndex && m_stride > 0 || firstIndex < lastIndex && m_stride < 0))
        return -1;

      return firstIndex;
    }


    public Int32 Last(Int32 elements)
    {
      if (elements == 0)
        return -1;

      if (elements < 0)
        throw new ArgumentOutOfRangeException("elements", "Cannot be negative");

      Int32 lastIndex = AbsoluteIndex(elements, m_last, m_lastPosition);

      if (lastIndex < 0 && m_stride > 0 || lastIndex >= elements && m_stride < 0)
        return -1;

      Int32 firstIndex = First(elements);

      if (firstIndex == -1 || (lastIndex < firstIndex && m_stride > 0 || lastIndex > firstIndex && m_stride < 0))
        return -1;

      if (m_stride > 0)
      {
        if (lastIndex >= elements)
          lastIndex = elements - 1;

        // Snaps the end down to the last index actually reached from first; first 1, last 8,
        // stride 3 gives 1 + 7/3*3 = 7.
        return firstIndex + (lastIndex - firstIndex) / m_stride * m_stride;
      }
      else
      {
        if (lastIndex < 0)
          lastIndex = 0;

        return firstIndex - (firstIndex - lastIndex) / (-m_stride) * (-m_stride);
      }
    }


    public Int32 Length(Int32 elements)
    {
      if (elements < 0)
        throw new ArgumentOutOfRangeException("elements", "Cannot be negative");

      Int32 first = First(elements);
      Int32 last = Last(elements);

      if (first == -1 || last == -1)
        return 0;

      // With first 1 and last 7 at stride 3 this counts 3 elements; an empty range yields 0.
      return (last - first) / m_stride + 1;
    }


    public Int32 Stride { get { return m_stride; } }


    static Int32 AbsoluteIndex(Int32 elements, Int32 relativeIndex, SlicePosition position)
    {
      Int32 index = relativeIndex;

      // Offset 0 from the end maps to elements - 1.
      if (position == SlicePosition.BeforeEnd)
        index = elements - relativeIndex - 1;

      return index;
    }


    Int32 m_stride;

    Int32 m_first;
    Int32 m_last;

    SlicePosition m_firstPosition;
    SlicePosition m_lastPosition;
  }
}

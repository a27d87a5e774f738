using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace PRIROLOR.Platform.Data
{
  /// <summary>
  /// Part of the internal data of a model. The information is stored in an ArraySegment.
  /// You can access the data via a collection of indices.
  /// </summary>
  /// <typeparam name="T">The type of the elements in the data collections.</typeparam>
  public struct DataSegment<T> : IDataSegment, IList<T>, IList, IEquatable<DataSegment<T>> where T : IEquatable<T>
  {
    #region data members

    /// <summary>
    /// The struct's whole state is this one field. ArraySegment holds a reference to the array, not
    /// a copy of it, so every copy of a DataSegment reads and writes the same elements.
    /// </summary>
    private ArraySegment<T> m_segment;

    #endregion

    #region constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="array">Array containing the data</param>
    /// <param name="offset">Offset into the array to where the segment begins</param>
    /// <param name="length">Length of the segment</param>
    public DataSegment(T[] array, int offset, int length)
      : this(new ArraySegment<T>(array, offset, length))
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="segment">ArraySegment containing the data</param>
    public DataSegment(ArraySegment<T> segment)
    {
      // A default DataSegment has a null Array and a Count of 0. SetArraySegment relies on that
      // null Array to tell that no segment has been assigned yet.
      m_segment = segment;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="segment">ArraySegment containing the data</param>
    /// <param name="offset">Offset into the segment to where the new segment begins</param>
    /// <param name="length">Length of the segment</param>
    public DataSegment(ArraySegment<T> segment, int offset, int length)
      : this(new ArraySegment<T>(segment.Array, segment.Offset + offset, length))
    {
    }

    #endregion

    #region operators

    /// <summary>
    /// Implicit conversion from DataSegment to ArraySegment
    /// </summary>
    /// <param name="dataSegment">The DataSegment to convert</param>
    /// <returns>The ArraySegment instance</returns>
    public static implicit operator ArraySegment<T>(DataSegment<T> dataSegment)
    {
      return dataSegment.m_segment;
    }

    /// <summary>
    /// Implicit conversion from ArraySegment to DataSegment
    /// </summary>
    /// <param name="arraySegment">The ArraySegment to convert</param>
    /// <returns>The DataSegment instance</returns>
    public static implicit operator DataSegment<T>(ArraySegment<T> arraySegment)
    {
      return new DataSegment<T>(arraySegment);
    }

    /// <summary>
    /// Equality operator
    /// </summary>
    /// <param name="operand1">First operand</param>
    /// <param name="operand2">Second operand</param>
    /// <returns>True if both operands are equal</returns>
    public static bool operator ==(DataSegment<T> operand1, DataSegment<T> operand2)
    {
      // Equality means the same array reference, offset and count, not equal contents. Two
      // segments holding equal values in different arrays compare unequal.
      return operand1.m_segment == operand2.m_segment;
    }

    /// <summary>
    /// Inequality operator
    /// </summary>
    /// <param name="operand1">First operand</param>
    /// <param name="operand2">Second operand</param>
    /// <returns>True if operands are unequal</returns>
    public static bool operator !=(DataSegment<T> operand1, DataSegment<T> operand2)
    {
      return operand1.m_segment != operand2.m_segment;
    }

    #endregion

    #region methods

    public override bool Equals(object obj)
    {
      // Only a boxed DataSegment<T> can be equal here. A boxed ArraySegment<T> over the same range
      // returns false.
      return obj is DataSegment<T> && Equals((DataSegment<T>) obj);
    }

    public override int GetHashCode()
    {
      // Hashes the same array, offset and count that Equals compares, so equal segments always
      // hash alike.
      return m_segment.GetHashCode();
    }

    #endregion

    #region Public members

    /// <summary>
    /// The array holding the actual data.
    /// </summary>
    public T[] Array
    {
      get { return m_segment.Array; }
    }

    /// <summary>
    /// Offset into Array, where this DataSegment starts.
    /// </summary>
    public int Offset
    {
      get { return m_segment.Offset; }
    }

    /// <summary>
    /// Get data at specified index. The index is relative to this segment, not the containing array.
    /// </summary>
    /// <param name="index">Index of data, relative to this segment </param>
    /// <returns>Data at index,</returns>
    public T GetValue(int index)
    {
      // The array usually extends past the segment, so an index beyond Count would otherwise read
      // a neighbour's data without any exception. The check keeps access inside the segment.
      if (index < 0 || index >= m_segment.Count)
        throw new ArgumentOutOfRangeException("index");

      // Segment indices are shifted by Offset. With Offset 10, index 3 reads array element 13.
      return m_segment.Array[index + m_segment.Offset];
    }

    /// <summary>
    /// Set data at the specified segment index.
    /// </summary>
    /// <param name="index">Index of data, relative to this segment</param>
    /// <param name="value">New value of data</param>
    public void SetValue(int index, T value)
    {
      if (index < 0 || index >= m_segment.Count)
        throw new ArgumentOutOfRangeException("index");

      // Writes into the shared array, so the change is seen by every segment that covers this
      // element.
      m_segment.Array[index + m_segment.Offset] = value;
    }

    /// <summary>
    /// Copy data to another DataSegment.
    /// Throws if dataSegment has not big enough.
    /// The destination indices are relative to the destination DataSegment.
    /// </summary>
    /// <param name="destination">
    /// Destination to copy to.
    /// </param>
    /// <param name="destinationIndex">Index in the destination at which copying begins.</param>
    public void CopyTo(DataSegment<T> destination, int destinationIndex)
    {
      // Only Count - destinationIndex slots remain in the destination. With destination Count 8
      // and destinationIndex 5, at most 3 elements fit.
      if (m_segment.Count > destination.Count - destinationIndex)
        throw new ArgumentException("Not enough space in destination");
      Copy(this, 0, destination, destinationIndex, m_segment.Count);
    }

    #endregion

    #region IDataSegment Members

    Type IDataSegment.ElementType
    {
      get { return typeof(T); }
    }

    Array IDataSegment.Array
    {
      get { return Array; }
    }

    object IDataSegment.GetValue(int index)
    {
      return GetValue(index);
    }

    void IDataSegment.SetValue(int index, object value)
    {
      // Throws InvalidCastException when value is not a T.
      SetValue(index, (T) value);
    }

    void IDataSegment.CopyTo(IDataSegment destination, int destinationIndex)
    {
      if (destination == null)
        throw new ArgumentNullException("destination");

      // The element types must match exactly. A destination of a base or derived element type is
      // rejected.
      if (destination.ElementType != typeof(T))
        throw new
          ArgumentException(string.Format(CultureInfo.InvariantCulture, "Destination array type is {0}, must be {1}",
                                          destination.ElementType, typeof (T)));

      if (m_segment.Count > destination.Count - destinationIndex)
        throw new ArgumentException("Not enough space in destination");

      // Copies through the interface's Array and Offset, so destinationIndex is relative to the
      // destination segment, not to its array.
      System.Array.Copy(m_segment.Array, m_segment.Offset, destination.Array, destination.Offset + destinationIndex,
                        m_segment.Count);
    }

    #endregion

    #region IList<T> Members

    /// <summary>
    /// Determines the index of the first occurrence of the specified value in the array
    /// </summary>
    /// <param name="item">Value to search for</param>
    /// <returns>The index of the first ocuurrence; if the value is not an element of the array, this will be negative</returns>
    public int IndexOf(T item)
    {
      for (int i = 0; i < m_segment.Count; i++)
      {
        // The search item is the receiver, so T's IEquatable<T>.Equals decides what counts as a
        // match.
        if (item.Equals(m_segment.Array[i + m_segment.Offset]))
          return i;
      }

      // Also returned for an empty segment.
      return -1;
    }

    void IList<T>.Insert(int index, T item)
    {
      // The segment has a fixed length, so every member that would change the count throws.
      throw new NotSupportedException();
    }

    void IList<T>.RemoveAt(int index)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Gets or sets the value at the specified index, relative to this segment.
    /// </summary>
    /// <param name="index">Index of data, relative to this segment</param>
    public T this[int index]
    {
      get { return GetValue(index); }
      set { SetValue(index, value); }
    }

    void ICollection<T>.Add(T item)
    {
      throw new NotSupportedException();
    }

    void ICollection<T>.Clear()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Checks if the array contains a certain value
    /// </summary>
    /// <param name="item">Value to search for</param>
    /// <returns>True if found, false if not</returns>
    public bool Contains(T item)
    {
      return IndexOf(item) >= 0;
    }

    /// <summary>
    /// Copies the array to another array
    /// </summary>
    /// <param name="array">Array to copy to</param>
    /// <param name="arrayIndex">The index in array at which copying begins.</param>
    public void CopyTo(T[] array, int arrayIndex)
    {
      // Copies all Count elements. Array.Copy throws if they do not fit after arrayIndex.
      System.Array.Copy(m_segment.Array, m_segment.Offset, array, arrayIndex, m_segment.Count);
    }

    /// <summary>
    /// Gets the number of values in the array
    /// </summary>
    public int Count
    {
      get { return m_segment.Count; }
    }

    bool ICollection<T>.IsReadOnly
    {
      // Elements are writable; only the size is fixed.
      get { return false; }
    }

    bool ICollection<T>.Remove(T item)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Returns an Enumerator that can be used to iterate the DataSegment.
    /// </summary>
    /// <returns>Enumerator for the DataSegment.</returns>
    public IEnumerator<T> GetEnumerator()
    {
      return new Enumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new Enumerator(this);
    }

    #endregion

    #region IList Members

    int IList.Add(object value)
    {
      throw new NotSupportedException();
    }

    bool IList.Contains(object value)
    {
      // The cast throws when value is not a T.
      return IndexOf((T) value) >= 0;
    }

    int IList.IndexOf(object value)
    {
      return IndexOf((T) value);
    }

    void IList.Insert(int index, object value)
    {
      throw new NotSupportedException();
    }

    bool IList.IsFixedSize
    {
      get { return true; }
    }

    bool IList.IsReadOnly
    {
      get { return false; }
    }

    void IList.Remove(object value)
    {
      throw new NotSupportedException();
    }

    void IList.Clear()
    {
      throw new NotSupportedException();
    }

    void IList.RemoveAt(int index)
    {
      throw new NotSupportedException();
    }

    object IList.this[int index]
    {
      get { return GetValue(index); }
      set { SetValue(index, (T) value); }
    }

    void ICollection.CopyTo(System.Array array, int index)
    {
      System.Array.Copy(m_segment.Array, m_segment.Offset, array, index, m_segment.Count);
    }

    bool ICollection.IsSynchronized
    {
      get { return false; }
    }

    object ICollection.SyncRoot
    {
      get { return this; }
    }

    #endregion

    #region IEquatable<DataSegment<T>> Members

    public bool Equals(DataSegment<T> other)
    {
      // Same rule as ==: identity of array, offset and count.
      return m_segment.Equals(other.m_segment);
    }

    #endregion

    #region Static members

    public static void Copy(DataSegment<T> source, DataSegment<T> destination, int length)
    {
      Copy(source, 0, destination, 0, length);
    }

    public static void Copy(DataSegment<T> source, int sourceIndex, DataSegment<T> destination, int destinationIndex,
                            int length)
    {
      // Both ranges are checked before copying. Array.Copy also copies correctly when source and
      // destination overlap within one array.
      if (length > source.Count - sourceIndex || length > destination.Count - destinationIndex)
        throw new ArgumentException("length is larger than number of elements in source or destination");
      System.Array.Copy(source.Array, source.Offset + sourceIndex, destination.Array, destination.Offset + destinationIndex, length);
    }

    public static ArraySegment<T> ToArraySegment(DataSegment<T> dataSegment)
    {
      return dataSegment;
    }

    #endregion

    #region ISet Members

    internal void SetArraySegment(Array array, int offset, int length)
    {
      // Only a segment still without an array can be set. Because this is a struct, the check
      // applies to this copy only.
      if (m_segment.Array != null)
        throw new InvalidOperationException("Array can only be set once, the struct is immutable");

      // Throws InvalidCastException unless array is a T[].
      m_segment = new ArraySegment<T>((T[]) array, offset, length);

    }

    #endregion

    #region class Enumerator

    /// <summary>
    /// Works on absolute array indices, from Offset to Offset + Count, rather than on
    /// segment-relative ones.
    /// </summary>
    internal class Enumerator : IEnumerator<T>
    {
      private int currentIndex;
      private int endIndex;
      /// <summary>
      /// Holds a copy of the segment. Element writes made during enumeration are still seen because
      /// the array is shared, and the bounds cannot change.
      /// </summary>
      private DataSegment<T> accessor;
      private int startIndex;

      internal Enumerator(DataSegment<T> arrayAccessor)
      {
        this.accessor = arrayAccessor;
        this.startIndex = arrayAccessor.Offset;
        this.endIndex = arrayAccessor.Offset + arrayAccessor.Count;
        // Starts one before the first element, so the first MoveNext lands on it. With Offset 10
        // and Count 3: start 10, end 13, current 9.
        this.currentIndex = this.startIndex - 1;
      }

      public T Current
      {
        get
        {
          // Throws before the first MoveNext and after the last element.
          if (currentIndex < startIndex || currentIndex >= endIndex)
            throw new InvalidOperationException("Enumerator is out of range");
          return this.accessor.Array[this.currentIndex];
        }
      }

      public void Dispose()
      {
        GC.SuppressFinalize(this);
      }

      object IEnumerator.Current
      {
        get { return this.Current; }
      }

      bool IEnumerator.MoveNext()
      {
        // Once current reaches endIndex it stays there, so further calls keep returning false.
        if (this.currentIndex < endIndex)
        {
          this.currentIndex++;
          return (this.currentIndex < endIndex);
        }

        return false;
      }

      void IEnumerator.Reset()
      {
        this.currentIndex = this.startIndex - 1;
      }
    }

    #endregion
  }
}

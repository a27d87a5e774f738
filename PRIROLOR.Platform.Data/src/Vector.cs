/*
 * Vector<T> keeps every element access in terms of ArrayOffset and Stride over one shared array.
 * Indexers check the logical index and then use the NoCheck accessors. Slices and shallow copies
 * build new Vector<T> objects over the same array, while deep copies fill new arrays. The
 * element-wise Apply and Transform forms loop in C#. The Ipp forms pass dense ArraySegments to the
 * delegate: Segment makes a dense copy when a vector is strided, and WriteBack copies the output
 * back into the strided vector.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
  /// <summary>
  /// The library's concrete vector: a window of Count elements over a shared array, element i at
  /// m_dataArray[ArrayOffset + i * Stride]. Slices and shallow copies share the array; deep copies
  /// are dense, with offset 0 and stride 1.
  /// </summary>
  public class Vector<T> : VectorBase, IVector<T>
  {
    #region Constructors
    /// <summary>
    /// Allocates a fresh dense array of count default(T) values.
    /// </summary>
    public Vector(Int32 count) : this(new T[count]) { }

    /// <summary>
    /// Uses the whole array with stride 1; a null array throws here on data.Length.
    /// </summary>
    public Vector(T[] data) : this(data, data.Length, 0, 1) { }

    public Vector(T[] data, Int32 count, Int32 arrayOffset) : this(data, count, arrayOffset, 1) { }

    /// <summary>
    /// Nothing checks count, arrayOffset or stride against data.Length, so a bad window only fails
    /// later, when an element outside the array is read or written.
    /// </summary>
    public Vector(T[] data, Int32 count, Int32 arrayOffset, Int32 stride)
    {
      m_dataArray = data;
      Count = count;
      ArrayOffset = arrayOffset;
      Stride = stride;
    }

    /// <summary>
    /// Stride 1 and offset 0, so the vector starts at the segment's own Offset: a segment at Offset
    /// 4 gives ArrayOffset 4.
    /// </summary>
    public Vector(ArraySegment<T> data, Int32 count) : this(data, count, 1, 0) { }

    /// <summary>
    /// offset counts from the start of the segment, so ArrayOffset is data.Offset + offset.
    /// </summary>
    public Vector(ArraySegment<T> data, Int32 count, Int32 stride, Int32 offset) : this(data.Array, count, data.Offset + offset, stride) { }
    #endregion

    #region Storage
    /// <summary>
    /// The whole backing array as a segment; ArrayOffset and Stride place this vector in it.
    /// </summary>
    protected ArraySegment<T> DataBlock
    {
      // Covers the whole backing array, not just this vector's window.
      get { return new ArraySegment<T>(m_dataArray); }
      // Replaces only the array; ArrayOffset and Stride stay, so they must still fit the new
      // array.
      set { m_dataArray = value.Array; }
    }

    /// <summary>
    /// This is the shared backing array, so writes into it show in every view over it.
    /// </summary>
    public new T[] Array { get { return m_dataArray; } }

    protected override Array ArrayProtected { get { return m_dataArray; } }

    public override Type ElementType { get { return typeof(T); } }


    /// <summary>
    /// index is the logical index; no bounds check is made.
    /// </summary>
    public T GetValueNoCheck(Int32 index) { return m_dataArray[ArrayOffset + index * Stride]; }

    /// <summary>
    /// Logical index to array index, e.g. ArrayOffset 2, Stride 3, index 4 maps to element 14.
    /// </summary>
    public void SetValueNoCheck(Int32 index, T value) { m_dataArray[ArrayOffset + index * Stride] = value; }
    #endregion

    #region Indexers
    public new T this[Int32 index]
    {
      get
      {
        // Checks the logical range 0..Count-1, not the position in the physical array.
        CheckIndex(index);
        return GetValueNoCheck(index);
      }
      set
      {
        CheckIndex(index);
        SetValueNoCheck(index, value);
      }
    }

    /// <summary>
    /// The getter returns a view that shares this array; the setter copies the elements in.
    /// </summary>
    public new IVector<T> this[Slice slice] { get { return (IVector<T>) GetSliceProtected(slice); } set { SetSliceProtected(slice, value); } }


    protected override Object GetValue(Int32 index) { return this[index]; }

    /// <summary>
    /// A value that is not a T fails on the cast before anything is stored.
    /// </summary>
    protected override void SetValue(Int32 index, Object value) { this[index] = (T) value; }


    void CheckIndex(Int32 index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index", "Must be >= 0 and < Count");
    }
    #endregion

    #region Copies
    public new IVector<T> ShallowCopy() { return (IVector<T>) ShallowCopyProtected(); }

    public new IVector<T> DeepCopy() { return (IVector<T>) DeepCopyProtected(); }

    public new IVector<T> DeepCopy(IList<Int32> indices) { return (IVector<T>) DeepCopyProtected(indices); }

    public new IVector<T> DeepenThisCopy() { return (IVector<T>) DeepenThisCopyProtected(); }


    /// <summary>
    /// Shares the array, so a write through either vector is seen by the other.
    /// </summary>
    protected override IVector ShallowCopyProtected() { return new Vector<T>(m_dataArray, Count, ArrayOffset, Stride); }

    protected override IVector DeepCopyProtected(IList<Int32> indices)
    {
      if (indices == null)
        throw new ArgumentNullException("indices");

      // The result is dense and holds indices.Count elements; indices {2,0,2} give [v2, v0, v2],
      // so repeats are allowed.
      Vector<T> result = new Vector<T>(indices.Count);
      for (Int32 i = 0; i < indices.Count; i++)
        result.SetValueNoCheck(i, this[indices[i]]);

      return result;
    }

    /// <summary>
    /// Gives this vector a dense private copy of its elements; views taken earlier keep the old
    /// array.
    /// </summary>
    protected override IVector DeepenThisCopyProtected()
    {
      T[] data = new T[Count];
      for (Int32 i = 0; i < Count; i++)
        data[i] = GetValueNoCheck(i);

      // Only this vector moves to the new array; other views keep the old one and no longer see
      // its writes.
      m_dataArray = data;
      ArrayOffset = 0;
      Stride = 1;
      return this;
    }


    protected override IVector GetSliceProtected(Slice slice)
    {
      // Slices compose: ArrayOffset 1 and Stride 2, sliced from logical 3 with step 2, give offset
      // 1+2*3=7 and stride 4.
      return new Vector<T>(m_dataArray, slice.Length(Count), ArrayOffset + Stride * slice.First(Count), Stride * slice.Stride);
    }

    protected override void SetSliceProtected(Slice slice, IVector value)
    {
      IVector<T> source = (IVector<T>) value;
      // A longer value is allowed; its extra elements are ignored.
      if (value.Count < slice.Length(Count))
        throw new ArgumentException("Value vector is too small to fill all specified elements in target vector", "value");

      // index walks logical positions of this vector by slice.Stride, and each write is
      // bounds-checked.
      for (Int32 i = 0, index = slice.First(Count); i < slice.Length(Count); i++, index += slice.Stride)
        this[index] = source[i];
    }
    #endregion

    #region Apply
    public IVector<TOut> Apply<TOut>(ElementFunction<T, TOut> unaryFunction, IVector<TOut> result)
    {
      // A null result gets a new dense vector. A caller's result is written by index for i <
      // Count, so it needs at least Count elements.
      result = result ?? new Vector<TOut>(Count);
      for (Int32 i = 0; i < Count; i++)
        result[i] = unaryFunction(GetValueNoCheck(i));

      return result;
    }

    public IVector<TOut> Apply<T2, TOut>(ElementFunction<T, T2, TOut> binaryFunction, IVector<T2> operand2, IVector<TOut> result)
    {
      result = result ?? new Vector<TOut>(Count);
      // operand2 is read by index, so it needs at least Count elements.
      for (Int32 i = 0; i < Count; i++)
        result[i] = binaryFunction(GetValueNoCheck(i), operand2[i]);

      return result;
    }

    public IVector<TOut> Apply<T2, TOut>(ElementFunction<T, T2, TOut> binaryFunction, T2 operand2, IVector<TOut> result)
    {
      result = result ?? new Vector<TOut>(Count);
      for (Int32 i = 0; i < Count; i++)
        result[i] = binaryFunction(GetValueNoCheck(i), operand2);

      return result;
    }


    public IVector<T> Apply(ElementFunction<T, T> unaryFunction) { return Apply(unaryFunction, (IVector<T>) null); }

    public IVector<T> Apply<T2>(ElementFunction<T, T2, T> binaryFunction, IVector<T2> operand2) { return Apply(binaryFunction, operand2, (IVector<T>) null); }

    public IVector<T> Apply<T2>(ElementFunction<T, T2, T> binaryFunction, T2 operand2) { return Apply(binaryFunction, operand2, (IVector<T>) null); }


    /// <summary>
    /// The Ipp forms hand dense segments to the function; a strided vector is copied densely
    /// first, and a strided result gets the output copied back.
    /// </summary>
    public IVector<TOut> Apply<TOut>(IppFunction<T, TOut> unaryFunction, IVector<TOut> result)
    {
      result = result ?? new Vector<TOut>(Count);
      // The output segment is taken before the call, so a strided result gets a scratch copy that
      // WriteBack later copies back.
      ArraySegment<TOut> output = Segment(result);
      // For a strided vector the input is a dense copy, so the function sees Count consecutive
      // elements.
      unaryFunction(Segment(this), output, Count);
      return WriteBack(output, result);
    }

    public IVector<TOut> Apply<T2, TOut>(IppFunction<T, T2, TOut> binaryFunction, IVector<T2> input2, IVector<TOut> result)
    {
      result = result ?? new Vector<TOut>(Count);
      ArraySegment<TOut> output = Segment(result);
      binaryFunction(Segment(this), Segment(input2), output, Count);
      return WriteBack(output, result);
    }

    public IVector<TOut> Apply<T2, TOut>(IppCFunction<T, T2, TOut> constantFunction, T2 constant, IVector<TOut> result)
    {
      result = result ?? new Vector<TOut>(Count);
      ArraySegment<TOut> output = Segment(result);
      constantFunction(Segment(this), constant, output, Count);
      return WriteBack(output, result);
    }


    public IVector<T> Apply(IppFunction<T, T> unaryFunction) { return Apply(unaryFunction, (IVector<T>) null); }

    public IVector<T> Apply<T2>(IppFunction<T, T2, T> binaryFunction, IVector<T2> input2) { return Apply(binaryFunction, input2, (IVector<T>) null); }

    public IVector<T> Apply<T2>(IppCFunction<T, T2, T> constantFunction, T2 constant) { return Apply(constantFunction, constant, (IVector<T>) null); }


    public TOut Apply<TOut>(ScalarFunction<T, TOut> scalarFunction)
    {
      TOut result = default(TOut);
      // The function fills result through the ref, starting from default(TOut).
      scalarFunction(Segment(this), Count, ref result);
      return result;
    }
    #endregion

    #region Transform
    public IVector<T> Transform(ElementFunction<T> function)
    {
      // The generator is called once per element, in order 0 to Count-1.
      for (Int32 i = 0; i < Count; i++)
        SetValueNoCheck(i, function());

      return this;
    }

    /// <summary>
    /// Passing this as the result makes it in place; element i is read before it is written.
    /// </summary>
    public IVector<T> Transform(ElementFunction<T, T> unaryFunction) { return Apply(unaryFunction, this); }

    public IVector<T> Transform<T2>(ElementFunction<T, T2, T> binaryFunction, IVector<T2> operand2) { return Apply(binaryFunction, operand2, this); }

    public IVector<T> Transform<T2>(ElementFunction<T, T2, T> binaryFunction, T2 operand2) { return Apply(binaryFunction, operand2, this); }


    public IVector<T> Transform(Ipp_IFunction<T> unaryFunction)
    {
      // A dense vector hands the function its own storage, so it writes in place and WriteBack
      // copies nothing.
      ArraySegment<T> inputOutput = Segment(this);
      unaryFunction(inputOutput, Count);
      return WriteBack(inputOutput, this);
    }

    public IVector<T> Transform<T2>(Ipp_IFunction<T2, T> binaryFunction, IVector<T2> input2)
    {
      ArraySegment<T> inputOutput = Segment(this);
      // input2 may be a dense copy, but only inputOutput is written back.
      binaryFunction(Segment(input2), inputOutput, Count);
      return WriteBack(inputOutput, this);
    }

    public IVector<T> Transform<T2>(IppC_IFunction<T2, T> constantFunction, T2 constant)
    {
      ArraySegment<T> inputOutput = Segment(this);
      constantFunction(constant, inputOutput, Count);
      return WriteBack(inputOutput, this);
    }


    /// <summary>
    /// The vector's own storage where it is dense, else a dense copy of its elements.
    /// </summary>
    static ArraySegment<TElement> Segment<TElement>(IVector<TElement> vector)
    {
      // The segment starts at ArrayOffset and spans Count elements, the exact window of a stride-1
      // vector.
      if (vector.Stride == 1)
        return new ArraySegment<TElement>(vector.Array, vector.ArrayOffset, vector.Count);

      // The copy's array starts at 0, which WriteBack relies on through output.Offset.
      return new ArraySegment<TElement>(vector.DeepCopy().Array, 0, vector.Count);
    }

    /// <summary>
    /// Copies a dense copy's output back into the strided vector that it was made from.
    /// </summary>
    static IVector<TElement> WriteBack<TElement>(ArraySegment<TElement> output, IVector<TElement> vector)
    {
      // A reference comparison: the same array means the function already wrote into the vector's
      // own storage.
      if (output.Array != vector.Array)
        for (Int32 i = 0; i < vector.Count; i++)
          vector[i] = output.Array[output.Offset + i];

      return vector;
    }
    #endregion

    #region IList
    public Int32 IndexOf(T item)
    {
      // Uses the default comparer and returns the first match; with no match, or Count 0, the
      // result is -1.
      for (Int32 i = 0; i < Count; i++)
        if (EqualityComparer<T>.Default.Equals(GetValueNoCheck(i), item))
          return i;

      return -1;
    }

    public Boolean Contains(T item) { return IndexOf(item) >= 0; }

    public void CopyTo(T[] array, Int32 arrayIndex)
    {
      // array needs room for Count elements from arrayIndex; the array itself throws when it does
      // not.
      for (Int32 i = 0; i < Count; i++)
        array[arrayIndex + i] = GetValueNoCheck(i);
    }

    protected override void CopyTo(Array array, Int32 index)
    {
      // Only an array of T is accepted; other element types are refused before copying.
      if (!(array is T[]))
        throw new ArgumentException("Wrong type", "array");

      CopyTo((T[]) array, index);
    }


    /// <summary>
    /// Not read-only because elements can be set, even though the length is fixed.
    /// </summary>
    Boolean ICollection<T>.IsReadOnly { get { return false; } }

    /// <summary>
    /// The length is fixed, so every member that would change it throws.
    /// </summary>
    void IList<T>.Insert(Int32 index, T item) { throw new NotSupportedException(); }

    void IList<T>.RemoveAt(Int32 index) { throw new NotSupportedException(); }

    void ICollection<T>.Add(T item) { throw new NotSupportedException(); }

    void ICollection<T>.Clear() { throw new NotSupportedException(); }

    Boolean ICollection<T>.Remove(T item) { throw new NotSupportedException(); }


    public IEnumerator<T> GetEnumerator() { return new VectorEnumerator<T>(this); }

    protected override IEnumerator GetEnumeratorProtected() { return GetEnumerator(); }
    #endregion

    /// <summary>
    /// Read directly by the Ipp access classes and MatrixMath, which add ArrayOffset themselves.
    /// </summary>
    protected internal T[] m_dataArray;
  }
}

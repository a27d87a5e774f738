/*
 * Supplies the shared behaviour of a vector that views a backing array through an offset and a
 * stride, and leaves element access, slicing, copying and enumeration to subclasses through
 * protected abstract hooks. The non-generic IList and ICollection members are built on those hooks
 * and keep the length fixed. Subclasses must set Count, ArrayOffset and Stride, because CopyTo
 * relies on them to address the backing arrays directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
  public abstract class VectorBase : IVector, IVectorSupport, IList
  {
    #region Type
    public abstract Type ElementType { get; }
    #endregion

    #region ListProvider
    public Object this[Int32 index] { get { return GetValue(index); } set { SetValue(index, value); } }

    public IVector this[Slice slice] { get { return GetSliceProtected(slice); } set { SetSliceProtected(slice, value); } }


    protected abstract IVector GetSliceProtected(Slice slice);
    protected abstract void SetSliceProtected(Slice slice, IVector value);


    protected abstract IVector ShallowCopyProtected();
    protected abstract IVector DeepCopyProtected(IList<Int32> indices);
    protected abstract IVector DeepenThisCopyProtected();


    public IVector ShallowCopy() { return ShallowCopyProtected(); }

    public IVector DeepCopy() { return DeepCopyProtected(); }

    public IVector DeepCopy(IList<Int32> indices) { return DeepCopyProtected(indices); }


    public IVector DeepenThisCopy() { return DeepenThisCopyProtected(); }


    /// <summary>
    /// The default deep copy shallow-copies first and then calls DeepenThisCopy on that copy rather
    /// than on this vector.
    /// </summary>
    protected virtual IVector DeepCopyProtected() { return ShallowCopyProtected().DeepenThisCopy(); }
    #endregion

    #region IEnumerable
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumeratorProtected(); }
    #endregion

    #region IList
    /// <summary>
    /// The size is fixed: every member that would add or remove elements throws
    /// NotSupportedException, while indexed assignment through SetValue still works.
    /// </summary>
    Boolean IList.IsFixedSize { get { return true; } }


    Int32 IList.Add(Object value) { throw new NotSupportedException(); }

    void IList.Clear() { throw new NotSupportedException(); }


    Boolean IList.Contains(Object value) { return ((IList) this).IndexOf(value) >= 0; }

    Int32 IList.IndexOf(Object value)
    {
      // Scans linearly, calling Equals on each stored value in turn; Contains relies on this
      // returning -1 when nothing matches.
      for (Int32 i = 0; i < Count; i++)
        if (GetValue(i).Equals(value))
          return i;

      return -1;
    }


    void IList.Insert(Int32 index, Object value) { throw new NotSupportedException(); }

    void IList.Remove(Object value) { throw new NotSupportedException(); }

    void IList.RemoveAt(Int32 index) { throw new NotSupportedException(); }
    #endregion

    #region IsReadOnly
    Boolean IList.IsReadOnly { get { return false; } }
    #endregion

    #region ICollection
    Boolean ICollection.IsSynchronized { get { return false; } }


    Object ICollection.SyncRoot
    {
      get
      {
        // Created lazily; CompareExchange keeps the first object stored, so concurrent first
        // callers all get the same lock object.
        if (m_syncRoot == null)
          System.Threading.Interlocked.CompareExchange(ref m_syncRoot, new Object(), null);

        return m_syncRoot;
      }
    }


    void ICollection.CopyTo(Array array, Int32 index) { CopyTo(array, index); }
    #endregion


    #region VectorSupport
    public Int32 Count { get; protected set; }

    public virtual void CopyTo(IVector destinationVector, Int32 copyCount, Int32 sourceOffset, Int32 destinationOffset)
    {
      // Both bounds are checked before anything is written, so a range that overruns either vector
      // fails without a partial copy.
      if (sourceOffset + copyCount > Count)
        throw new ArgumentException("Source vector does not contain that much data", "count");

      if (destinationOffset + copyCount > destinationVector.Count)
        throw new ArgumentException("Destination vector does not contain that much data", "destinationVector");

      #region FastCopy
      Array sourceArray = Array;
      Int32 sourceArrayOffset = ArrayOffset;

      // The destination must also implement IVectorSupport, because its backing array and offset
      // are read before the stride test.
      Array destinationArray = ((IVectorSupport) destinationVector).Array;
      Int32 destinationArrayOffset = ((IVectorSupport) destinationVector).ArrayOffset;

      // With contiguous storage on both sides, one Array.Copy moves the block; each offset is
      // shifted by that vector's ArrayOffset into its backing array.
      if (Stride == 1 && ((IVectorSupport) destinationVector).Stride == 1)
      {
        Array.Copy(sourceArray, sourceArrayOffset + sourceOffset, destinationArray, destinationArrayOffset + destinationOffset, copyCount);
        return;
      }
      #endregion

      // In the strided case, elements go one by one through the object indexers, so each value
      // passes as Object.
      for (Int32 copyIndex = 0; copyIndex < copyCount; copyIndex++)
        destinationVector[destinationOffset + copyIndex] = this[sourceOffset + copyIndex];
    }

    public virtual void CopyTo(IVector destinationVector)
    {
      CopyTo(destinationVector, Count, 0, 0);
    }


    public Array Array { get { return ArrayProtected; } }

    protected abstract Array ArrayProtected { get; }


    public Int32 ArrayOffset { get; protected set; }

    public Int32 Stride { get; protected set; }
    #endregion

    #region Enumerator
    protected abstract IEnumerator GetEnumeratorProtected();
    #endregion

    #region Misc
    protected abstract Object GetValue(Int32 index);

    protected abstract void SetValue(Int32 index, Object value);


    protected abstract void CopyTo(Array array, Int32 index);
    #endregion
    Object m_syncRoot;
  }
}

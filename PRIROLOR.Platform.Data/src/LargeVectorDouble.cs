/*
 * Stores a long sequence of double values as a list of 900-element VectorDouble blocks, each
 * created on its first write. The int indexer splits a position into a block number and an offset.
 * Reads from unwritten blocks return DefaultValue, and writes call AllocateVectorOfVectors before
 * creating the needed block. The copy constructors, indexed DeepCopy and the division operator all
 * work through that indexer or the shared VectorOfVectors list, while slicing, Array, ArrayOffset,
 * Stride and most interface members throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    public class LargeVectorDouble : IVector<Double>
    {
        public LargeVectorDouble(int count) : this(count, false)
        { }

        /// <summary>
        /// Passing true creates the block list for Count right away, with no blocks inside it; the
        /// division operator relies on this to store result blocks by index.
        /// </summary>
        public LargeVectorDouble(int count, bool allocateVectorOfVectors)
        {
            Count = count;

            if (allocateVectorOfVectors)
                AllocateVectorOfVectors();
        }

        /// <summary>
        /// Elements per block; position p sits in block p / 900 at offset p % 900.
        /// </summary>
        private const int BlockSize = 900;

        /// <summary>
        /// Only the first call creates the list, which lets the setter call it on every write.
        /// Example: Count 901 gives 901 / 900 = 1, plus one for the remainder of 1, so 2 blocks,
        /// the second holding a single reachable element.
        /// </summary>
        private void AllocateVectorOfVectors()
        {
            if(VectorOfVectors == null)
            {
                int vectorCount = Count / BlockSize;
                if (Count % BlockSize > 0) vectorCount++;

                VectorOfVectors = new Vector<VectorDouble>(vectorCount);
            }
        }

        /// <summary>
        /// Every position is written through the indexer, so all blocks for this Count get
        /// allocated.
        /// </summary>
        public LargeVectorDouble(IVector<Double> vector) : this(vector.Count)
        {
            for (int i = 0; i < Count; i++)
                this[i] = vector[i];
        }
        /// <summary>
        /// An empty array leaves Count at 0 and VectorOfVectors null; otherwise each element is
        /// written through the indexer, allocating blocks in order.
        /// </summary>
        public LargeVectorDouble(Double[] array)
        {
            Count = array.Length;


            for (int i = 0; i < Count; i++)
                this[i] = array[i];
        }

        public Double this[int index]
        {
            get
            {
                // Rejecting an index outside 0..Count-1 first also keeps blockIndex within the
                // block list. The last valid block, (Count-1) / 900, is always below the
                // rounded-up block count.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException();

                // Example: index 905 gives block 1, offset 5.
                var linearIndex = index % BlockSize;
                var blockIndex = index / BlockSize;

                // A missing list or a missing block means nothing was written there, so the getter
                // returns DefaultValue and allocates nothing.
                if (VectorOfVectors == null || VectorOfVectors[blockIndex] == null)
                    return DefaultValue;

                return VectorOfVectors[blockIndex][linearIndex];
            }
            set
            {
                // Bounds are checked before any allocation, so a rejected write leaves storage
                // unchanged.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException();

                var linearIndex = index % BlockSize;
                var blockIndex = index / BlockSize;

                // Creates the block list on the first write and does nothing on later writes.
                AllocateVectorOfVectors();

                // The block is allocated at full BlockSize, the last one included, even when Count
                // is not a multiple of 900.
                if (VectorOfVectors[blockIndex] == null)
                    VectorOfVectors[blockIndex] = new VectorDouble(BlockSize);

                VectorOfVectors[blockIndex][linearIndex] = value;
            }
        }
        /// <summary>
        /// Slice reads and slice writes both throw on this type.
        /// </summary>
        public IVector<Double> this[Slice slice]
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public IVector<Double> DeepCopy()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Builds a new LargeVectorDouble of indices.Count elements, where element i is
        /// this[indices[i]]. Duplicate indices are copied again. An out-of-range index throws from
        /// the getter after the earlier elements have been copied.
        /// </summary>
        public IVector<Double> DeepCopy(IList<int> indices)
        {
            IVector<Double> result = new LargeVectorDouble(indices.Count);
            for (int i = 0; i < indices.Count; i++)
                result[i] = this[indices[i]];

            return result;
        }
        public IVector<Double> DeepenThisCopy()
        {
            throw new NotSupportedException();
        }
        public IVector<Double> ShallowCopy()
        {
            throw new NotSupportedException();
        }

        public int Count { get; protected set; }
        /// <summary>
        /// Array, ArrayOffset and Stride all throw, so no contiguous view of the storage is
        /// offered.
        /// </summary>
        public Double[] Array
        {
            get
            {
                throw new NotSupportedException();
            }
        }
        public int ArrayOffset { get { throw new NotSupportedException(); } }
        public int Stride { get { throw new NotSupportedException(); } }


        /// <summary>
        /// All Apply and Transform overloads below throw NotSupportedException.
        /// </summary>
        public IVector<TOut> Apply<TOut>(ElementFunction<Double, TOut> unaryFunction, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<T2, TOut>(ElementFunction<Double, T2, TOut> binaryFunction, IVector<T2> operand2, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<T2, TOut>(ElementFunction<Double, T2, TOut> binaryFunction, T2 operand2, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Apply(ElementFunction<Double, Double> unaryFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Apply<T2>(ElementFunction<Double, T2, Double> binaryFunction, IVector<T2> operand2)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Apply<T2>(ElementFunction<Double, T2, Double> binaryFunction, T2 operand2)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<TOut>(IppFunction<Double, TOut> unaryFunction, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<T2, TOut>(IppFunction<Double, T2, TOut> binaryFunction, IVector<T2> input2, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<T2, TOut>(IppCFunction<Double, T2, TOut> constantFunction, T2 constant, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Apply(IppFunction<Double, Double> unaryFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Apply<T2>(IppFunction<Double, T2, Double> binaryFunction, IVector<T2> input2)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Apply<T2>(IppCFunction<Double, T2, Double> constantFunction, T2 constant)
        {
            throw new NotSupportedException();
        }
        public TOut Apply<TOut>(ScalarFunction<Double, TOut> scalarFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Transform(ElementFunction<Double> function)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Transform(ElementFunction<Double, Double> unaryFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Transform<T2>(ElementFunction<Double, T2, Double> binaryFunction, IVector<T2> operand2)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Transform<T2>(ElementFunction<Double, T2, Double> binaryFunction, T2 operand2)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Transform(Ipp_IFunction<Double> unaryFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Transform<T2>(Ipp_IFunction<T2, Double> binaryFunction, IVector<T2> input2)
        {
            throw new NotSupportedException();
        }
        public IVector<Double> Transform<T2>(IppC_IFunction<T2, Double> constantFunction, T2 constant)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Non-generic IVector copies and indexers throw, so callers need the typed members.
        /// </summary>
        IVector IVector.ShallowCopy()
        {
            throw new NotSupportedException();
        }
        IVector IVector.DeepCopy()
        {
            throw new NotSupportedException();
        }
        IVector IVector.DeepCopy(IList<int> indices)
        {
            throw new NotSupportedException();
        }
        IVector IVector.DeepenThisCopy()
        {
            throw new NotSupportedException();
        }
        object IVector.this[int index]
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
        IVector IVector.this[Slice slice]
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }


        /// <summary>
        /// Both overloads for copying into another vector throw.
        /// </summary>
        public void CopyTo(IVector destinationVector, int count, int sourceOffset, int destinationOffset)
        {
            throw new NotSupportedException();
        }
        public void CopyTo(IVector destinationVector)
        {
            throw new NotSupportedException();
        }


        #region IList<Double> Members

        /// <summary>
        /// List operations throw; the size can change only through the protected Count setter.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            throw new NotSupportedException();
        }

        public int IndexOf(Double item)
        {
            throw new NotSupportedException();
        }

        public void Insert(int index, Double item)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region ICollection<Double> Members

        /// <summary>
        /// The collection members throw too, IsReadOnly included.
        /// </summary>
        public void Add(Double item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(Double item)
        {
            throw new NotSupportedException();
        }

        public void CopyTo(Double[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }

        public bool IsReadOnly
        {
            get { throw new NotSupportedException(); }
        }

        public bool Remove(Double item)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IEnumerable<Double> Members

        /// <summary>
        /// The typed enumerator throws, so foreach cannot be used on this vector.
        /// </summary>
        IEnumerator<Double> IEnumerable<Double>.GetEnumerator()
        {
            throw new NotSupportedException();
        }

        #endregion


        /// <summary>
        /// Shared block list that stays null until the first write or an allocating constructor.
        /// After that it holds one slot per block, each a VectorDouble of BlockSize elements, or
        /// null if never written.
        /// </summary>
        protected internal Vector<VectorDouble> VectorOfVectors { get; set; }
        /// <summary>
        /// Returned for positions in unwritten blocks. No member shown here assigns it, so it keeps
        /// its default unless a derived class sets it.
        /// </summary>
        public double DefaultValue { get; protected set; }



        /// <summary>
        /// Creates a result with an allocated block list of matching length. Each source slot,
        /// divided by constant through VectorDouble division, is stored in the same result slot.
        /// </summary>
        public static LargeVectorDouble operator /(LargeVectorDouble vector, double constant)
        {
            var result = new LargeVectorDouble(vector.Count, true);
            // Because the loop condition checks the source list for null, a never-written source
            // yields a result with no written blocks. Reads from that result return the result's
            // own DefaultValue.
            for(int i = 0; vector.VectorOfVectors != null && i < vector.VectorOfVectors.Count; i++)
            {
                result.VectorOfVectors[i] = vector.VectorOfVectors[i] / constant;
            }
            return result;
        }
    }
}

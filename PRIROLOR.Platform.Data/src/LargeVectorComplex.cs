/*
 * Stores a long sequence of Complex values as a list of 900-element VectorComplex blocks. A block
 * is created only when a position inside it is first written. The int indexer splits a position
 * into a block number and an offset within that block. Reads from an absent block, or from a
 * vector with no block list yet, return DefaultValue and allocate nothing. Constructors, slicing,
 * indexed copying and division all go through this indexer or through the shared VectorOfVectors
 * list, while most other IVector, IList and ICollection members throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    public class LargeVectorComplex : IVector<Complex>
    {
        public LargeVectorComplex(int count) : this(count, false)
        { }

        /// <summary>
        /// When allocateVectorOfVectors is true, the block list is created now and sized for Count,
        /// but no block inside it is created. The division operator relies on this so it can assign
        /// result blocks by index.
        /// </summary>
        public LargeVectorComplex(int count, bool allocateVectorOfVectors)
        {
            Count = count;

            if (allocateVectorOfVectors)
                AllocateVectorOfVectors();
        }

        /// <summary>
        /// Number of elements per block. Position p lives in block p / 900 at offset p % 900, and
        /// Count elements need Count / 900 blocks rounded up.
        /// </summary>
        private const int BlockSize = 900;
        /// <summary>
        /// Only the first call creates the list; later calls leave the existing list and its blocks
        /// untouched. Example: Count 2000 gives 2000 / 900 = 2 with remainder 200, so 3 blocks;
        /// Count 1800 gives exactly 2; Count 0 gives an empty list.
        /// </summary>
        private void AllocateVectorOfVectors()
        {
            if (VectorOfVectors == null)
            {
                int vectorCount = Count / BlockSize;
                if (Count % BlockSize > 0) vectorCount++;

                VectorOfVectors = new Vector<VectorComplex>(vectorCount);
            }
        }

        /// <summary>
        /// Copies element by element through the indexer, so every block covering 0..Count-1 ends
        /// up allocated, even when the source values equal DefaultValue.
        /// </summary>
        public LargeVectorComplex(IVector<Complex> vector) : this(vector.Count)
        {
            for (int i = 0; i < Count; i++)
                this[i] = vector[i];
        }
        /// <summary>
        /// Sets Count directly instead of chaining, then fills through the indexer. An empty array
        /// leaves VectorOfVectors null, so the vector holds no storage at all.
        /// </summary>
        public LargeVectorComplex(Complex[] array)
        {
            Count = array.Length;


            for (int i = 0; i < Count; i++)
                this[i] = array[i];
        }

        public Complex this[int index]
        {
            get
            {
                // The bounds check comes first and also guarantees that blockIndex falls inside
                // the block list. For Count 2000, the largest valid index, 1999, maps to block 2
                // of 3.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException();

                // Example: index 1850 gives block 2 and offset 50.
                var linearIndex = index % BlockSize;
                var blockIndex = index / BlockSize;

                // An unwritten block reads as DefaultValue without being allocated, so reading
                // never increases memory use.
                if (VectorOfVectors == null || VectorOfVectors[blockIndex] == null)
                    return (Complex)DefaultValue;

                return VectorOfVectors[blockIndex][linearIndex];
            }
            set
            {
                // Same range rule as the getter; an out-of-range write throws before anything is
                // allocated.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException();

                var linearIndex = index % BlockSize;
                var blockIndex = index / BlockSize;

                // The first write creates the block list, using the same rounded-up block count as
                // AllocateVectorOfVectors.
                if (VectorOfVectors == null)
                {
                    int vectorCount = Count / BlockSize;
                    if (Count % BlockSize > 0) vectorCount++;
                    VectorOfVectors = new Vector<VectorComplex>(vectorCount);
                }

                // On its first write, the block holding the position is created at its full 900
                // elements. The last block is still 900 long when Count is not a multiple of 900,
                // and its part beyond Count cannot be reached past the bounds check.
                if (VectorOfVectors[blockIndex] == null)
                    VectorOfVectors[blockIndex] = new VectorComplex(BlockSize);

                VectorOfVectors[blockIndex][linearIndex] = value;
            }
        }
        /// <summary>
        /// Both directions walk Length(Count) positions, starting at First(Count) and stepping by
        /// Stride. Each step goes through the int indexer, so every position is bounds checked and
        /// unwritten positions read as DefaultValue.
        /// </summary>
        public IVector<Complex> this[Slice slice]
        {
            get
            {
                // The slice comes back as a separate dense VectorComplex copy, so changing it does
                // not change this vector.
                IVector<Complex> result = new VectorComplex(slice.Length(Count));
                for (int i = 0, j = slice.First(Count); i < slice.Length(Count); i++, j += slice.Stride)
                    result[i] = this[j];
                return result;
            }
            set
            {
                // Reads value at 0 through Length(Count)-1 and writes each element into the
                // matching slice position, allocating blocks as they are touched.
                for (int i = 0, j = slice.First(Count); i < slice.Length(Count); i++, j += slice.Stride)
                    this[j] = value[i];
            }
        }

        /// <summary>
        /// Of the copy members, only the indexed DeepCopy overload is implemented; this one,
        /// DeepenThisCopy and ShallowCopy throw.
        /// </summary>
        public IVector<Complex> DeepCopy()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Gathers this[indices[i]] into position i of a new LargeVectorComplex of indices.Count
        /// elements. Repeated indices copy the same value more than once. An index outside
        /// 0..Count-1 throws ArgumentOutOfRangeException from the getter partway through the loop.
        /// </summary>
        public IVector<Complex> DeepCopy(IList<int> indices)
        {
            IVector<Complex> result = new LargeVectorComplex(indices.Count);
            for (int i = 0; i < indices.Count; i++)
                result[i] = this[indices[i]];

            return result;
        }
        public IVector<Complex> DeepenThisCopy()
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> ShallowCopy()
        {
            throw new NotSupportedException();
        }

        public int Count { get; protected set; }
        public Complex[] Array
        {
            get
            {
                // Copies at most the first BlockSize elements, read through the indexer. Count 500
                // gives 500 elements; Count 2000 gives only the first 900.
                int vectorLength = Count;
                if (vectorLength > BlockSize) vectorLength = BlockSize;

                var vector = new Complex[vectorLength];

                for (int i = 0; i < vectorLength; i++)
                    vector[i] = this[i];
                return vector;
            }
        }
        /// <summary>
        /// ArrayOffset 0 and Stride 1 describe the array returned by Array as a contiguous run
        /// starting at position 0.
        /// </summary>
        public int ArrayOffset { get { return 0; } }
        public int Stride { get { return 1; } }


        /// <summary>
        /// Every Apply and Transform overload below, whether it takes element, Ipp or scalar
        /// functions, throws NotSupportedException.
        /// </summary>
        public IVector<TOut> Apply<TOut>(ElementFunction<Complex, TOut> unaryFunction, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<T2, TOut>(ElementFunction<Complex, T2, TOut> binaryFunction, IVector<T2> operand2, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<T2, TOut>(ElementFunction<Complex, T2, TOut> binaryFunction, T2 operand2, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Apply(ElementFunction<Complex, Complex> unaryFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Apply<T2>(ElementFunction<Complex, T2, Complex> binaryFunction, IVector<T2> operand2)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Apply<T2>(ElementFunction<Complex, T2, Complex> binaryFunction, T2 operand2)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<TOut>(IppFunction<Complex, TOut> unaryFunction, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<T2, TOut>(IppFunction<Complex, T2, TOut> binaryFunction, IVector<T2> input2, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<TOut> Apply<T2, TOut>(IppCFunction<Complex, T2, TOut> constantFunction, T2 constant, IVector<TOut> result)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Apply(IppFunction<Complex, Complex> unaryFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Apply<T2>(IppFunction<Complex, T2, Complex> binaryFunction, IVector<T2> input2)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Apply<T2>(IppCFunction<Complex, T2, Complex> constantFunction, T2 constant)
        {
            throw new NotSupportedException();
        }
        public TOut Apply<TOut>(ScalarFunction<Complex, TOut> scalarFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Transform(ElementFunction<Complex> function)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Transform(ElementFunction<Complex, Complex> unaryFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Transform<T2>(ElementFunction<Complex, T2, Complex> binaryFunction, IVector<T2> operand2)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Transform<T2>(ElementFunction<Complex, T2, Complex> binaryFunction, T2 operand2)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Transform(Ipp_IFunction<Complex> unaryFunction)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Transform<T2>(Ipp_IFunction<T2, Complex> binaryFunction, IVector<T2> input2)
        {
            throw new NotSupportedException();
        }
        public IVector<Complex> Transform<T2>(IppC_IFunction<T2, Complex> constantFunction, T2 constant)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// The non-generic IVector copies, the object indexer and the slice indexer throw, so
        /// callers have to use the typed members above.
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
        object IVector.this[int index] { 
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); } 
        }
        IVector IVector.this[Slice slice]
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }


        /// <summary>
        /// Both CopyTo overloads that target another vector throw NotSupportedException.
        /// </summary>
        public void CopyTo(IVector destinationVector, int count, int sourceOffset, int destinationOffset)
        {
            throw new NotSupportedException();
        }
        public void CopyTo(IVector destinationVector)
        {
            throw new NotSupportedException();
        }


        #region IList<Complex> Members

        /// <summary>
        /// Enumeration, search, insertion and removal throw; Count can change only through its
        /// protected setter.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            throw new NotSupportedException();
        }

        public int IndexOf(Complex item)
        {
            throw new NotSupportedException();
        }

        public void Insert(int index, Complex item)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region ICollection<Complex> Members

        /// <summary>
        /// Add, Clear, Contains, CopyTo into an array, IsReadOnly and Remove all throw, so the
        /// vector cannot be used as a general collection.
        /// </summary>
        public void Add(Complex item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(Complex item)
        {
            throw new NotSupportedException();
        }

        public void CopyTo(Complex[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }

        public bool IsReadOnly
        {
            get { throw new NotSupportedException(); }
        }

        public bool Remove(Complex item)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IEnumerable<Complex> Members

        /// <summary>
        /// The typed enumerator throws as well, so a foreach over this vector fails as soon as it
        /// starts.
        /// </summary>
        IEnumerator<Complex> IEnumerable<Complex>.GetEnumerator()
        {
            throw new NotSupportedException();
        }

        #endregion


        /// <summary>
        /// Block list shared by the indexer, AllocateVectorOfVectors and the division operator. It
        /// stays null until the first write or an allocating constructor. Each slot holds a
        /// VectorComplex of BlockSize elements, or null if that block was never written. Being
        /// protected internal, it can be replaced block by block from derived types and from the
        /// same assembly.
        /// </summary>
        protected internal Vector<VectorComplex> VectorOfVectors { get; set; }
        /// <summary>
        /// The value returned for positions whose block was never written; it is stored as a double
        /// and cast to Complex in the getter. No member shown here assigns it, so it keeps its
        /// default unless a derived class sets it.
        /// </summary>
        public double DefaultValue { get; protected set; }



        /// <summary>
        /// Divides block by block. The result gets a block list of the same length, and each source
        /// slot is divided by constant through VectorComplex division and stored in the same result
        /// slot.
        /// </summary>
        public static LargeVectorComplex operator /(LargeVectorComplex vector, Complex constant)
        {
            var result = new LargeVectorComplex(vector.Count, true);
            // A source that was never written yields a result whose block list exists but holds no
            // written blocks. Reads from that result fall back to the result's own DefaultValue,
            // not the source's.
            if (vector.VectorOfVectors == null)
                return result;
            for (int i = 0; i < vector.VectorOfVectors.Count; i++)
            {
                result.VectorOfVectors[i] = vector.VectorOfVectors[i] / constant;
            }
            return result;
        }
    }
}

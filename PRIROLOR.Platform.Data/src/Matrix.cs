/*
 * Maps a two-dimensional grid of cells onto one flat backing vector, in either row-major or
 * column-major order. MatrixBase holds the row count, column count, layout and backing vector,
 * converts between (row, column) pairs and flat indices, and routes each public copy, transpose
 * and reshape call to a protected method that subclasses implement. MatrixOfVectors<T> stores a
 * vector in each cell and adds per-cell work: pulling one component out into a plain matrix,
 * writing one back, slicing each cell's vector, and applying element-wise functions cell by cell.
 * Transpose, Reorganize and ShallowCopy build new matrices over the same backing vector rather
 * than copying it.
 */
namespace PRIROLOR.Platform.Data
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Walks an IList&lt;T&gt; forward by position. Because it is a struct, copying it also copies
    /// its position, so advancing a copy does not move the original.
    /// </summary>
    public struct VectorEnumerator<T> : IEnumerator<T>, IDisposable, IEnumerator
    {
        private IList<T> m_collection;
        /// <summary>
        /// Position of the next element MoveNext will read, which is one past the element held in
        /// m_current.
        /// </summary>
        private int m_index;
        private T m_current;
        /// <summary>
        /// Starts before the first element, with Current set to default(T).
        /// </summary>
        internal VectorEnumerator(IList<T> collection)
        {
            this.m_collection = collection;
            this.m_index = 0;
            this.m_current = default(T);
        }
        /// <summary>
        /// Nothing to release; the enumerator does not own the list.
        /// </summary>
        public void Dispose()
        {
        }
        /// <summary>
        /// Reads the element at m_index and then advances. On a three-item list, the first call
        /// leaves m_index at 1 with item 0 in Current. The list is not checked for changes between
        /// calls.
        /// </summary>
        public bool MoveNext()
        {
            if (this.m_index < this.m_collection.Count)
            {
                this.m_current = this.m_collection[this.m_index];
                this.m_index++;
                return true;
            }
            // Parks the index past the end so that later calls keep returning false while the list
            // keeps its size.
            this.m_index = this.m_collection.Count + 1;
            this.m_current = default(T);
            return false;
        }
        /// <summary>
        /// Gives default(T) instead of throwing, both before the first MoveNext and after the end
        /// is reached.
        /// </summary>
        public T Current
        {
            get
            {
                return this.m_current;
            }
        }
        object IEnumerator.Current
        {
            get
            {
                return this.Current;
            }
        }
        /// <summary>
        /// Rewinds to the state the constructor sets, so the next MoveNext reads element 0 again.
        /// </summary>
        void IEnumerator.Reset()
        {
            this.m_index = 0;
            this.m_current = default(T);
        }
    }
    
    /// <summary>
    /// Each public operation forwards to a protected counterpart. This lets a subclass hide the
    /// public method with new and a narrower return type while still overriding the shared
    /// implementation.
    /// </summary>
    public abstract class MatrixBase : IMatrix
    {
        public IMatrix ShallowCopy()
        {
            return ShallowCopyProtected();
        }
        /// <summary>
        /// Implementations may change this instance in place. The MatrixOfVectors version replaces
        /// its own backing vector with a deep copy and returns itself.
        /// </summary>
        public IMatrix DeepenThisCopy()
        {
            return DeepenThisCopyProtected();
        }

        public IMatrix DeepCopy()
        {
            return DeepCopyProtected();
        }

        public IMatrix DeepCopy(MatrixLayout layout)
        {
            return DeepCopyProtected(layout);
        }

        public IMatrix DeepCopy(Slice rowSlice, Slice columnSlice)
        {
            return DeepCopyProtected(rowSlice, columnSlice);
        }

        public IMatrix DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
        {
            return DeepCopyProtected(rowIndices, columnIndices);
        }

        public IMatrix Transpose()
        {
            return TransposeProtected();
        }

        public IMatrix Reorganize(int rowCount, int columnCount)
        {
            return ReorganizeProtected(rowCount, columnCount);
        }

        /// <summary>
        /// Row-major maps (row, column) to row * ColumnCount + column, and column-major maps it to
        /// row + column * RowCount. For a 3x4 matrix, cell (2,1) gives 9 in row-major and 2 + 1*3 =
        /// 5 in column-major.
        /// </summary>
        public virtual int VectorIndex(int row, int column)
        {
            if (row < 0 || row >= this.RowCount) { throw new ArgumentOutOfRangeException("row"); }
            if (column < 0 || column >= this.ColumnCount) { throw new ArgumentOutOfRangeException("column"); }
            if (this.Layout == MatrixLayout.RowMajor)
            {
                return row * this.ColumnCount + column;
            }
            else
            {
                return row + column * this.RowCount;
            }
        }

        /// <summary>
        /// Reverses VectorIndex. In a 3x4 column-major matrix, index 5 gives row 5 % 3 = 2. In
        /// row-major, index 9 gives row 9 / 4 = 2.
        /// </summary>
        public virtual int RowIndex(int vectorIndex)
        {
            if (vectorIndex < 0 || vectorIndex >= this.RowCount * this.ColumnCount) { throw new ArgumentOutOfRangeException("vectorIndex"); }
            if (this.Layout == MatrixLayout.RowMajor)
            {
                return vectorIndex / this.ColumnCount;
            }
            else
            {
                return vectorIndex % this.RowCount;
            }
        }

        /// <summary>
        /// Pairs with RowIndex. In a 3x4 column-major matrix, index 5 gives column 5 / 3 = 1. In
        /// row-major, index 9 gives column 9 % 4 = 1.
        /// </summary>
        public virtual int ColumnIndex(int vectorIndex)
        {
            if (vectorIndex < 0 || vectorIndex >= this.RowCount * this.ColumnCount) { throw new ArgumentOutOfRangeException("vectorIndex"); }
            if (this.Layout == MatrixLayout.RowMajor)
            {
                return vectorIndex % this.ColumnCount;
            }
            else
            {
                return vectorIndex / this.RowCount;
            }
        }

        /// <summary>
        /// Untyped access. Both bounds are checked here, so the unchecked index helper is safe to
        /// call afterwards.
        /// </summary>
        public object this[int row, int column]
        {
            get
            {
                if (row < 0 || row >= this.RowCount) { throw new ArgumentOutOfRangeException("row", "Must be >= 0 and < RowCount"); }
                if (column < 0 || column >= this.ColumnCount) { throw new ArgumentOutOfRangeException("column", "Must be >= 0 and < ColumnCount"); }
                return this.AsVector[this.VectorIndexNoCheck(row, column)];
            }
            set
            {
                if (row < 0 || row >= this.RowCount) { throw new ArgumentOutOfRangeException("row", "Must be >= 0 and < RowCount"); }
                if (column < 0 || column >= this.ColumnCount) { throw new ArgumentOutOfRangeException("column", "Must be >= 0 and < ColumnCount"); }
                this.AsVector[this.VectorIndexNoCheck(row, column)] = value;
            }
        }

        /// <summary>
        /// Exposes the backing storage itself rather than a copy, so writes through it change the
        /// matrix.
        /// </summary>
        public IVector AsVector
        {
            get
            {
                return this.AsVectorProtected;
            }
        }

        public int RowCount { get; protected set; }
        public int ColumnCount { get; protected set; }
        public MatrixLayout Layout { get; protected set; }
        /// <summary>
        /// Flat storage that every index method reads and writes through AsVector.
        /// </summary>
        protected IVector AsVectorProtected { get; set; }
        /// <summary>
        /// Same arithmetic as VectorIndex but without bounds checks, so callers must validate
        /// first. An out-of-range pair can alias another cell: in a 3x4 row-major matrix, (0,5)
        /// maps to 5, which is cell (1,1).
        /// </summary>
        protected int VectorIndexNoCheck(int row, int column)
        {
            if (this.Layout == MatrixLayout.RowMajor)
            {
                return row * this.ColumnCount + column;
            }
            else
            {
                return row + column * this.RowCount;
            }
        }
        protected abstract IMatrix ShallowCopyProtected();
        protected abstract IMatrix DeepCopyProtected(MatrixLayout layout);
        protected abstract IMatrix DeepenThisCopyProtected();
        protected abstract IMatrix DeepCopyProtected(Slice rowSlice, Slice columnSlice);
        protected abstract IMatrix DeepCopyProtected(IList<int> rowIndices, IList<int> columnIndices);
        /// <summary>
        /// Makes a shallow copy and then deepens that copy, so the original keeps its own storage.
        /// MatrixOfVectors overrides this with a single-step copy.
        /// </summary>
        protected virtual IMatrix DeepCopyProtected()
        {
            return this.ShallowCopyProtected().DeepenThisCopy();
        }
        protected abstract IMatrix TransposeProtected();
        protected abstract IMatrix ReorganizeProtected(int rowCount, int columnCount);
    }

    /// <summary>
    /// Each cell holds an IVector&lt;T&gt;, so elements are addressed by row, column and the index
    /// inside that cell's vector.
    /// </summary>
    public class MatrixOfVectors<T> : Matrix<IVector<T>>, IMatrixOfVectors<T>, IMatrix
    {
        /// <summary>
        /// Uses row-major layout, with rowCount * columnCount cell slots in the backing vector.
        /// </summary>
        public MatrixOfVectors(int rowCount, int columnCount)
            : this(new VectorOfVectors<T>(rowCount * columnCount), rowCount, columnCount, MatrixLayout.RowMajor)
        {
        }
        /// <summary>
        /// Passes vectorLength on to VectorOfVectors along with the cell count; the layout is again
        /// row-major.
        /// </summary>
        public MatrixOfVectors(int rowCount, int columnCount, int vectorLength)
            : this(new VectorOfVectors<T>(rowCount * columnCount, vectorLength), rowCount, columnCount, MatrixLayout.RowMajor)
        {
        }
        /// <summary>
        /// Wraps the given array of vectors as the backing storage in row-major order.
        /// </summary>
        public MatrixOfVectors(IVector<T>[] vectors, int rowCount, int columnCount)
            : this(new VectorOfVectors<T>(vectors), rowCount, columnCount, MatrixLayout.RowMajor)
        {
        }
        public MatrixOfVectors(IVectorOfVectors<T> vectors, int rowCount, int columnCount, MatrixLayout layout)
            : base((IVector<IVector<T>>)vectors, rowCount, columnCount, layout)
        {
            // This constructor just calls the base constructor - we can't have that even if we wanted, b/c we need the
            // type parameter T to be accessible
        }

        /// <summary>
        /// Hides the untyped base indexer with one that returns the cell's vector. Bounds are
        /// checked before either storage path is used.
        /// </summary>
        public new IVector<T> this[int row, int column]
        {
            get
            {
                if (row < 0 || row >= this.RowCount) { throw new ArgumentOutOfRangeException("row", "Must be >= 0 and < RowCount"); }
                if (column < 0 || column >= this.ColumnCount) { throw new ArgumentOutOfRangeException("column", "Must be >= 0 and < ColumnCount"); }
                // When the typed Vector is available, read through it by the logical index, which
                // it maps through its offset and stride into a possibly shared array.
                if (this.Vector != null)
                {
                    int index;
                    if (this.Layout == MatrixLayout.RowMajor)
                    {
                        // Row-major example: 3x4 matrix, (2,1) reads element 2*4+1 = 9.
                        index = row * ColumnCount + column;
                    }
                    else
                    {
                        // Column-major example: in a 3x4 matrix, (2,1) reads element 2 + 1*3 = 5.
                        index = row + column * RowCount;
                    }
                    return this.Vector.GetValueNoCheck(index);
                }
                else
                {
                    // Used when the typed Vector is null; it goes through the backing vector
                    // exposed by AsVector.
                    return this.AsVector[this.VectorIndexNoCheck(row, column)];
                }
            }
            set
            {
                if (row < 0 || row >= this.RowCount) { throw new ArgumentOutOfRangeException("row", "Must be >= 0 and < RowCount"); }
                if (column < 0 || column >= this.ColumnCount) { throw new ArgumentOutOfRangeException("column", "Must be >= 0 and < ColumnCount"); }
                // Mirrors the getter: writes at the layout index when the typed Vector is present.
                if (this.Vector != null)
                {
                    int index;
                    if (this.Layout == MatrixLayout.RowMajor)
                    {
                        index = row * ColumnCount + column;
                    }
                    else
                    {
                        index = row + column * RowCount;
                    }
                    this.Vector.SetValueNoCheck(index, value);
                }
                else
                {
                    this.AsVector[this.VectorIndexNoCheck(row, column)] = value;
                }
            }
        }

        /// <summary>
        /// Prefers the typed Vector. The as cast yields null if the stored object is not an
        /// IVectorOfVectors&lt;T&gt;.
        /// </summary>
        public new IVectorOfVectors<T> AsVector
        {
            get
            {
                if (this.Vector != null)
                {
                    return this.Vector as IVectorOfVectors<T>;
                }
                else
                {
                    return this.AsVectorProtected as IVectorOfVectors<T>;
                }
            }
            protected set
            {
                base.AsVector = value as IVector<IVector<T>>;
            }
        }

        /// <summary>
        /// The typed wrappers below rely on as, so they return null if the protected method
        /// produces some other matrix type.
        /// </summary>
        public new IMatrixOfVectors<T> ShallowCopy()
        {
            return this.ShallowCopyProtected() as IMatrixOfVectors<T>;
        }

        public new IMatrixOfVectors<T> DeepenThisCopy()
        {
            return this.DeepenThisCopyProtected() as IMatrixOfVectors<T>;
        }

        public new IMatrixOfVectors<T> DeepCopy()
        {
            return this.DeepCopyProtected() as IMatrixOfVectors<T>;
        }

        public new IMatrixOfVectors<T> DeepCopy(Slice rowSlice, Slice columnSlice)
        {
            return this.DeepCopyProtected(rowSlice, columnSlice) as IMatrixOfVectors<T>;
        }

        public new IMatrixOfVectors<T> DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
        {
            return this.DeepCopyProtected(rowIndices, columnIndices) as IMatrixOfVectors<T>;
        }

        public new IMatrixOfVectors<T> Transpose()
        {
            return this.TransposeProtected() as IMatrixOfVectors<T>;
        }

        public new IMatrixOfVectors<T> Reorganize(int rowCount, int columnCount)
        {
            return this.ReorganizeProtected(rowCount, columnCount) as IMatrixOfVectors<T>;
        }

        // The following copy functions return a new Matrix<T> rather than MatrixOfVectors<T> - because
        // making the MatrixOfVectors doesn't really make sense.
        public IMatrix<T> DeepCopy(int vectorIndex)
        {
            // Pulls component vectorIndex out of every cell into a plain matrix of the same shape
            // and layout. Every cell must hold a vector long enough for that index. Because shape
            // and layout match, flat index i names the same cell in both matrices, so a single
            // loop suffices.
            Matrix<T> result = new Matrix<T>(this.RowCount, this.ColumnCount, this.Layout);
            // The two branches differ only in where the cells are read from, the typed Vector or
            // AsVector.
            if (this.Vector != null)
            {
                for (int i = 0; i < this.Vector.Count; i++)
                {
                    result.Vector.SetValueNoCheck(i, this.Vector.GetValueNoCheck(i)[vectorIndex]);
                }
            }
            else
            {
                for (int i = 0; i < this.AsVector.Count; i++)
                {
                    result.Vector.SetValueNoCheck(i, this.AsVector[i][vectorIndex]);
                }
            }
            return result;
        }

        public IMatrix<T> DeepCopy(int vectorIndex, MatrixLayout layout)
        {
            // The result's layout may differ from this one, so values are copied by (row, column)
            // rather than by flat index.
            Matrix<T> result = new Matrix<T>(this.RowCount, this.ColumnCount, layout);
            for (int i = 0; i < this.RowCount; i++)
            {
                for (int j = 0; j < this.ColumnCount; j++)
                {
                    result.SetValueNoCheck(i, j, this.GetValueNoCheck(i, j)[vectorIndex]);
                }
            }
            return result;
        }

        // Made this method non-virtual to avoid hiding problems.
        public IMatrix<T> DeepCopy(Slice rowSlice, Slice columnSlice, int vectorIndex)
        {
            // Keeps this matrix's layout for the result.
            return this.DeepCopy(rowSlice, columnSlice, vectorIndex, this.Layout);
        }

        public IMatrix<T> DeepCopy(Slice rowSlice, Slice columnSlice, int vectorIndex, MatrixLayout layout)
        {
            // Result row i reads source row First + i * Stride. If First gives 1 and Stride is 2,
            // result rows 0, 1 and 2 read source rows 1, 3 and 5. Columns are walked the same way.
            int resultRowCount = rowSlice.Length(this.RowCount);
            int resultColumnCount = columnSlice.Length(this.ColumnCount);
            Matrix<T> result = new Matrix<T>(resultRowCount, resultColumnCount, layout);
            int row = rowSlice.First(this.RowCount);
            for (int i = 0; i < resultRowCount; i++)
            {
                // The column cursor restarts at the slice's first column for each row.
                int column = columnSlice.First(this.ColumnCount);
                for (int j = 0; j < resultColumnCount; j++)
                {
                    result.SetValueNoCheck(i, j, this.GetValueNoCheck(row, column)[vectorIndex]);
                    column += columnSlice.Stride;
                }
                row += rowSlice.Stride;
            }
            return result;
        }

        /// <summary>
        /// Writes source values into component vectorIndex of each cell. The source may be larger
        /// than this matrix, in which case its extra rows and columns are ignored. Returns this so
        /// calls can be chained.
        /// </summary>
        public IMatrixOfVectors<T> SetSegment(IMatrix<T> source, int vectorIndex)
        {
            if (source.RowCount < this.RowCount || source.ColumnCount < this.ColumnCount)
            {
                throw new ArgumentException("Matrix does not have enough rows or columns", "source");
            }
            Matrix<T> sourceMatrix = source as Matrix<T>;
            // The flat loop is used only when both layouts and sizes match, so flat index i names
            // the same (row, column) in both.
            if (sourceMatrix != null && this.Layout == sourceMatrix.Layout && this.Vector != null
                && sourceMatrix.RowCount == this.RowCount && sourceMatrix.ColumnCount == this.ColumnCount)
            {
                for (int i = 0; i < this.Vector.Count; i++)
                {
                    this.Vector.GetValueNoCheck(i)[vectorIndex] = sourceMatrix.Vector.GetValueNoCheck(i);
                }
            }
            else
            {
                // The general path reads through the IMatrix<T> indexer, so it accepts any source
                // type and any layout.
                for (int i = 0; i < this.RowCount; i++)
                {
                    for (int j = 0; j < this.ColumnCount; j++)
                    {
                        this.GetValueNoCheck(i, j)[vectorIndex] = source[i, j];
                    }
                }
            }
            return this;
        }

        /// <summary>
        /// Source cell (i, j) goes into the cell that the slices select for result position (i, j).
        /// The source must cover at least the slice lengths.
        /// </summary>
        public IMatrixOfVectors<T> SetSegment(IMatrix<T> source, Slice rowSlice, Slice columnSlice, int vectorIndex)
        {
            int resultRowCount = rowSlice.Length(this.RowCount);
            int resultColumnCount = columnSlice.Length(this.ColumnCount);
            if (source.RowCount < resultRowCount || source.ColumnCount < resultColumnCount)
            {
                throw new ArgumentException("Matrix does not have enough rows or columns", "source");
            }
            Matrix<T> sourceMatrix = source as Matrix<T>;
            // Both branches walk the same way; the typed branch reads with GetValueNoCheck instead
            // of the bounds-checked indexer.
            if (sourceMatrix != null)
            {
                int resultRow = rowSlice.First(this.RowCount);
                for (int i = 0; i < resultRowCount; i++)
                {
                    int resultColumn = columnSlice.First(this.ColumnCount);
                    for (int j = 0; j < resultColumnCount; j++)
                    {
                        this.GetValueNoCheck(resultRow, resultColumn)[vectorIndex] = sourceMatrix.GetValueNoCheck(i, j);
                        resultColumn += columnSlice.Stride;
                    }
                    resultRow += rowSlice.Stride;
                }
            }
            else
            {
                int resultRow = rowSlice.First(this.RowCount);
                for (int i = 0; i < resultRowCount; i++)
                {
                    int resultColumn = columnSlice.First(this.ColumnCount);
                    for (int j = 0; j < resultColumnCount; j++)
                    {
                        this.GetValueNoCheck(resultRow, resultColumn)[vectorIndex] = source[i, j];
                        resultColumn += columnSlice.Stride;
                    }
                    resultRow += rowSlice.Stride;
                }
            }
            return this;
        }
        /// <summary>
        /// Builds a matrix of the sliced shape in this layout. Each non-null cell's vector is cut
        /// by vectorSlice and then deep-copied, and cells that are null here are left unset in the
        /// result.
        /// </summary>
        public IMatrixOfVectors<T> DeepCopy(Slice rowSlice, Slice columnSlice, Slice vectorSlice)
        {
            int resultRowCount = rowSlice.Length(this.RowCount);
            int resultColumnCount = columnSlice.Length(this.ColumnCount);
            MatrixOfVectors<T> result = new MatrixOfVectors<T>(new VectorOfVectors<T>(resultRowCount * resultColumnCount), resultRowCount, resultColumnCount, this.Layout);
            int row = rowSlice.First(this.RowCount);
            for (int i = 0; i < resultRowCount; i++)
            {
                int column = columnSlice.First(this.ColumnCount);
                for (int j = 0; j < resultColumnCount; j++)
                {
                    IVector<T> source = this.GetValueNoCheck(row, column);
                    if (source != null)
                    {
                        result.SetValueNoCheck(i, j, source[vectorSlice].DeepCopy());
                    }
                    column += columnSlice.Stride;
                }
                row += rowSlice.Stride;
            }
            return result;
        }

        public IMatrixOfVectors<T> AlmostShallowCopy(Slice rowSlice, Slice columnSlice, Slice vectorSlice)
        {
            // Walks the cells like the DeepCopy above, but stores source[vectorSlice] as returned,
            // without DeepCopy. The two-argument constructor makes the result row-major whatever
            // this matrix's layout is.
            MatrixOfVectors<T> result = new MatrixOfVectors<T>(rowSlice.Length(this.RowCount), columnSlice.Length(this.ColumnCount));
            int i = 0;
            int row = rowSlice.First(this.RowCount);
            while (i < result.RowCount)
            {
                int j = 0;
                int column = columnSlice.First(this.ColumnCount);
                while (j < result.ColumnCount)
                {
                    IVector<T> source = this.GetValueNoCheck(row, column);
                    if (source != null)
                    {
                        result.SetValueNoCheck(i, j, source[vectorSlice]);
                    }
                    j++;
                    column += columnSlice.Stride;
                }
                i++;
                row += rowSlice.Stride;
            }
            return result;
        }
        /// <summary>
        /// Casts the base slice result; the cast throws InvalidCastException if the base returns
        /// another vector type.
        /// </summary>
        public new IVectorOfVectors<T> this[Slice rowSlice, int column]
        {
            get
            {
                return (IVectorOfVectors<T>)base[rowSlice, column];
            }
        }
        public new IVectorOfVectors<T> this[int row, Slice columnSlice]
        {
            get
            {
                return (IVectorOfVectors<T>)base[row, columnSlice];
            }
        }

        /// <summary>
        /// Row and column are checked by the two-index indexer, and vectorIndex is then checked
        /// against that particular cell's Count.
        /// </summary>
        public T this[int row, int column, int vectorIndex]
        {
            get
            {
                IVector<T> vector = this[row, column];
                if (vectorIndex < 0 || vectorIndex >= vector.Count)
                {
                    throw new ArgumentOutOfRangeException("vectorIndex", "The vector index must be non-negative and less than the number of elements in the vector");
                }
                return vector[vectorIndex];
            }
            set
            {
                IVector<T> vector = this[row, column];
                if (vectorIndex < 0 || vectorIndex >= vector.Count)
                {
                    throw new ArgumentOutOfRangeException("vectorIndex", "The vector index must be non-negative and less than the number of elements in the vector");
                }
                vector[vectorIndex] = value;
            }
        }

        /// <summary>
        /// Slice.All over the columns of one row.
        /// </summary>
        public IVectorOfVectors<T> GetRow(int row)
        {
            return this[row, Slice.All];
        }
        public IVectorOfVectors<T> GetColumn(int column)
        {
            return this[Slice.All, column];
        }
        /// <summary>
        /// Casts the base diagonal to the typed vector-of-vectors.
        /// </summary>
        public new IVectorOfVectors<T> Diagonal()
        {
            return (IVectorOfVectors<T>)base.Diagonal();
        }

        // Matrix methods added really so that we can avoid some interface hiding.

        // Arithmetic operations
        public IMatrixOfVectors<TOut> Apply<TOut>(IppVectorFunction<T, TOut> function, IMatrixOfVectors<TOut> result)
        {
            // With no result supplied, allocates a row-major matrix of this size. A larger result
            // is accepted, and only its top-left RowCount by ColumnCount cells are written.
            if (result == null)
            {
                result = new MatrixOfVectors<TOut>(this.RowCount, this.ColumnCount);
            }
            else if (result.RowCount < this.RowCount || result.ColumnCount < this.ColumnCount)
            {
                throw new InvalidOperationException("result does not contain enough rows and/or columns");
            }
            for (int row = 0; row < this.RowCount; row++)
            {
                for (int column = 0; column < this.ColumnCount; column++)
                {
                    IVector<T> vector = this[row, column];
                    IVector<TOut> resultVector = result[row, column];
                    // An empty result cell gets a new vector of the same length as the source cell
                    // before the function writes into it.
                    if (resultVector == null)
                    {
                        resultVector = new Vector<TOut>(vector.Count);
                        result[row, column] = resultVector;
                    }
                    // The element count passed in is always the source cell's length.
                    function.Invoke(vector, resultVector, vector.Count);
                }
            }
            return result;
        }
        /// <summary>
        /// input2 must cover this matrix's shape. The length of each input2 cell is not checked
        /// here; the function is told vector.Count.
        /// </summary>
        public IMatrixOfVectors<TOut> Apply<T2, TOut>(IppVectorFunction<T, T2, TOut> function, IMatrixOfVectors<T2> input2, IMatrixOfVectors<TOut> result)
        {
            if (input2 == null)
            {
                throw new ArgumentNullException("input2");
            }
            if (input2.RowCount < this.RowCount || input2.ColumnCount < this.ColumnCount)
            {
                throw new InvalidOperationException("input2 does not contain enough rows and/or columns");
            }
            if (result == null)
            {
                result = new MatrixOfVectors<TOut>(this.RowCount, this.ColumnCount);
            }
            else if (result.RowCount < this.RowCount || result.ColumnCount < this.ColumnCount)
            {
                throw new InvalidOperationException("result does not contain enough rows and/or columns");
            }
            for (int row = 0; row < this.RowCount; row++)
            {
                for (int column = 0; column < this.ColumnCount; column++)
                {
                    IVector<T> vector = this[row, column];
                    IVector<TOut> resultVector = result[row, column];
                    if (resultVector == null)
                    {
                        resultVector = new Vector<TOut>(vector.Count);
                        result[row, column] = resultVector;
                    }
                    function.Invoke(vector, input2[row, column], resultVector, vector.Count);
                }
            }
            return result;
        }
        /// <summary>
        /// The same scalar input2 is used for every cell.
        /// </summary>
        public IMatrixOfVectors<TOut> Apply<T2, TOut>(IppCVectorFunction<T, T2, TOut> function, T2 input2, IMatrixOfVectors<TOut> result)
        {
            if (result == null)
            {
                result = new MatrixOfVectors<TOut>(this.RowCount, this.ColumnCount);
            }
            else if (result.RowCount < this.RowCount || result.ColumnCount < this.ColumnCount)
            {
                throw new InvalidOperationException("result does not contain enough rows and/or columns");
            }
            for (int row = 0; row < this.RowCount; row++)
            {
                for (int column = 0; column < this.ColumnCount; column++)
                {
                    IVector<T> vector = this[row, column];
                    IVector<TOut> resultVector = result[row, column];
                    if (resultVector == null)
                    {
                        resultVector = new Vector<TOut>(vector.Count);
                        result[row, column] = resultVector;
                    }
                    function.Invoke(vector, input2, resultVector, vector.Count);
                }
            }
            return result;
        }
        /// <summary>
        /// Passes null for the result so that a new matrix is allocated to receive the output.
        /// </summary>
        public IMatrixOfVectors<T> Apply(IppVectorFunction<T, T> function)
        {
            return this.Apply<T>(function, null);
        }
        public IMatrixOfVectors<T> Apply<T2>(IppVectorFunction<T, T2, T> function, IMatrixOfVectors<T2> input2)
        {
            return this.Apply<T2, T>(function, input2, null);
        }
        public IMatrixOfVectors<T> Apply<T2>(IppCVectorFunction<T, T2, T> function, T2 input2)
        {
            return this.Apply<T2, T>(function, input2, null);
        }
        /// <summary>
        /// Works in place on the backing storage and returns this.
        /// </summary>
        public IMatrixOfVectors<T> Transform(Ipp_IVectorFunction<T> function)
        {
            this.AsVector.Transform(function);
            return this;
        }
        /// <summary>
        /// Goes cell by cell, passing input2's cell first and this cell second, with the length of
        /// this cell. Returns this.
        /// </summary>
        public IMatrixOfVectors<T> Transform<T2>(Ipp_IVectorFunction<T2, T> function, IMatrixOfVectors<T2> input2)
        {
            if (input2 == null)
            {
                throw new ArgumentNullException("input2");
            }
            if (input2.RowCount < this.RowCount || input2.ColumnCount < this.ColumnCount)
            {
                throw new InvalidOperationException("input2 does not contain enough rows and/or columns");
            }
            for (int row = 0; row < this.RowCount; row++)
            {
                for (int column = 0; column < this.ColumnCount; column++)
                {
                    IVector<T> vector = this[row, column];
                    function.Invoke(input2[row, column], vector, vector.Count);
                }
            }
            return this;
        }
        /// <summary>
        /// Hands the whole backing vector and the scalar to its Transform and returns this.
        /// </summary>
        public IMatrixOfVectors<T> Transform<T2>(IppC_IVectorFunction<T2, T> function, T2 input2)
        {
            this.AsVector.Transform(function, input2);
            return this;
        }
        /// <summary>
        /// The new matrix wraps the same AsVector object, so a cell write through either matrix is
        /// visible in both.
        /// </summary>
        protected override IMatrix ShallowCopyProtected()
        {
            return new MatrixOfVectors<T>(this.AsVector, RowCount, ColumnCount, Layout);
        }

        /// <summary>
        /// Replaces this matrix's storage with a deep copy; calling it on a shallow copy detaches
        /// that copy from the original.
        /// </summary>
        protected override IMatrix DeepenThisCopyProtected()
        {
            this.AsVector = this.AsVector.DeepCopy();
            return this;
        }

        /// <summary>
        /// Copies the storage in one step instead of shallow-copying and then deepening.
        /// </summary>
        protected override IMatrix DeepCopyProtected()
        {
            return new MatrixOfVectors<T>(this.AsVector.DeepCopy(), RowCount, ColumnCount, Layout);
        }

        /// <summary>
        /// The result is always row-major. A null cell is copied as null; any other cell gets its
        /// own deep copy.
        /// </summary>
        protected override IMatrix DeepCopyProtected(Slice rowSlice, Slice columnSlice)
        {
            IMatrixOfVectors<T> result = new MatrixOfVectors<T>(rowSlice.Length(this.RowCount), columnSlice.Length(this.ColumnCount));
            int row = rowSlice.First(this.RowCount);
            for (int i = 0; i < result.RowCount; i++)
            {
                int column = columnSlice.First(this.ColumnCount);
                for (int j = 0; j < result.ColumnCount; j++)
                {
                    result[i, j] = this[row, column] == null ? null : this[row, column].DeepCopy();
                    column += columnSlice.Stride;
                }
                row += rowSlice.Stride;
            }
            return result;
        }

        /// <summary>
        /// Only upper bounds are checked here. A negative index is rejected by the cell indexer
        /// with an ArgumentOutOfRangeException naming row or column. A repeated index is allowed
        /// and produces separate deep copies.
        /// </summary>
        protected override IMatrix DeepCopyProtected(IList<int> rowIndices, IList<int> columnIndices)
        {
            if (rowIndices == null)
            {
                throw new ArgumentNullException("rowIndices");
            }
            if (columnIndices == null)
            {
                throw new ArgumentNullException("columnIndices");
            }
            IMatrixOfVectors<T> result = new MatrixOfVectors<T>(rowIndices.Count, columnIndices.Count);
            for (int i = 0; i < rowIndices.Count; i++)
            {
                if (rowIndices[i] >= this.RowCount)
                {
                    throw new ArgumentOutOfRangeException("rowIndices");
                }
                for (int j = 0; j < columnIndices.Count; j++)
                {
                    if (columnIndices[j] >= this.ColumnCount)
                    {
                        throw new ArgumentOutOfRangeException("columnIndices");
                    }
                    IVector<T> vector = this[rowIndices[i], columnIndices[j]];
                    if (vector != null)
                    {
                        result[i, j] = this[rowIndices[i], columnIndices[j]].DeepCopy();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// No data moves: the same storage is read with the counts swapped and the layout flipped.
        /// In a 2x3 row-major matrix, (1,2) is at 1*3 + 2 = 5; in the 3x2 column-major transpose,
        /// (2,1) is at 2 + 1*3 = 5.
        /// </summary>
        protected override IMatrix TransposeProtected()
        {
            if (Layout == MatrixLayout.RowMajor)
            {
                return new MatrixOfVectors<T>(this.AsVector, this.ColumnCount, RowCount, MatrixLayout.ColumnMajor);
            }
            else
            {
                return new MatrixOfVectors<T>(this.AsVector, this.ColumnCount, RowCount, MatrixLayout.RowMajor);
            }
        }

        /// <summary>
        /// Reads the same storage under new counts and the same layout; the new product is not
        /// checked against the storage length here. Going from 2x6 row-major to 3x4, flat index 7
        /// is read as (7/4, 7%4) = (1,3).
        /// </summary>
        protected override IMatrix ReorganizeProtected(int rowCount, int columnCount)
        {
            return new MatrixOfVectors<T>(this.AsVector, rowCount, columnCount, this.Layout);
        }
    }
}

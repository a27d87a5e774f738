/*
 * A generic dense matrix is a two-dimensional view over a flat vector, with elements in row-major
 * or column-major order. Every constructor funnels into the vector-based one, which validates the
 * shape and sets AsVector. That setter caches a contiguous Vector<T> so element access can index
 * its backing array directly; otherwise access goes through the vector's indexer via
 * VectorIndexNoCheck. Element-wise Apply and Transform run over the flat vectors when layouts
 * match, otherwise they loop over (row, column). ShallowCopy, Reorganize and Transpose hand the
 * existing AsVector to a new matrix, while deep copies allocate new storage.
 */
using System;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Represents a matrix, a common datastructure in quantitative work. 
    /// Can be stored in RowMajor (C style) or ColumnMajor (FORTRAN style) way.
    /// </summary>
    /// <typeparam name="T">Value type of matrix elements</typeparam>
    public partial class Matrix<T> : MatrixBase, IMatrix<T>, IMatrix
    {

        /// <summary>
        /// A matrix filled from a 2-dimensional native array
        /// </summary>
        public Matrix(T[,] data) : this(data, MatrixLayout.RowMajor) { }
        /// <summary>
        /// A matrix filled from a 2-dimensional native array
        /// </summary>
        public Matrix(T[,] data, MatrixLayout layout) : this(data.GetLength(0), data.GetLength(1), layout)
        {
            // Copying goes through the indexer, so the chosen layout decides the storage order.
            // For example, {{1,2},{3,4}} becomes [1,2,3,4] in row-major and [1,3,2,4] in
            // column-major.
            for (int i = 0; i < RowCount; i++)
            {
                for (int j = 0; j < ColumnCount; j++)
                {
                    this[i, j] = data[i, j];
                }
            }
        }

        /// <summary>
        /// Create a new row-major matrix view over a new, zero-filled datablock
        /// </summary>
        public Matrix(int rowCount, int columnCount) : this(new T[rowCount*columnCount], rowCount, columnCount, MatrixLayout.RowMajor) { }
        /// <summary>
        /// Create a new matrix view over a new, zero-filled datablock
        /// </summary>
        /// <param name="rowCount"></param>
        /// <param name="columnCount"></param>
        public Matrix(int rowCount, int columnCount, MatrixLayout layout) : this(new T[rowCount*columnCount], rowCount, columnCount, layout) { }
        public Matrix(T[] dataBlock, int rowCount, int columnCount) : this(dataBlock, rowCount, columnCount, MatrixLayout.RowMajor) { }
        /// <summary>
        /// The segment covers the whole array, so the array's length must be at least
        /// rowCount*columnCount.
        /// </summary>
        public Matrix(T[] dataBlock, int rowCount, int columnCount, MatrixLayout layout) : this(new ArraySegment<T>(dataBlock, 0, dataBlock.Length), rowCount, columnCount, layout) { }
        public Matrix(ArraySegment<T> dataBlock, int rowCount, int columnCount) : this(dataBlock, rowCount, columnCount, MatrixLayout.RowMajor) { }
        public Matrix(ArraySegment<T> dataBlock, int rowCount, int columnCount, MatrixLayout layout) : this(new Vector<T>(dataBlock, rowCount*columnCount), rowCount, columnCount, layout) { }
        public Matrix(IVector<T> vector, int rowCount, int columnCount) : this(vector, rowCount, columnCount, MatrixLayout.RowMajor) { }
        /// <summary>
        /// All other constructors end here. Both dimensions must be at least 1, so any path that
        /// builds an empty matrix throws ArgumentOutOfRangeException.
        /// </summary>
        public Matrix(IVector<T> vector, int rowCount, int columnCount, MatrixLayout layout)
        {
            if (rowCount <= 0)
            {
                throw new ArgumentOutOfRangeException("rowCount", "Must be a positive integer");
            }
            if (columnCount <= 0)
            {
                throw new ArgumentOutOfRangeException("columnCount", "Must be a positive integer");
            }
            if (vector.Count < rowCount * columnCount)
            {
                throw new ArgumentException(string.Format("The data block is too small ({0}) for a matrix with {1} rows and {2} columns", vector.Count, rowCount, columnCount));
            }
            // A larger vector is narrowed to a slice of its first rowCount*columnCount elements.
            // This keeps AsVector.Count equal to the element count, which the flat Apply and
            // Transform paths rely on.
            if (vector.Count > rowCount * columnCount)
            {
                AsVector = vector[new Slice(0, rowCount * columnCount)];
            }
            else
            {
                AsVector = vector;
            }
            // Row and column counts are set after AsVector, but nothing reads them until the
            // constructor returns.
            RowCount = rowCount;
            ColumnCount = columnCount;
            Layout = layout;
        }

        #region Properties
        /// <summary>
        /// Reads prefer the cached contiguous Vector. Otherwise the stored interface is returned.
        /// </summary>
        public IVector<T> AsVector
        {
            get
            {
                if (Vector != null)
                {
                    return Vector;
                }
                else
                {
                    return AsVectorProtected as IVector<T>;
                }
            }
            // Vector is cached only when the value is a concrete Vector<T> with stride 1, because
            // the fast paths index m_dataArray as a contiguous run from ArrayOffset. A strided or
            // other implementation leaves Vector null and forces the slower indexer path. The
            // value must be non-null, since Stride is read from it.
            protected set
            {
                AsVectorProtected = value;
                Vector = value as Vector<T>;
                if (value.Stride != 1)
                {
                    Vector = null;
                }
            }
        }
        /// <summary>
        /// Gets and sets values in this matrix
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public virtual T this[int row, int column]
        {
            get
            {
                if (row < 0 || row >= RowCount)
                {
                    throw new ArgumentOutOfRangeException("row");
                }
                if (column < 0 || column >= ColumnCount)
                {
                    throw new ArgumentOutOfRangeException("column");
                }
                // Maps (row, column) to a flat position. For a 3x4 matrix, (1,2) is 1*4+2=6 in
                // row-major and 1+2*3=7 in column-major; ArrayOffset is then added to reach the
                // backing array.
                if (Vector != null)
                {
                    return Vector.m_dataArray[Vector.ArrayOffset + ((Layout == MatrixLayout.RowMajor) ? row * ColumnCount + column : row + column*RowCount)]; //speed hack to avoid bounds checking
                }
                else
                {
                    return AsVector[VectorIndexNoCheck(row, column)];
                }
            }
            set
            {
                if (row < 0 || row >= RowCount)
                {
                    throw new ArgumentOutOfRangeException("row");
                }
                if (column < 0 || column >= ColumnCount)
                {
                    throw new ArgumentOutOfRangeException("column");
                }
                if (Vector != null)
                {
                        Vector.m_dataArray[Vector.ArrayOffset + ((Layout == MatrixLayout.RowMajor) ? row * ColumnCount + column : row + column*RowCount)] = value;
                    }
                else
                {
                    AsVector[VectorIndexNoCheck(row, column)] = value;
                }
            }
        }
        /// <summary>
        /// Gets and sets a vector slice in this matrix
        /// </summary>
        /// <param name="rowSlice"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public IVector<T> this[Slice rowSlice, int column]
        {
            get
            {
                // Only the upper bound of column is checked here. The row range comes from
                // resolving the slice against RowCount.
                if (column >= ColumnCount)
                {
                    throw new ArgumentOutOfRangeException("column");
                }
                int stride = rowSlice.Stride;
                // In row-major storage, consecutive rows are ColumnCount apart. In column-major
                // they are adjacent, so the slice stride is used unchanged. For a 3x4 row-major
                // matrix, rows 0..2 of column 2 give offset 2 and stride 4, that is positions 2, 6
                // and 10.
                if (Layout == MatrixLayout.RowMajor)
                {
                    stride *= ColumnCount;
                }
                int offset = VectorIndexNoCheck(rowSlice.First(RowCount), column);
                return AsVector[new Slice(offset, rowSlice.Length(RowCount), stride)];
            }
            set
            {
                if (column >= ColumnCount)
                {
                    throw new ArgumentOutOfRangeException("column");
                }
                int rowSliceLength = rowSlice.Length(RowCount);
                // The source vector may be longer than the slice; its extra elements are ignored.
                if (rowSliceLength > value.Count)
                {
                    throw new ArgumentException("The vector is too small", "value");
                }
                int targetStride = rowSlice.Stride;
                if (Layout == MatrixLayout.RowMajor)
                {
                    targetStride *= ColumnCount;
                }
                int targetOffset = VectorIndexNoCheck(rowSlice.First(RowCount), column);
                // Each step writes one source element and advances the flat position by the
                // computed stride, through AsVector's own indexer.
                for (int sourceOffset = 0, targetLength = targetOffset; sourceOffset < rowSliceLength; sourceOffset++, targetLength += targetStride)
                {
                    AsVector[targetLength] = value[sourceOffset];
                }
            }
        }
        /// <summary>
        /// Gets and sets a vector slice in this matrix
        /// </summary>
        /// <param name="row"></param>
        /// <param name="columnSlice"></param>
        /// <returns></returns>
        public IVector<T> this[int row, Slice columnSlice]
        {
            get
            {
                if (row >= RowCount)
                {
                    throw new ArgumentOutOfRangeException("row");
                }
                int stride = columnSlice.Stride;
                // Mirrors the column-slice case: elements of a row are adjacent in row-major
                // storage and RowCount apart in column-major storage.
                if (Layout == MatrixLayout.ColumnMajor)
                {
                    stride *= RowCount; //column vector
                }
                int offset = VectorIndexNoCheck(row, columnSlice.First(ColumnCount));
                return AsVector[new Slice(offset, columnSlice.Length(ColumnCount), stride)];
            }
            set
            {
                if (row >= RowCount)
                {
                    throw new ArgumentOutOfRangeException("row");
                }
                int columnSliceLength = columnSlice.Length(ColumnCount);
                if (columnSliceLength > value.Count)
                {
                    throw new ArgumentException("The vector is too small", "value");
                }
                int targetStride = columnSlice.Stride;
                if (Layout == MatrixLayout.ColumnMajor)
                {
                    targetStride *= RowCount; //column vector
                }
                int offset = VectorIndexNoCheck(row, columnSlice.First(ColumnCount));
                for (int sourceOffset = 0, targetOffset = offset; sourceOffset < columnSliceLength; sourceOffset++, targetOffset += targetStride)
                {
                    AsVector[targetOffset] = value[sourceOffset];
                }
            }
        }
        /// <summary>
        /// Gets and sets a matrix slice in this matrix
        /// </summary>
        /// <param name="rowSlice"></param>
        /// <param name="columnSlice"></param>
        /// <returns></returns>
        public IMatrix<T> this[Slice rowSlice, Slice columnSlice]
        {
            get
            {
                // Returns a new row-major matrix filled element by element through the checked
                // indexer. It does not share data with this matrix, whatever this matrix's layout.
                IMatrix<T> result = new Matrix<T>(rowSlice.Length(RowCount), columnSlice.Length(ColumnCount));

                for (int sourceRowIndex = 0, targetRowIndex = rowSlice.First(RowCount); sourceRowIndex < rowSlice.Length(RowCount); sourceRowIndex++, targetRowIndex += rowSlice.Stride)
                {
                    for (int sourceColumnIndex = 0, targetColumnIndex = columnSlice.First(ColumnCount); sourceColumnIndex < columnSlice.Length(ColumnCount); sourceColumnIndex++, targetColumnIndex += columnSlice.Stride)
                    {
                        result[sourceRowIndex, sourceColumnIndex] = this[targetRowIndex, targetColumnIndex];
                    }
                }

                return result;
            }
            set
            {
                int rowSliceLength = rowSlice.Length(RowCount);
                // The source matrix may be larger than the target block; only its top-left
                // rowSliceLength x columnSliceLength part is copied.
                if (rowSliceLength > value.RowCount)
                {
                    throw new ArgumentException("The matrix row count is too small", "value");
                }
                int columnSliceLength =columnSlice.Length(ColumnCount);
                if (columnSliceLength > value.ColumnCount)
                {
                    throw new ArgumentException("The matrix column count is too small", "value");
                }

                for (int sourceRowIndex = 0, targetRowIndex = rowSlice.First(RowCount); sourceRowIndex < rowSliceLength; sourceRowIndex++, targetRowIndex += rowSlice.Stride)
                {
                    for (int sourceColumnIndex = 0, targetColumnIndex = columnSlice.First(ColumnCount); sourceColumnIndex < columnSliceLength; sourceColumnIndex++, targetColumnIndex += columnSlice.Stride)
                    {
                        this[targetRowIndex, targetColumnIndex] = value[sourceRowIndex, sourceColumnIndex];
                    }
                }
            }
        }

        #endregion

        #region Methods

        #region General array visitors
        public IVector<T> GetRow(int row)
        {
            // The fast path builds a vector over the same backing array: ColumnCount elements
            // starting at the row's first element. In column-major storage they are spaced
            // RowCount apart, so RowCount is passed as the spacing.
            if (Vector != null)
            {
                if (Layout == MatrixLayout.RowMajor)
                {
                    return new Vector<T>(Vector.m_dataArray, ColumnCount, Vector.ArrayOffset + row * ColumnCount);
                }
                else
                {
                    return new Vector<T>(Vector.m_dataArray, ColumnCount, Vector.ArrayOffset + row, RowCount);
                }
            }
            else
            {
                // Falls back to the row-slice indexer when there is no cached contiguous vector.
                return this[row, Slice.All];
            }
        }
        public void SetRow(int row, IVector<T> vector)
        {
            if (row < 0 || row >= RowCount)
            {
                throw new ArgumentOutOfRangeException("row");
            }
            if (vector == null)
            {
                throw new ArgumentNullException("vector");
            }
            // A longer vector is accepted; only its first ColumnCount elements are written.
            if (vector.Count < ColumnCount)
            {
                throw new ArgumentOutOfRangeException("vector", "The vector is too small to fill a row in this matrix");
            }
            for (int column = 0; column < ColumnCount; column++)
            {
                this[row, column] = vector[column];
            }
        }
        public IVector<T> GetColumn(int column)
        {
            if (Vector != null)
            {
                // Mirrors GetRow: in row-major storage a column's elements are ColumnCount apart,
                // in column-major storage they are contiguous from column*RowCount.
                if (Layout == MatrixLayout.RowMajor)
                {
                    return new Vector<T>(Vector.m_dataArray, RowCount, Vector.ArrayOffset + column, ColumnCount);
                }
                else
                {
                    return new Vector<T>(Vector.m_dataArray, RowCount, Vector.ArrayOffset + column * RowCount);
                }
                
            }
            else
            {
                return this[Slice.All, column];
            }
        }
        public void SetColumn(int column, IVector<T> vector)
        {
            if (column < 0 || column >= ColumnCount)
            {
                throw new ArgumentOutOfRangeException("column");
            }
            if (vector == null)
            {
                throw new ArgumentNullException("vector");
            }
            if (vector.Count < RowCount)
            {
                throw new ArgumentOutOfRangeException("vector", "The vector is too small to fill a column in this matrix");
            }
            for (int row = 0; row < RowCount; row++)
            {
                this[row, column] = vector[row];
            }
        }
        public IVector<T> Diagonal()
        {
            // Moving one row down and one column right adds ColumnCount+1 in row-major storage or
            // RowCount+1 in column-major storage. For a 3x4 row-major matrix the stride is 5,
            // giving positions 0, 5 and 10. The length is the smaller dimension.
            int stride = Layout == MatrixLayout.RowMajor ? ColumnCount + 1 : RowCount + 1;
            return AsVector[new Slice(0, Math.Min(RowCount, ColumnCount), stride)];
        }
        #endregion

        #region Matrix functions

        #region Apply
        public IMatrix<TOut> Apply<TOut>(ElementFunction<T, TOut> unaryFunction, IMatrix<TOut> result)
        {
            if (result == null)
            {
                // A newly allocated result takes this matrix's layout, so the fast path below
                // applies.
                result = new Matrix<TOut>(RowCount, ColumnCount, Layout);
            }
            else if (result.RowCount != RowCount || result.ColumnCount != ColumnCount)
            {
                throw new InvalidOperationException("Result must have same dimensions as this matrix");
            }
            // With equal layouts, flat position i holds the same (row, column) in both matrices,
            // so the function can run over the whole vectors at once. Otherwise each element is
            // mapped through the two-dimensional indexers.
            if (Layout == result.Layout)
            {
                AsVector.Apply(unaryFunction, result.AsVector);
            }
            else
            {
                for (int row = 0; row < RowCount; row++)
                {
                    for (int col = 0; col < ColumnCount; col++)
                    {
                        result[row, col] = unaryFunction(this[row, col]);
                    }
                }
            }
            return result;
        }
        public IMatrix<TOut> Apply<T2, TOut>(ElementFunction<T, T2, TOut> binaryFunction, IMatrix<T2> operand2, IMatrix<TOut> result)
        {
            if (operand2 == null || operand2.RowCount != RowCount || operand2.ColumnCount != ColumnCount)
            {
                throw new ArgumentException("Must exist and have the same dimensions", "operand2");
            }
            if (result != null)
            {
                if (result.RowCount != RowCount || result.ColumnCount != ColumnCount)
                {
                    throw new InvalidOperationException("Result must have same dimensions as this matrix");
                }
            }
            if (result == null)
            {
                // Unlike the unary overload, a newly allocated result here is always row-major.
                // The flat path is therefore taken only when this matrix and operand2 are
                // row-major too.
                result = new Matrix<TOut>(RowCount, ColumnCount);
            }
            // All three layouts must agree before the flat vectors can be combined position by
            // position.
            if (Layout == operand2.Layout && Layout == result.Layout)
            {
                AsVector.Apply(binaryFunction, operand2.AsVector, result.AsVector);
            }
            else
            {
                for (int row = 0; row < RowCount; row++)
                {
                    for (int col = 0; col < ColumnCount; col++)
                    {
                        result[row, col] = binaryFunction(this[row, col], operand2[row, col]);
                    }
                }
            }
            return result;
        }
        public IMatrix<TOut> Apply<T2, TOut>(ElementFunction<T, T2, TOut> binaryFunction, T2 operand2, IMatrix<TOut> result)
        {
            if (result != null)
            {
                if (result.RowCount != RowCount || result.ColumnCount != ColumnCount)
                {
                    throw new InvalidOperationException("Result must have same dimensions as this matrix");
                }
            }
            if (result == null)
            {
                // A new result is row-major, so a column-major source takes the element-by-element
                // loop.
                result = new Matrix<TOut>(RowCount, ColumnCount);
            }
            if (Layout == result.Layout)
            {
                AsVector.Apply(binaryFunction, operand2, result.AsVector);
            }
            else
            {
                for (int row = 0; row < RowCount; row++)
                {
                    for (int col = 0; col < ColumnCount; col++)
                    {
                        result[row, col] = binaryFunction(this[row, col], operand2);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Passing null makes the full overload allocate and return a fresh matrix, leaving this
        /// one unchanged.
        /// </summary>
        public IMatrix<T> Apply(ElementFunction<T, T> unaryFunction)
        {
            return Apply(unaryFunction, null);
        }
        public IMatrix<T> Apply<T2>(ElementFunction<T, T2, T> binaryFunction, IMatrix<T2> operand2)
        {
            return Apply(binaryFunction, operand2, null);
        }
        public IMatrix<T> Apply<T2>(ElementFunction<T, T2, T> binaryFunction, T2 operand2)
        {
            return Apply(binaryFunction, operand2, null);
        }
        #endregion

        #region Transform
        /// <summary>
        /// Transform overloads change this matrix in place and return it for chaining. Any shallow
        /// copy sharing the same AsVector sees the change.
        /// </summary>
        public IMatrix<T> Transform(ElementFunction<T> function)
        {
            AsVector.Transform(function);
            return this;
        }
        public IMatrix<T> Transform(ElementFunction<T, T> unaryFunction)
        {
            AsVector.Transform(unaryFunction);
            return this;
        }
        public IMatrix<T> Transform<T2>(ElementFunction<T, T2, T> binaryFunction, IMatrix<T2> operand2)
        {
            // Mismatched layouts fall back to per-element indexing so that equal (row, column)
            // pairs are combined.
            if (Layout == operand2.Layout)
            {
                AsVector.Transform(binaryFunction, operand2.AsVector);
            }
            else
            {
                for (int row = 0; row < RowCount; row++)
                {
                    for (int col = 0; col < ColumnCount; col++)
                    {
                        this[row, col] = binaryFunction(this[row, col], operand2[row, col]);
                    }
                }
            }
            return this;
        }
        public IMatrix<T> Transform<T2>(ElementFunction<T, T2, T> binaryFunction, T2 operand2)
        {
            AsVector.Transform(binaryFunction, operand2);
            return this;
        }
        #endregion

        #region ApplyRows/ApplyColumns

        public IVector<TOut> ApplyColumns<TOut>(ScalarFunction<T, TOut> columnFunction, IVector<TOut> result)
        {
            if (result != null && ColumnCount > result.Count)
            {
                throw new ArgumentException("Vector too small", "result");
            }
            if (result == null)
            {
                result = new Vector<TOut>(ColumnCount);
            }
            for (int col = 0; col < ColumnCount; col++)
            {
                // Each column becomes a vector, the function reduces it to one value, and that
                // value lands at index col. A longer result keeps its entries beyond ColumnCount
                // unchanged.
                result[col] = GetColumn(col).Apply(columnFunction);
            }
            return result;
        }
        public IVector<T> ApplyColumns(ScalarFunction<T, T> columnFunction)
        {
            return ApplyColumns<T>(columnFunction, null);
        }
        public IVector<TOut> ApplyRows<TOut>(ScalarFunction<T, TOut> rowFunction, IVector<TOut> result)
        {
            if (result != null && RowCount > result.Count)
            {
                throw new ArgumentException("Vector too small", "result");
            }
            if (result == null)
            {
                result = new Vector<TOut>(RowCount);
            }
            for (int row = 0; row < RowCount; row++)
            {
                // Each row is reduced to one value stored at index row. A supplied result must
                // hold at least RowCount entries.
                result[row] = GetRow(row).Apply(rowFunction);
            }
            return result;
        }
        public IVector<T> ApplyRows(ScalarFunction<T, T> rowFunction)
        {
            return ApplyRows<T>(rowFunction, null);
        }

        #endregion

        #endregion Matrix functions

        #region Partial classes
        /// <summary>
        /// Returns a copy of this object as a IMatrix copy that shares the same data store as the client
        /// </summary>
        public IMatrix<T> ShallowCopy()
        {
            return ShallowCopyProtected() as IMatrix<T>;
        }
        /// <summary>
        /// Returns a copy of the client that does not share the same datastore
        /// </summary>
        public IMatrix<T> DeepCopy()
        {
            return DeepCopyProtected() as IMatrix<T>;
        }
        /// <summary>
        /// Returns a copy of the client that does not share the same datastore, with a requested matrix layout.
        /// </summary>
        public IMatrix<T> DeepCopy(MatrixLayout layout)
        {
            return DeepCopyProtected(layout) as IMatrix<T>;
        }
        /// <summary>
        /// Copies a slice of this object to an accepting object
        /// </summary>
        public IMatrix<T> DeepCopy(Slice rowSlice, Slice columnSlice)
        {
            return DeepCopyProtected(rowSlice, columnSlice) as IMatrix<T>;
        }
        /// <summary>
        /// Copies a slice of this object to an accepting object
        /// </summary>
        public IMatrix<T> DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
        {
            return DeepCopyProtected(rowIndices, columnIndices) as IMatrix<T>;
        }
        /// <summary>
        /// Gives this object its own copy of the data store and returns this object.
        /// </summary>
        /// <returns></returns>
        public IMatrix<T> DeepenThisCopy()
        {
            return DeepenThisCopyProtected() as IMatrix<T>;
        }
        public IMatrix<T> Reorganize(int rowCount, int columnCount)
        {
            return ReorganizeProtected(rowCount, columnCount) as IMatrix<T>;
        }
        public IMatrix<T> Transpose()
        {
            return TransposeProtected() as IMatrix<T>;
        }
        #endregion
        #region Protected methods
        protected override IMatrix ShallowCopyProtected()
        {
            // The new matrix wraps the same AsVector, so writes through either matrix are seen by
            // both.
            return new Matrix<T>(AsVector, RowCount, ColumnCount, Layout);
        }
        protected override IMatrix DeepCopyProtected()
        {
            // Only the vector is copied; shape and layout stay the same.
            return new Matrix<T>(AsVector.DeepCopy() as Vector<T>, RowCount, ColumnCount, Layout);
        }
        protected override IMatrix DeepCopyProtected(MatrixLayout layout)
        {
            // The same layout needs only a plain vector copy. A different layout means the storage
            // must be reordered.
            if (layout == Layout)
            {
                return DeepCopyProtected();
            }
            else
            {
                T[] newData = new T[RowCount * ColumnCount];
                if (Vector != null)
                {
                    int currentIndex = Vector.ArrayOffset;
                    if (Layout == MatrixLayout.RowMajor)
                    {
                        // Source elements are read in storage order and each is written to its
                        // position in the other layout. In a 2x3 row-major matrix [a b c d e f],
                        // row 0 goes to positions 0, 2, 4 and row 1 to 1, 3, 5, giving
                        // column-major [a d b e c f].
                        for (int i = 0; i < RowCount; i++)
                        {
                            for (int j = 0, k = i; j < ColumnCount; j++, k += RowCount)
                            {
                                newData[k] = Vector.m_dataArray[currentIndex++];
                            }
                        }
                    }
                    else
                    {
                        // In column-major source order, position i*RowCount+j holds (j, i); it is
                        // written to j*ColumnCount+i, its row-major position.
                        for (int i = 0; i < ColumnCount; i++)
                        {
                            for (int j = 0, k = i; j < RowCount; j++, k += ColumnCount)
                            {
                                newData[k] = Vector.m_dataArray[currentIndex++];
                            }
                        }
                    }
                }
                else
                {
                    int currentIndex = 0;
                    if (Layout == MatrixLayout.RowMajor)
                    {
                        for (int i = 0; i < RowCount; i++)
                        {
                            for (int j = 0, k = i; j < ColumnCount; j++, k += RowCount)
                            {
                                newData[k] = AsVector[currentIndex++];
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < ColumnCount; i++)
                        {
                            for (int j = 0, k = i; j < RowCount; j++, k += ColumnCount)
                            {
                                newData[k] = AsVector[currentIndex++];
                            }
                        }
                    }

                }
                return new Matrix<T>(newData, RowCount, ColumnCount, layout);
            }
        }
        protected override IMatrix DeepCopyProtected(Slice rowSlice, Slice columnSlice)
        {
            // Unlike the slice indexer getter, the copy keeps this matrix's layout. A slice
            // resolving to zero rows or columns throws from the constructor.
            IMatrix<T> result = new Matrix<T>(rowSlice.Length(RowCount), columnSlice.Length(ColumnCount), Layout);

            for (int sourceRowIndex = 0, targetRowIndex = rowSlice.First(RowCount); sourceRowIndex < result.RowCount; sourceRowIndex++, targetRowIndex += rowSlice.Stride)
            {
                for (int sourceColumnIndex = 0, targetColumnIndex = columnSlice.First(ColumnCount); sourceColumnIndex < result.ColumnCount; sourceColumnIndex++, targetColumnIndex += columnSlice.Stride)
                {
                    result[sourceRowIndex, sourceColumnIndex] = this[targetRowIndex, targetColumnIndex];
                }
            }
            return result;
        }
        /// <summary>
        /// Rows and columns are taken in the listed order, and repeated indices are allowed. Each
        /// index is checked by the indexer, and an empty list throws from the Matrix constructor.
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
            IMatrix<T> result = new Matrix<T>(rowIndices.Count, columnIndices.Count, Layout);
            for (int rowIndex = 0; rowIndex < rowIndices.Count; rowIndex++)
            {
                for (int columnIndex = 0; columnIndex < columnIndices.Count; columnIndex++)
                {
                    result[rowIndex, columnIndex] = this[rowIndices[rowIndex], columnIndices[columnIndex]];
                }
            }
            return result;
        }
        protected override IMatrix DeepenThisCopyProtected()
        {
            // Assigning through the setter also re-evaluates the cached Vector for the new copy.
            AsVector = AsVector.DeepCopy();
            return this;
        }
        /// <summary>
        /// Reshapes without copying: the same elements are read in the same storage order under new
        /// dimensions. The new shape must need no more elements than AsVector holds, and a smaller
        /// one uses only a leading slice.
        /// </summary>
        protected override IMatrix ReorganizeProtected(int rowCount, int columnCount)
        {
            return new Matrix<T>(AsVector, rowCount, columnCount, Layout);
        }
        /// <summary>
        /// Swapping the dimensions and flipping the layout reinterprets the same storage as the
        /// transpose, with no data moved. A 2x3 row-major [a b c d e f] read as 3x2 column-major
        /// puts d at (0,1), its old (1,0).
        /// </summary>
        protected override IMatrix TransposeProtected()
        {
            return new Matrix<T>(AsVector, ColumnCount, RowCount, Layout == MatrixLayout.ColumnMajor ? MatrixLayout.RowMajor : MatrixLayout.ColumnMajor);
        }
        #endregion
        #region Internal members

        /// <summary>
        /// Skips the range checks of the public indexer, so callers must keep row and column within
        /// the matrix. Out-of-range values can silently read another element of the backing array.
        /// </summary>
        protected internal T GetValueNoCheck(int row, int column)
        {
            if (Vector != null)
            {
                return Vector.m_dataArray[Vector.ArrayOffset + ((Layout == MatrixLayout.RowMajor) ? row*ColumnCount + column : row + column*RowCount)]; //speed hack to avoid the bounds check function
            }
            else
            {
                return AsVector[VectorIndexNoCheck(row, column)];
            }
        }
        protected internal void SetValueNoCheck(int row, int column, T val)
        {
            if (Vector != null)
            {
                Vector.m_dataArray[Vector.ArrayOffset + ((Layout == MatrixLayout.RowMajor) ? row*ColumnCount + column : row + column*RowCount)] = val; //speed hack to avoid the bounds check function
            }
            else
            {
                AsVector[VectorIndexNoCheck(row, column)] = val;
            }
        }

        /// <summary>
        /// Holds the contiguous vector cached by the AsVector setter. When it is null, access goes
        /// through the interface path.
        /// </summary>
        protected internal Vector<T> Vector
        {
            get;
            set;
        }
        #endregion

        #endregion Methods

    }
}

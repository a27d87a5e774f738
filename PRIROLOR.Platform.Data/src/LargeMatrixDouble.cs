/*
 * Stores a double matrix as a grid of dense 30-by-30 blocks held in MatrixOfMatrices. A block is
 * allocated only when a value other than DefaultValue is first written into it. The element
 * indexer maps a (row, column) pair to a block and an offset, and the copy, transpose, row,
 * column, diagonal, slice and vector routines all go through it element by element. The grid
 * itself is created on first use, by either the indexer setter or the SubMatrix setter, so a newly
 * constructed matrix holds no storage and reads DefaultValue everywhere. Many interface members
 * throw NotImplementedException, and multiplication is handed to MatrixMath.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;

using PRIROLOR.Platform.Data;


namespace PRIROLOR.Platform.Data
{
    public class LargeMatrixDouble : IMatrix<double>
    {
        /// <summary>
        /// Edge length of every block: element (65, 7) lands in block (2, 0) at offset (5, 7).
        /// </summary>
        private const int subMatrixSize = 30;

        #region Constructors

        public LargeMatrixDouble(int rowCount, int columnCount) : this(rowCount, columnCount, MatrixLayout.RowMajor)
        {
        }

        /// <summary>
        /// Only records the dimensions and layout; no block grid is allocated here, so memory is
        /// spent only once the indexer or the SubMatrix setter writes.
        /// </summary>
        public LargeMatrixDouble(int rowCount, int columnCount, MatrixLayout layout)
        {
            this.RowCount = rowCount;
            this.ColumnCount = columnCount;
            this.Layout = layout;

            // Ceiling division: 65 rows give 65 / 30 = 2 with remainder 5, hence 3 block rows,
            // while 60 rows give exactly 2.
            int subMatrixRowCount = RowCount / SubMatrixSize;
            if( RowCount % SubMatrixSize > 0 )
            {
                subMatrixRowCount++;
            }
            int subMatrixColumnCount = ColumnCount / SubMatrixSize;
            if( ColumnCount % SubMatrixSize > 0 )
            {
                subMatrixColumnCount++;
            }
        }

        /// <summary>
        /// Copies element by element through both indexers and keeps the source's layout; source
        /// entries equal to DefaultValue leave their blocks unallocated here.
        /// </summary>
        public LargeMatrixDouble(IMatrix<double> matrix) : this(matrix.RowCount, matrix.ColumnCount, matrix.Layout)
        {
            for( int i = 0; i < this.RowCount; i++ )
            {
                for( int j = 0; j < this.ColumnCount; j++ )
                {
                    this[i, j] = matrix[i, j];
                }
            }
        }

        /// <summary>
        /// Fills the matrix from a flat vector read in the order given by layout: row-major reads
        /// index i * columnCount + j, column-major reads j * rowCount + i. Vector elements past
        /// rowCount * columnCount are ignored.
        /// </summary>
        public LargeMatrixDouble(IVector<double> vector, int rowCount, int columnCount, MatrixLayout layout)
            : this(rowCount, columnCount, layout)
        {
            // These checks run after the chained constructor has stored the counts, and they
            // reject zero or negative sizes before any vector element is read.
            if( rowCount <= 0 )
            {
                throw new ArgumentOutOfRangeException("rowCount", "Must be a positive integer");
            }
            if( columnCount <= 0 )
            {
                throw new ArgumentOutOfRangeException("columnCount", "Must be a positive integer");
            }

            if( vector.Count < rowCount * columnCount )
            {
                throw new ArgumentException(string.Format("The data block is too small ({0}) for a matrix with {1} rows and {2} columns", vector.Count, rowCount, columnCount));
            }

            int index = 0;

            if( this.Layout == MatrixLayout.RowMajor )
            {
                for( int i = 0; i < this.RowCount; i++ )
                {
                    for( int j = 0; j < this.ColumnCount; j++ )
                    {
                        this[i, j] = vector[index];
                        index++;
                    }
                }
            }
            else
            {
                for( int j = 0; j < this.ColumnCount; j++ )
                {
                    for( int i = 0; i < this.RowCount; i++ )
                    {
                        this[i, j] = vector[index];
                        index++;
                    }
                }
            }
        }
        #endregion very safe constructors

        #region Properties

        /// <summary>
        /// Reports the block-grid height, which is 0 until the grid exists, so SubMatrix(row,
        /// column) throws ArgumentOutOfRangeException for any index on a matrix that has never been
        /// written.
        /// </summary>
        public int SubMatrixRowCount
        {

            get
            {
                if( this.MatrixOfMatrices != null )
                {
                    return this.MatrixOfMatrices.RowCount;
                }
                else
                {
                    return 0;
                }
            }


        }
        public int SubMatrixColumnCount
        {

            get
            {
                if( MatrixOfMatrices != null )
                {
                    return this.MatrixOfMatrices.ColumnCount;
                }
                else
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns whatever the grid holds at that block position; null means the block was never
        /// allocated and all its elements read as DefaultValue.
        /// </summary>
        public IMatrix<double> SubMatrix(int row, int column)
        {
            if( row < 0 || row >= this.SubMatrixRowCount )
            {
                throw new System.ArgumentOutOfRangeException("row");
            }
            if( column < 0 || column >= this.SubMatrixColumnCount )
            {
                throw new System.ArgumentOutOfRangeException("column");
            }

            if( this.MatrixOfMatrices != null && this.MatrixOfMatrices[row, column] != null )
            {
                return this.MatrixOfMatrices[row, column];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Installs a caller-supplied block at grid position (row, column) and creates the grid
        /// first if needed. The grid is created only for a non-null matrix, so passing null on a
        /// matrix without a grid fails the range checks below. Passing null on an existing grid
        /// clears that block back to DefaultValue. The block should be SubMatrixSize square, since
        /// the element indexer addresses offsets 0 to 29 in it.
        /// </summary>
        public void SubMatrix(int row, int column, MatrixDouble matrix)
        {
            if( matrix != null && this.MatrixOfMatrices == null )
            {

                int subMatrixRowCount = RowCount / SubMatrixSize;
                if( RowCount % SubMatrixSize > 0 )
                {
                    subMatrixRowCount++;
                }
                int subMatrixColumnCount = ColumnCount / SubMatrixSize;
                if( ColumnCount % SubMatrixSize > 0 )
                {
                    subMatrixColumnCount++;
                }

                MatrixOfMatrices = new Matrix<MatrixDouble>(subMatrixRowCount, subMatrixColumnCount);
            }

            // The range check follows grid creation, so it compares against the counts of the grid
            // just made.
            if( row < 0 || row >= this.SubMatrixRowCount )
            {
                throw new System.ArgumentOutOfRangeException("row");
            }
            if( column < 0 || column >= this.SubMatrixColumnCount )
            {
                throw new System.ArgumentOutOfRangeException("column");
            }


            this.MatrixOfMatrices[row, column] = matrix;
        }

        public static int SubMatrixSize
        {
            get
            {
                return subMatrixSize;
            }
        }

        /// <summary>
        /// Grid with one entry per 30-by-30 tile; it is null until the first non-default write or
        /// SubMatrix call, and a single entry stays null until its tile receives a non-default
        /// value.
        /// </summary>
        protected internal Matrix<MatrixDouble> MatrixOfMatrices
        {
            get;
            set;
        }

        /// <summary>
        /// Value reported for every element of an unallocated block; nothing in this class assigns
        /// it, so it is 0.0 unless a subclass sets it.
        /// </summary>
        public double DefaultValue
        {
            get;
            protected set;
        }

        #endregion Properties






        #region Operators

        /// <summary>
        /// Hands both block-matrix operands straight to MatrixMath.Multiply.
        /// </summary>
        public static LargeMatrixDouble operator *(LargeMatrixDouble matrix1, LargeMatrixDouble matrix2)
        {
            return MatrixMath.Multiply(matrix1, matrix2);
        }

        /// <summary>
        /// A complex right operand that is not already a LargeMatrixComplex is converted with the
        /// LargeMatrixComplex constructor first, so MatrixMath receives two block matrices.
        /// </summary>
        public static LargeMatrixComplex operator *(LargeMatrixDouble matrix1, IMatrix<Complex> matrix2)
        {
            return MatrixMath.Multiply(matrix1, matrix2 as LargeMatrixComplex ?? new LargeMatrixComplex(matrix2));
        }



        public static LargeVectorComplex operator *(LargeMatrixDouble matrix, LargeVectorComplex vector)
        {
            return MatrixMath.Multiply(matrix, vector);
        }


        #endregion Operators






        #region Methods

        /// <summary>
        /// Builds a new LargeVectorDouble of RowCount * ColumnCount elements and packs the entries
        /// in the order of Layout; for a 2-by-3 matrix, element (1, 0) goes to index 3 in row-major
        /// order and to index 1 in column-major order.
        /// </summary>
        public IVector<double> AsVector
        {
            get
            {
                IVector<double> vector = new LargeVectorDouble(RowCount * ColumnCount);

                // Copy the matrix in a vector according to its layout
                if( this.Layout == MatrixLayout.RowMajor )
                {
                    int index = 0;
                    for( int i = 0; i < RowCount; i++ )
                    {
                        for( int j = 0; j < ColumnCount; j++ )
                        {
                            vector[index] = this[i, j];
                            index++;
                        }
                    }
                }
                else
                {
                    int index = 0;
                    for( int j = 0; j < ColumnCount; j++ )
                    {
                        for( int i = 0; i < RowCount; i++ )
                        {
                            vector[index] = this[i, j];
                            index++;
                        }
                    }
                }

                return vector;
            }
        }

        public IMatrix<double> ShallowCopy()
        {
            throw new System.NotImplementedException();
        }
        public IMatrix<double> DeepenThisCopy()
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Produces a separate LargeMatrixDouble with the same size and layout; the setter never
        /// allocates for a value equal to DefaultValue, so tiles whose values are all default stay
        /// unallocated in the copy.
        /// </summary>
        public IMatrix<double> DeepCopy()
        {
            IMatrix<double> matrixCopy = new LargeMatrixDouble(RowCount, ColumnCount, this.Layout);
            for( int i = 0; i < RowCount; i++ )
            {
                for( int j = 0; j < ColumnCount; j++ )
                {
                    matrixCopy[i, j] = this[i, j];
                }
            }

            return matrixCopy;
        }
        /// <summary>
        /// Returns a dense MatrixDouble rather than a block matrix, sized by the slice lengths;
        /// target row i reads source row rowSlice.First(RowCount) + i * rowSlice.Stride, and
        /// columns follow the same rule.
        /// </summary>
        public IMatrix<double> DeepCopy(Slice rowSlice, Slice columnSlice)
        {
            IMatrix<double> matrixCopy = new MatrixDouble(rowSlice.Length(RowCount), columnSlice.Length(ColumnCount), this.Layout);

            for( int i = 0, i2 = rowSlice.First(RowCount); i < matrixCopy.RowCount; i++, i2 += rowSlice.Stride )
            {
                for( int j = 0, j2 = columnSlice.First(ColumnCount); j < matrixCopy.ColumnCount; j++, j2 += columnSlice.Stride )
                {
                    matrixCopy[i, j] = this[i2, j2];
                }
            }

            return matrixCopy;
        }
        public IMatrix<double> DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Builds a block matrix with swapped dimensions and the same Layout and writes each (i, j)
        /// to (j, i), so a 40-by-10 matrix yields a 10-by-40 one.
        /// </summary>
        public IMatrix<double> Transpose()
        {
            IMatrix<double> transpose = new LargeMatrixDouble(ColumnCount, RowCount, this.Layout);

            for( int i = 0; i < RowCount; i++ )
            {
                for( int j = 0; j < ColumnCount; j++ )
                {
                    transpose[j, i] = this[i, j];
                }
            }

            return transpose;
        }
        public IMatrix<double> Reorganize(int rowCount, int columnCount)
        {
            throw new System.NotImplementedException();
        }

        #endregion Methods






        #region Indexers

        /// <summary>
        /// Bounds are checked against the logical size, not the rounded-up grid: with 65 rows the
        /// grid spans 90 rows, but rows 65 to 89 of the last tile can never be reached.
        /// </summary>
        public double this[int row, int column]
        {
            get
            {
                if( row < 0 || row >= this.RowCount )
                {
                    throw new System.ArgumentOutOfRangeException("row");
                }
                if( column < 0 || column >= this.ColumnCount )
                {
                    throw new System.ArgumentOutOfRangeException("column");
                }

                // Integer division picks the block and the remainder picks the offset inside it,
                // so row 65 gives block row 65 / 30 = 2 and offset 65 % 30 = 5.
                int subMatrixRow = row / SubMatrixSize;
                int subMatrixColumn = column / SubMatrixSize;
                int rowInSubMatrix = row % SubMatrixSize;
                int columnInSubMatrix = column % SubMatrixSize;

                // A missing grid or block means no non-default value was ever written there; reads
                // never allocate.
                if( MatrixOfMatrices == null || MatrixOfMatrices[subMatrixRow, subMatrixColumn] == null )
                {
                    return DefaultValue;
                }
                else
                {
                    return MatrixOfMatrices[subMatrixRow, subMatrixColumn][rowInSubMatrix, columnInSubMatrix];
                }

            }
            // Writes allocate in two stages, first the grid and then the touched block, and only
            // when the value differs from DefaultValue.
            set
            {
                // This is perfectly safe even if the matrix of matrices is null
                if( value == this.DefaultValue && this.MatrixOfMatrices == null )
                {
                    return;
                }

                if( row < 0 || row >= this.RowCount )
                {
                    throw new System.ArgumentOutOfRangeException("row");
                }
                if( column < 0 || column >= this.ColumnCount )
                {
                    throw new System.ArgumentOutOfRangeException("column");
                }

                int subMatrixRow = row / SubMatrixSize;
                int subMatrixColumn = column / SubMatrixSize;
                int rowInSubMatrix = row % SubMatrixSize;
                int columnInSubMatrix = column % SubMatrixSize;


                // The grid uses the same rounded-up counts as the constructor, so a 65-by-61
                // matrix gets a 3-by-3 grid.
                if( MatrixOfMatrices == null )
                {
                    int subMatrixRowCount = RowCount / SubMatrixSize;
                    if( RowCount % SubMatrixSize > 0 )
                    {
                        subMatrixRowCount++;
                    }
                    int subMatrixColumnCount = ColumnCount / SubMatrixSize;
                    if( ColumnCount % SubMatrixSize > 0 )
                    {
                        subMatrixColumnCount++;
                    }

                    MatrixOfMatrices = new Matrix<MatrixDouble>(subMatrixRowCount, subMatrixColumnCount, this.Layout);
                }

                if( MatrixOfMatrices[subMatrixRow, subMatrixColumn] == null )
                {
                    // If we are setting to the default value, just exit
                    if( value == this.DefaultValue )
                    {
                        return;
                    }

                    // New blocks are full 30-by-30 dense matrices in this matrix's Layout, even
                    // for a tile that lies only partly inside the matrix.
                    MatrixOfMatrices[subMatrixRow, subMatrixColumn] = new MatrixDouble(SubMatrixSize, SubMatrixSize, this.Layout);
                }

                MatrixOfMatrices[subMatrixRow, subMatrixColumn][rowInSubMatrix, columnInSubMatrix] = value;
            }
        }
        #endregion Indexers








        #region IMatrixProvider<double> Members

        /// <summary>
        /// Gathers the elements picked by rowSlice from one column into a new LargeVectorDouble.
        /// Only the upper bound of column is checked here; a negative column is rejected by the
        /// element indexer on the first read.
        /// </summary>
        public IVector<double> this[Slice rowSlice, int column]
        {
            get
            {
                if( column >= ColumnCount )
                {
                    throw new System.ArgumentOutOfRangeException("column");
                }

                IVector<double> columnVector = new LargeVectorDouble(rowSlice.Length(RowCount));

                for( int i = 0, i2 = rowSlice.First(RowCount); i < rowSlice.Length(RowCount); i++, i2 += rowSlice.Stride )
                {
                    columnVector[i] = this[i2, column];
                }

                return columnVector;
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Row counterpart of the column-slice getter, starting at columnSlice.First(ColumnCount)
        /// and stepping by columnSlice.Stride.
        /// </summary>
        public IVector<double> this[int row, Slice columnSlice]
        {
            get
            {
                if( row >= this.RowCount )
                {
                    throw new System.ArgumentOutOfRangeException("row");
                }

                IVector<double> rowVector = new LargeVectorDouble(columnSlice.Length(ColumnCount));

                for( int i = 0, i2 = columnSlice.First(ColumnCount); i < columnSlice.Length(ColumnCount); i++, i2 += columnSlice.Stride )
                {
                    rowVector[i] = this[row, i2];
                }

                return rowVector;
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public IMatrix<double> this[Slice rowSlice, Slice columnSlice]
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }



        /// <summary>
        /// Copies one row into a new vector; the row index is checked by the element indexer on the
        /// first read.
        /// </summary>
        public IVector<double> GetRow(int row)
        {
            IVector<double> rowVector = new LargeVectorDouble(this.ColumnCount);
            for( int j = 0; j < this.ColumnCount; j++ )
            {
                rowVector[j] = this[row, j];
            }

            return rowVector;
        }

        /// <summary>
        /// Requires a non-null vector with at least ColumnCount elements, and ignores any extra
        /// elements. Writing DefaultValue into an unallocated block leaves it unallocated.
        /// </summary>
        public void SetRow(int row, IVector<double> vector)
        
        {
            if( row < 0 || row >= this.RowCount )
            {
                throw new System.ArgumentOutOfRangeException("row");
            }

            if( vector == null )
            {
                throw new System.ArgumentNullException("vector");
            }

            if( vector.Count < this.ColumnCount )
            {
                throw new System.ArgumentOutOfRangeException("vector", "The vector is too small to fill a row in this matrix");
            }

            for( int j = 0; j < this.ColumnCount; j++ )
            {
                this[row, j] = vector[j];
            }
        }





        /// <summary>
        /// Column counterpart of GetRow, with the column index checked by the element indexer.
        /// </summary>
        public IVector<double> GetColumn(int column)
        {
            IVector<double> columnVector = new LargeVectorDouble(this.RowCount);
            for( int i = 0; i < this.RowCount; i++ )
            {
                columnVector[i] = this[i, column];
            }

            return columnVector;
        }

        /// <summary>
        /// Writes elements 0 to RowCount - 1 of the vector into the column through the element
        /// indexer.
        /// </summary>
        public void SetColumn(int column, IVector<double> vector)
        
        {
            if( column < 0 || column >= this.ColumnCount )
            {
                throw new System.ArgumentOutOfRangeException("column");
            }

            if( vector == null )
            {
                throw new System.ArgumentNullException("vector");
            }

            for( int i = 0; i < this.RowCount; i++ )
            {
                this[i, column] = vector[i];
            }

        }





        /// <summary>
        /// Reads the main diagonal up to the shorter dimension, so a 3-by-5 matrix yields 3
        /// elements.
        /// </summary>
        public IVector<double> Diagonal()
        {
            int diagonalSize = RowCount;
            if( ColumnCount < RowCount )
            {
                diagonalSize = ColumnCount;
            }

            IVector<double> diagonal = new LargeVectorDouble(diagonalSize);
            for( int i = 0; i < diagonalSize; i++ )
            {
                diagonal[i] = this[i, i];
            }

            return diagonal;
        }


        #endregion IMatrixProvider<double> Members





        #region IMathProvider Members

        public IMatrix<TOut> Apply<TOut>(ElementFunction<double, TOut> unaryFunction, IMatrix<TOut> result)
        {
            throw new System.NotImplementedException();
        }

        public IMatrix<TOut> Apply<T2, TOut>(ElementFunction<double, T2, TOut> binaryFunction, IMatrix<T2> operand2, IMatrix<TOut> result)
        {
            throw new System.NotImplementedException();
        }

        public IMatrix<TOut> Apply<T2, TOut>(ElementFunction<double, T2, TOut> binaryFunction, T2 operand2, IMatrix<TOut> result)
        {
            throw new System.NotImplementedException();
        }

        public IMatrix<double> Apply(ElementFunction<double, double> unaryFunction)
        {
            throw new System.NotImplementedException();
        }

        public IMatrix<double> Apply<T2>(ElementFunction<double, T2, double> binaryFunction, IMatrix<T2> operand2)
        {
            throw new NotImplementedException();
        }

        public IMatrix<double> Apply<T2>(ElementFunction<double, T2, double> binaryFunction, T2 operand2)
        {
            throw new NotImplementedException();
        }

        public IMatrix<double> Transform(ElementFunction<double> function)
        {
            throw new System.NotImplementedException();
        }

        public IMatrix<double> Transform(ElementFunction<double, double> unaryFunction)
        {
            throw new System.NotImplementedException();
        }

        public IMatrix<double> Transform<T2>(ElementFunction<double, T2, double> binaryFunction, IMatrix<T2> operand2)
        {
            throw new System.NotImplementedException();
        }

        public IMatrix<double> Transform<T2>(ElementFunction<double, T2, double> binaryFunction, T2 operand2)
        {
            throw new System.NotImplementedException();
        }

        public IVector<TOut> ApplyColumns<TOut>(ScalarFunction<double, TOut> columnFunction, IVector<TOut> result)
        {
            throw new System.NotImplementedException();
        }

        public IVector<double> ApplyColumns(ScalarFunction<double, double> columnFunction)
        {
            throw new System.NotImplementedException();
        }

        public IVector<TOut> ApplyRows<TOut>(ScalarFunction<double, TOut> rowFunction, IVector<TOut> result)
        {
            throw new System.NotImplementedException();
        }

        public IVector<double> ApplyRows(ScalarFunction<double, double> rowFunction)
        {
            throw new System.NotImplementedException();
        }

        #endregion IMathProvider Members






        #region IMatrix Members


        IMatrix IMatrix.ShallowCopy()
        {
            throw new System.NotImplementedException();
        }

        IMatrix IMatrix.DeepenThisCopy()
        {
            throw new System.NotImplementedException();
        }

        IMatrix IMatrix.DeepCopy()
        {
            throw new System.NotImplementedException();
        }

        public IMatrix DeepCopy(MatrixLayout layout)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Forwards to the typed slice copy, so the untyped interface also receives a dense
        /// MatrixDouble.
        /// </summary>
        IMatrix IMatrix.DeepCopy(Slice rowSlice, Slice columnSlice)
        {
            return this.DeepCopy(rowSlice, columnSlice);
        }

        IMatrix IMatrix.DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
        {
            throw new System.NotImplementedException();
        }

        IMatrix IMatrix.Transpose()
        {
            throw new System.NotImplementedException();
        }

        IMatrix IMatrix.Reorganize(int rowCount, int columnCount)
        {
            throw new System.NotImplementedException();
        }

        #endregion IMatrix Members







        #region IMatrix Properties

        /// <summary>
        /// In this class only the constructor sets it; the bounds checks and the block counts both
        /// read it.
        /// </summary>
        public int RowCount
        {
            get;
            protected set;
        }

        public int ColumnCount
        {
            get;
            protected set;
        }

        IVector IMatrix.AsVector
        {
            get { throw new System.NotImplementedException(); }
        }

        public MatrixLayout Layout
        {
            get;
            protected set;
        }

        #endregion IMatrix Properties






        #region IMatrix Methods

        public int RowIndex(int vectorIndex)
        {
            throw new NotImplementedException();
        }

        public int ColumnIndex(int vectorIndex)
        {
            throw new NotImplementedException();
        }

        public int VectorIndex(int rowIndex, int columnIndex)
        {
            throw new NotImplementedException();
        }

        #endregion IMatrix Methods









        #region IMatrix Indexers

        /// <summary>
        /// Untyped access over the typed indexer; the setter unboxes value as double, so a boxed
        /// int or a null fails the cast.
        /// </summary>
        object IMatrix.this[int row, int column]
        {
            get
            {
                return this[row, column];
            }
            set
            {
                this[row, column] = (double)value;
            }
        }

        #endregion IMatrix Indexers
    }
}

/*
 * Stores a complex matrix as a grid of square MatrixComplex blocks, SubMatrixSize (30) cells per
 * side, each allocated only when one of its cells gets a value other than DefaultValue. The
 * element indexer maps a (row, column) pair to a block and an offset inside it. Reads from a
 * missing block, or before any grid exists, return DefaultValue. Constructors, row and column
 * accessors, AsVector and DeepCopy all go through that indexer, so default-valued cells never
 * cause allocation. Multiplication is delegated to MatrixMath, and SubMatrix gives direct access
 * to individual blocks.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace PRIROLOR.Platform.Data
{
   /// <summary>
   /// Usage is to construct instance with the size, and then assign individual cells.
   /// 
   /// Default value for cells in this instance is 0
   /// </summary>
   public class LargeMatrixComplex : IMatrix<Complex>, IMatrix
   {
      #region Properties

      /// <summary>
      /// Number of block rows in the grid, or 0 while no grid exists; for a matrix with 100 rows
      /// this is 4 once the grid has been created.
      /// </summary>
      public int SubMatrixRowCount
      {
         get { return null != MatrixOfMatrices ? MatrixOfMatrices.RowCount : 0; }
      }

      public int SubMatrixColumnCount
      {
         get { return null != MatrixOfMatrices ? MatrixOfMatrices.ColumnCount : 0; }
      }

      /// <summary>
      /// Returns the block at grid position (row, column), or null if it was never allocated. The
      /// grid dimensions are the bounds, so before any grid exists every call throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public IMatrix<Complex> SubMatrix(int row, int column)
      {
         if (row < 0 || row >= SubMatrixRowCount)
            throw new ArgumentOutOfRangeException("row");
         if (column < 0 || column >= SubMatrixColumnCount)
            throw new ArgumentOutOfRangeException("column");

         return null != MatrixOfMatrices && null != MatrixOfMatrices[row, column]
            ? MatrixOfMatrices[row, column]
            : null;

      }

      /// <summary>
      /// Stores a caller-supplied block by reference. The first non-null block creates the grid;
      /// passing null before then throws, because SubMatrixRowCount is still 0. The block's size is
      /// not checked here, but the indexer will address its cells 0 to SubMatrixSize - 1 in both
      /// directions.
      /// </summary>
      public void SubMatrix(int row, int column, MatrixComplex matrix)
      {
         if (null != matrix && null == MatrixOfMatrices)
         {
            // Grid size is the ceiling of each dimension divided by SubMatrixSize: 100 rows give
            // 100 / 30 = 3, plus 1 for the remainder 10, so 4 block rows; 90 rows give exactly 3.
            int rowC = RowCount / SubMatrixSize;
            if (RowCount % SubMatrixSize > 0)
               rowC += 1;
            int columnC = ColumnCount / SubMatrixSize;
            if (ColumnCount % SubMatrixSize > 0)
               columnC += 1;
            MatrixOfMatrices = new Matrix<MatrixComplex>(rowC, columnC);
         }

         if (row < 0 || row >= SubMatrixRowCount)
            throw new ArgumentOutOfRangeException("row");
         if (column < 0 || column >= SubMatrixColumnCount)
            throw new ArgumentOutOfRangeException("column");

         MatrixOfMatrices[row, column] = matrix;
      }
      #endregion
      #region Constructors

      public LargeMatrixComplex(int rowCount, int columnCount)
         : this(rowCount, columnCount, MatrixLayout.RowMajor)
      {
      }

      /// <summary>
      /// Only records dimensions and layout; no storage is allocated and the dimensions are not
      /// validated.
      /// </summary>
      public LargeMatrixComplex(int rowCount, int columnCount, MatrixLayout layout)
      {
         RowCount = rowCount;
         ColumnCount = columnCount;
         Layout = layout;
      }


      /// <summary>
      /// Copies a real matrix cell by cell with zero imaginary parts; zero cells equal DefaultValue
      /// and so allocate no blocks.
      /// </summary>
      public LargeMatrixComplex(IMatrix<double> matrix)
         : this(matrix.RowCount, matrix.ColumnCount, matrix.Layout)
      {
         for (int rowIdx = 0; rowIdx < RowCount; ++rowIdx)
         {
            for (int colIdx = 0; colIdx < ColumnCount; ++colIdx)
               this[rowIdx, colIdx] = new Complex(matrix[rowIdx, colIdx], 0);
         }
      }


      public LargeMatrixComplex(IMatrix<Complex> matrix)
         : this(matrix.RowCount, matrix.ColumnCount, matrix.Layout)
      {
         for (int rowIdx = 0; rowIdx < RowCount; ++rowIdx)
         {
            for (int colIdx = 0; colIdx < ColumnCount; ++colIdx)
               this[rowIdx, colIdx] = matrix[rowIdx, colIdx];
         }
      }

      /// <summary>
      /// Fills the matrix from a flat vector read in the given layout. The size checks run after
      /// the chained constructor has already stored the dimensions. Vector elements beyond rowCount
      /// * columnCount are ignored. Example with 2 rows and 3 columns: row-major puts vector[4] at
      /// row 1, column 1; column-major puts it at row 0, column 2.
      /// </summary>
      public LargeMatrixComplex(IVector<Complex> vector, int rowCount, int columnCount, MatrixLayout layout)
         : this(rowCount, columnCount, layout)
      {
         if (rowCount <= 0)
            throw new ArgumentOutOfRangeException("rowCount", "Must be a positive integer");
         if (columnCount <= 0)
            throw new ArgumentOutOfRangeException("columnCount", "Must be a positive integer");
         if (vector.Count < (rowCount * columnCount))
            throw new ArgumentException(string.Format("The data block is too small ({0}) for a matrix with {1} rows and {2} columns", vector.Count, rowCount, columnCount));

         int srcIdx = 0;

         if (Layout == MatrixLayout.RowMajor)
         {
            for (int row = 0; row < RowCount; ++row)
               for (int column = 0; column < ColumnCount; ++column, ++srcIdx)
               {
                  this[row, column] = vector[srcIdx];
               }
         }
         else // column-major
         {
            for (int column = 0; column < ColumnCount; ++column)
               for (int row = 0; row < RowCount; ++row, ++srcIdx)
               {
                  this[row, column] = vector[srcIdx];
               }
         }
      }

      public LargeMatrixComplex(LargeMatrixDouble matrix)
         : this(matrix.RowCount, matrix.ColumnCount, matrix.Layout)
      {
         for (int rowIdx = 0; rowIdx < RowCount; ++rowIdx)
         {
            for (int colIdx = 0; colIdx < ColumnCount; ++colIdx)
               this[rowIdx, colIdx] = new Complex(matrix[rowIdx, colIdx], 0);
         }
      }

      #endregion
      #region Methods
      /// <summary>
      /// Side length of every block, and the divisor used both for grid size and for the block and
      /// offset computed in the indexer.
      /// </summary>
      public static int SubMatrixSize
      {
         get { return subMatrixSize; }
      }

      /// <summary>
      /// Grid of blocks; null until the first non-default write or the first non-null SubMatrix
      /// assignment, and its entries stay null until a block is needed.
      /// </summary>
      protected internal Matrix<MatrixComplex> MatrixOfMatrices { get; set; }

      /// <summary>
      /// Value reported for every cell of an unallocated block and the value the setter will not
      /// allocate storage for; only a derived class can change it.
      /// </summary>
      public Complex DefaultValue { get; protected set; }

      const int subMatrixSize = 30;
      #endregion
      #region Operators
      /// <summary>
      /// Matrix multiplication.
      /// </summary>
      public static LargeMatrixComplex operator *(LargeMatrixComplex matrix1, LargeMatrixComplex matrix2)
      {
         return MatrixMath.Multiply(matrix1, matrix2);
      }

      /// <summary>
      /// A right operand that is not already a LargeMatrixComplex is first copied cell by cell into
      /// one.
      /// </summary>
      public static LargeMatrixComplex operator *(LargeMatrixComplex matrix1, IMatrix<Complex> matrix2)
      {
         return MatrixMath.Multiply(matrix1, matrix2 as LargeMatrixComplex ?? new LargeMatrixComplex(matrix2));
      }

      public static LargeVectorComplex operator *(LargeMatrixComplex matrix, LargeVectorComplex vector)
      {
         return MatrixMath.Multiply(matrix, vector);
      }
      #endregion
      #region IVectorContainer<Complex> Members

      /// <summary>
      /// Builds a new LargeVectorComplex holding a copy of every cell, ordered by Layout. For a 2 x
      /// 3 matrix, row-major puts cell (1, 0) at index 3 and column-major puts it at index 1.
      /// Changes to the returned vector do not reach this matrix.
      /// </summary>
      public IVector<Complex> AsVector
      {
         get
         {
            IVector<Complex> values = new LargeVectorComplex(RowCount * ColumnCount);
            if (Layout == MatrixLayout.RowMajor)
            {
               int k = 0;
               for (int r = 0; r < RowCount; ++r)
               {
                  for (int c = 0; c < ColumnCount; ++c, ++k)
                  {
                     values[k] = this[r, c];
                  }
               }
            }
            else
            {
               int k = 0;
               for (int c = 0; c < ColumnCount; ++c)
               {
                  for (int r = 0; r < RowCount; ++r, ++k)
                  {
                     values[k] = this[r, c];
                  }
               }
            }
            return values;
         }
      }

      #endregion

      #region ICloneable<Complex> Members

      public IMatrix<Complex> ShallowCopy()
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> DeepenThisCopy()
      {
         throw new NotImplementedException();
      }

      /// <summary>
      /// Copies through the indexer into a new LargeMatrixComplex with the same size and layout, so
      /// blocks holding only default values stay unallocated in the copy.
      /// </summary>
      public IMatrix<Complex> DeepCopy()
      {
         IMatrix<Complex> m = new LargeMatrixComplex(RowCount, ColumnCount, Layout);
         for (int r = 0; r < RowCount; ++r)
            for (int c = 0; c < ColumnCount; ++c)
               m[r, c] = this[r, c];

         return m;
      }

      /// <summary>
      /// Returns a dense MatrixComplex, not a LargeMatrixComplex. Source indices start at each
      /// slice's First and advance by its Stride for Length steps: a row slice with first 2, stride
      /// 3 and length 3 reads rows 2, 5 and 8.
      /// </summary>
      public IMatrix<Complex> DeepCopy(Slice rowSlice, Slice columnSlice)
      {
         IMatrix<Complex> m = new MatrixComplex(rowSlice.Length(RowCount), columnSlice.Length(ColumnCount), Layout);

         for (int rows = 0, r = rowSlice.First(RowCount); rows < m.RowCount; ++rows, r += rowSlice.Stride)
         {
            for (int columns = 0, c = columnSlice.First(ColumnCount); columns < m.ColumnCount; ++columns, c += columnSlice.Stride)
               m[rows, columns] = this[r, c];
         }

         return m;
      }

      public IMatrix<Complex> DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> Transpose()
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> Reorganize(int rowCount, int columnCount)
      {
         throw new NotImplementedException();
      }
      #endregion

      #region IMatrixContainer<Complex> Members

      public int RowCount { get; protected set; }

      public int ColumnCount { get; protected set; }

      public Complex this[int row, int column]
      {
         get
         {
            if (row < 0 || row >= RowCount)
               throw new ArgumentOutOfRangeException("row");
            if (column < 0 || column >= ColumnCount)
               throw new ArgumentOutOfRangeException("column");

            // Block position is the quotient and the offset inside the block is the remainder: row
            // 65, column 31 gives block (2, 1) and cell (5, 1) within it.
            int rowIdxInSub = row / SubMatrixSize;
            int columnIdxInSub = column / SubMatrixSize;
            int itemRowIdx = row % SubMatrixSize;
            int itemColumnIdx = column % SubMatrixSize;

            // A missing grid or block means every cell it covers still holds DefaultValue.
            if (null == MatrixOfMatrices || null == MatrixOfMatrices[rowIdxInSub, columnIdxInSub])
               return DefaultValue;

            return MatrixOfMatrices[rowIdxInSub, columnIdxInSub][itemRowIdx, itemColumnIdx];
         }
         set
         {
            // Writing the default value while no grid exists would change nothing, so the setter
            // returns without allocating; this shortcut runs before the bounds checks.
            if (value == DefaultValue && null == MatrixOfMatrices)
               return;

            if (row < 0 || row >= RowCount)
               throw new ArgumentOutOfRangeException("row");
            if (column < 0 || column >= ColumnCount)
               throw new ArgumentOutOfRangeException("column");

            int rowIdxInSub = row / SubMatrixSize;
            int columnIdxInSub = column / SubMatrixSize;
            int itemRowIdx = row % SubMatrixSize;
            int itemColumnIdx = column % SubMatrixSize;

            // Grid creation uses the same ceiling division as SubMatrix(row, column, matrix).
            if (null == MatrixOfMatrices)
            {
               int rowC = RowCount / SubMatrixSize;
               if (RowCount % SubMatrixSize > 0)
                  rowC += 1;
               int columnC = ColumnCount / SubMatrixSize;
               if (ColumnCount % SubMatrixSize > 0)
                  columnC += 1;
               MatrixOfMatrices = new Matrix<MatrixComplex>(rowC, columnC);
            }

            // A missing block is created only for a non-default value. Every block is
            // SubMatrixSize square, so a block on the bottom or right edge has cells past RowCount
            // or ColumnCount that the bounds checks keep unreachable.
            if (null == MatrixOfMatrices[rowIdxInSub, columnIdxInSub])
            {
               if (value == DefaultValue)
                  return;

               MatrixOfMatrices[rowIdxInSub, columnIdxInSub] = (MatrixComplex)new MatrixDouble(SubMatrixSize, SubMatrixSize);
            }
            MatrixOfMatrices[rowIdxInSub, columnIdxInSub][itemRowIdx, itemColumnIdx] = value;
         }
      }

      public IVector<Complex> this[Slice rowSlice, int column]
      {
         get
         {
            throw new NotImplementedException();
         }
         set
         {
            throw new NotImplementedException();
         }
      }

      public IVector<Complex> this[int row, Slice columnSlice]
      {
         get
         {
            throw new NotImplementedException();
         }
         set
         {
            throw new NotImplementedException();
         }
      }

      public IMatrix<Complex> this[Slice rowSlice, Slice columnSlice]
      {
         get
         {
            throw new NotImplementedException();
         }
         set
         {
            throw new NotImplementedException();
         }
      }
      /// <summary>
      /// Copies one row into a new LargeVectorComplex; an invalid row is rejected by the indexer on
      /// its first read.
      /// </summary>
      public IVector<Complex> GetRow(int row)
      {
         IVector<Complex> values = new LargeVectorComplex(ColumnCount);
         for (int c = 0; c < ColumnCount; ++c)
         {
            values[c] = this[row, c];
         }
         return values;
      }

      /// <summary>
      /// The vector may be longer than ColumnCount; only its first ColumnCount elements are
      /// written.
      /// </summary>
      public void SetRow(int row, IVector<Complex> vector)
      {
         if (row < 0 || row >= RowCount)
            throw new ArgumentOutOfRangeException("row");
         if (null == vector)
            throw new ArgumentNullException("vector");
         if (vector.Count < ColumnCount)
            throw new ArgumentOutOfRangeException("vector", "The vector is too small to fill a row in this matrix");

         for (int c = 0; c < ColumnCount; ++c)
         {
            this[row, c] = vector[c];
         }
      }

      /// <summary>
      /// Copies one column, relying on the indexer's bounds checks as GetRow does.
      /// </summary>
      public IVector<Complex> GetColumn(int column)
      {
         IVector<Complex> values = new LargeVectorComplex(RowCount);
         for (int r = 0; r < RowCount; ++r)
         {
            values[r] = this[r, column];
         }
         return values;
      }

      public void SetColumn(int column, IVector<Complex> vector)
      {
         throw new NotImplementedException();
      }
      public IVector<Complex> Diagonal()
      {
         throw new NotImplementedException();
      }
      #endregion

      #region IElementWiseConcept<Complex> Members

      public MatrixLayout Layout { get; protected set; }

      #region Apply functions

      public IMatrix<TOut> Apply<TOut>(ElementFunction<Complex, TOut> unaryFunction, IMatrix<TOut> result)
      {
         throw new NotImplementedException();
      }

      public IMatrix<TOut> Apply<T2, TOut>(ElementFunction<Complex, T2, TOut> binaryFunction, IMatrix<T2> operand2, IMatrix<TOut> result)
      {
         throw new NotImplementedException();
      }

      public IMatrix<TOut> Apply<T2, TOut>(ElementFunction<Complex, T2, TOut> binaryFunction, T2 operand2, IMatrix<TOut> result)
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> Apply(ElementFunction<Complex, Complex> unaryFunction)
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> Apply<T2>(ElementFunction<Complex, T2, Complex> binaryFunction, IMatrix<T2> operand2)
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> Apply<T2>(ElementFunction<Complex, T2, Complex> binaryFunction, T2 operand2)
      {
         throw new NotImplementedException();
      }
      #endregion
      #region Transform functions

      public IMatrix<Complex> Transform(ElementFunction<Complex> function)
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> Transform(ElementFunction<Complex, Complex> unaryFunction)
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> Transform<T2>(ElementFunction<Complex, T2, Complex> binaryFunction, IMatrix<T2> operand2)
      {
         throw new NotImplementedException();
      }

      public IMatrix<Complex> Transform<T2>(ElementFunction<Complex, T2, Complex> binaryFunction, T2 operand2)
      {
         throw new NotImplementedException();
      }
      #endregion

      #endregion
      #region IAggregateElementWiseConcept<Complex> Members

      #region Apply aggregates

      public IVector<TOut> ApplyColumns<TOut>(ScalarFunction<Complex, TOut> columnFunction, IVector<TOut> result)
      {
         throw new NotImplementedException();
      }

      public IVector<Complex> ApplyColumns(ScalarFunction<Complex, Complex> columnFunction)
      {
         throw new NotImplementedException();
      }

      public IVector<TOut> ApplyRows<TOut>(ScalarFunction<Complex, TOut> rowFunction, IVector<TOut> result)
      {
         throw new NotImplementedException();
      }

      public IVector<Complex> ApplyRows(ScalarFunction<Complex, Complex> rowFunction)
      {
         throw new NotImplementedException();
      }
      #endregion

      #endregion

      #region Explicit IMatrix interface implementations
      IMatrix IMatrix.ShallowCopy()
      {
         throw new NotImplementedException();
      }

      IMatrix IMatrix.DeepenThisCopy()
      {
         throw new NotImplementedException();
      }

      IMatrix IMatrix.DeepCopy()
      {
         throw new NotImplementedException();
      }

      public IMatrix DeepCopy(MatrixLayout layout)
      {
         throw new NotImplementedException();
      }

      /// <summary>
      /// Forwards to the public slice copy, so the non-generic result is also a dense
      /// MatrixComplex.
      /// </summary>
      IMatrix IMatrix.DeepCopy(Slice rowSlice, Slice columnSlice)
      {
         return this.DeepCopy(rowSlice, columnSlice);
      }

      IMatrix IMatrix.DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
      {
         throw new NotImplementedException();
      }

      IMatrix IMatrix.Transpose()
      {
         throw new NotImplementedException();
      }

      IMatrix IMatrix.Reorganize(int rowCount, int columnCount)
      {
         throw new NotImplementedException();
      }

      IVector IMatrix.AsVector
      {
         get { throw new NotImplementedException(); }
      }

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

      /// <summary>
      /// Non-generic access boxes on read; the setter unboxes with a cast, so the value must be a
      /// boxed Complex, and a boxed double, for instance, throws InvalidCastException.
      /// </summary>
      object IMatrix.this[int row, int column]
      {
         get
         {
            return this[row, column];
         }
         set
         {
            this[row, column] = (Complex)value;
         }
      }

      #endregion
   }
}

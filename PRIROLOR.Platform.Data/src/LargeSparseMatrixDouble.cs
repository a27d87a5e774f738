/*
 * Keeps a double matrix sparsely in a two-level dictionary keyed first by block row and then by
 * block column, each value a dense 30-by-30 MatrixDouble. Only tiles that have been written take
 * memory, and no full block grid is ever allocated. The element indexer maps a (row, column) pair
 * to a block key and an offset, reads DefaultValue for anything absent, and creates dictionaries
 * and blocks on demand when writing. SubMatrix returns a stored block by key, with the grid size
 * derived from RowCount and ColumnCount. Apart from these, the shape properties and DefaultValue,
 * the interface members throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;

using PRIROLOR.Platform.Data;


namespace PRIROLOR.Platform.Data
{
    public class LargeSparseMatrixDouble : IMatrix<double>
   {
        /// <summary>
        /// Tile edge used for key and offset arithmetic: element (31, 95) maps to block key (1, 3)
        /// at offset (1, 5).
        /// </summary>
        private const int subMatrixSize = 30;

        #region Constructors

        /// <summary>
        /// Defaults to row-major layout.
        /// </summary>
        public LargeSparseMatrixDouble(int rowCount, int columnCount) : this(rowCount, columnCount, MatrixLayout.RowMajor)
        {
        }

        /// <summary>
        /// Only records size and layout, and the dictionary stays null until the first non-default
        /// write. Blocks created by the setter use the two-argument MatrixDouble constructor, which
        /// does not receive this Layout.
        /// </summary>
        public LargeSparseMatrixDouble(int rowCount, int columnCount, MatrixLayout layout)
        {
            this.RowCount = rowCount;
            this.ColumnCount = columnCount;
            this.Layout = layout;
        }
        #endregion very safe constructors

        #region Methods

        public IVector<double> AsVector
        {
            get
            {
                throw new System.NotImplementedException();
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
        public IMatrix<double> DeepCopy()
        {
            throw new System.NotImplementedException();
        }
        public IMatrix<double> DeepCopy(Slice rowSlice, Slice columnSlice)
        {
            throw new System.NotImplementedException();
        }
        public IMatrix<double> DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
        {
            throw new System.NotImplementedException();
        }

        public IMatrix<double> Transpose()
        {
            throw new System.NotImplementedException();
        }
        public IMatrix<double> Reorganize(int rowCount, int columnCount)
        {
            throw new System.NotImplementedException();
        }

        #endregion Methods






        #region Indexers

        /// <summary>
        /// Bounds are checked against the logical size, so the cells of an edge tile that lie
        /// outside the matrix can never be reached.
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

                // Same division and remainder split as the setter, so reads and writes agree on
                // which key and offset hold an element.
                int subMatrixRow = row / SubMatrixSize;
                int subMatrixColumn = column / SubMatrixSize;
                int rowInSubMatrix = row % SubMatrixSize;
                int columnInSubMatrix = column % SubMatrixSize;


                // Each level is checked in turn: a null outer dictionary, a missing outer key, a
                // null inner dictionary, a missing inner key or a null block. Any of these yields
                // DefaultValue without allocating.
                if( subMatrixDictionary == null )
                {
                    return DefaultValue;
                }
                else if( subMatrixDictionary.ContainsKey(subMatrixRow) )
                {
                    if( subMatrixDictionary[subMatrixRow] == null )
                    {
                        return DefaultValue;
                    }
                    else if( subMatrixDictionary[subMatrixRow].ContainsKey(subMatrixColumn) )
                    {
                        if( subMatrixDictionary[subMatrixRow][subMatrixColumn] == null )
                        {
                            return DefaultValue;
                        }
                        return subMatrixDictionary[subMatrixRow][subMatrixColumn][rowInSubMatrix, columnInSubMatrix];
                    }
                }

                return DefaultValue;

            }
            // Each write path stores into a 30-by-30 block, creating the outer dictionary, the
            // inner dictionary for the block row and the block itself as needed, and each branch
            // returns once the value is stored.
            set
            {
                // This is perfectly safe even if the matrix of matrices is null
                if( value == this.DefaultValue && subMatrixDictionary == null )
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


                // First write builds the block, its inner dictionary and the outer dictionary
                // together; writing (31, 95) creates outer key 1 mapping to a dictionary that
                // holds key 3.
                if( subMatrixDictionary == null )
                {
                    // Blocks are allocated at full tile size, however much of the tile lies inside
                    // the matrix.
                    MatrixDouble newSubMatrix = new MatrixDouble(SubMatrixSize, SubMatrixSize);
                    newSubMatrix[rowInSubMatrix, columnInSubMatrix] = value;

                    Dictionary<int, MatrixDouble> colDict = new Dictionary<int, MatrixDouble>();
                    colDict.Add(subMatrixColumn, newSubMatrix);

                    subMatrixDictionary = new Dictionary<int, Dictionary<int, MatrixDouble>>();
                    subMatrixDictionary.Add(subMatrixRow, colDict);

                    return;
                    
                }
                else// if subMatrixDictionary is not null
                {

                    // Existing block row: its inner dictionary is reused, and the stored block is
                    // either updated in place or a new block is added under the column key.
                    if( subMatrixDictionary.ContainsKey(subMatrixRow) )
                    {
                        if( subMatrixDictionary[subMatrixRow].ContainsKey(subMatrixColumn) )
                        {
                            subMatrixDictionary[subMatrixRow][subMatrixColumn][rowInSubMatrix, columnInSubMatrix] = value;
                            return;
                        }
                        else
                        {
                            MatrixDouble newSubMatrix = new MatrixDouble(SubMatrixSize, SubMatrixSize);
                            newSubMatrix[rowInSubMatrix, columnInSubMatrix] = value;
                            subMatrixDictionary[subMatrixRow].Add(subMatrixColumn, newSubMatrix);
                            return;
                        }

                    }
                    else
                    {

                        // New block row: a fresh inner dictionary holding the one new block is
                        // added under subMatrixRow.
                        MatrixDouble newSubMatrix = new MatrixDouble(SubMatrixSize, SubMatrixSize);
                        newSubMatrix[rowInSubMatrix, columnInSubMatrix] = value;

                        Dictionary<int, MatrixDouble> colDict = new Dictionary<int, MatrixDouble>();
                        colDict.Add(subMatrixColumn, newSubMatrix);

                        subMatrixDictionary.Add(subMatrixRow,colDict);
                    }
                }
            }
        }

        #endregion Indexers








        #region IMatrixProvider<double> Members

        public IVector<double> this[Slice rowSlice, int column]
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

        public IVector<double> this[int row, Slice columnSlice]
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



        public IVector<double> GetRow(int row)
        {
            throw new System.NotImplementedException();
        }

        public void SetRow(int row, IVector<double> vector)
        {
            throw new System.NotImplementedException();
        }





        public IVector<double> GetColumn(int column)
        {
            throw new System.NotImplementedException();
        }

        public void SetColumn(int column, IVector<double> vector)
        {
            throw new System.NotImplementedException();
        }





        public IVector<double> Diagonal()
        {
            throw new System.NotImplementedException();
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

        IMatrix IMatrix.DeepCopy(Slice rowSlice, Slice columnSlice)
        {
            throw new System.NotImplementedException();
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
        /// In this class only the constructor sets it; the indexer bounds and the derived block
        /// counts both read it.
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

        object IMatrix.this[int row, int column]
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

        #endregion IMatrix Indexers




        /// <summary>
        /// Computes the rounded-up block-row count from RowCount (61 rows give 3) but reports 0
        /// while the dictionary is null, so SubMatrix rejects every index on a matrix that has
        /// never been written.
        /// </summary>
        public int SubMatrixRowCount
        {

            get
            {
                if( subMatrixDictionary != null )
                {
                    int subMatrixRowCount = RowCount / SubMatrixSize;
                    if( RowCount % SubMatrixSize > 0 )
                    {
                        subMatrixRowCount++;
                    }
                    return subMatrixRowCount;
                }
                else
                {
                    return 0;
                }
            }


        }
        /// <summary>
        /// Column counterpart of SubMatrixRowCount, with the same rounding and the same 0 before
        /// the first write.
        /// </summary>
        public int SubMatrixColumnCount
        {

            get
            {
                if( subMatrixDictionary != null )
                {
                    int subMatrixColumnCount = ColumnCount / SubMatrixSize;
                    if( ColumnCount % SubMatrixSize > 0 )
                    {
                        subMatrixColumnCount++;
                    }
                    return subMatrixColumnCount;
                }
                else
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Looks up a block by key after range-checking against the derived grid size; a key inside
        /// the grid that was never written returns null, meaning all its elements read as
        /// DefaultValue.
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

            if( subMatrixDictionary == null )
            {
                return null;
            }
            else if( subMatrixDictionary.ContainsKey(row) )
            {
                if( subMatrixDictionary[row] == null )
                {
                    return null;
                }
                else if( subMatrixDictionary[row].ContainsKey(column) )
                {
                    if( subMatrixDictionary[row][column] == null )
                    {
                        return null;
                    }
                    else
                    {
                        return subMatrixDictionary[row][column];
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Static and backed by a constant, so every instance shares the same tile edge.
        /// </summary>
        public static int SubMatrixSize
        {
            get
            {
                return subMatrixSize;
            }
        }


        /// <summary>
        /// The outer key is the block row and the inner key is the block column; the field stays
        /// null until the first write of a value other than DefaultValue.
        /// </summary>
        private Dictionary<int, Dictionary<int, MatrixDouble>> subMatrixDictionary;



        /// <summary>
        /// Value returned for any cell outside a stored block; nothing in this class sets it, so it
        /// is 0.0 unless a subclass does.
        /// </summary>
        public double DefaultValue
        {
            get;
            protected set;
        }



    }
}

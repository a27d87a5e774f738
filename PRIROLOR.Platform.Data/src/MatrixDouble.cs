using System;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// A class that represents a matrix of doubles with fixed dimensions.
    /// This class is theoretically capable of holding a matrix of up to UInt32.MaxValue elements.
    /// </summary>
    public unsafe class MatrixDouble : Matrix<double>, IMatrix<double>
    {
        #region Constructors

        /// <summary>
        /// Construts a new DenseMatrix from an existing matrix.
        /// </summary>
        /// <param name="matrixBase">The matrix to copy the data from.</param>
        public MatrixDouble(IMatrix<double> matrixBase)
            : base(matrixBase.AsVector, matrixBase.RowCount, matrixBase.ColumnCount, matrixBase.Layout)
        { }

        /// <summary>
        /// Constructs a new MatrixDouble using the FORTRAN memory layout.
        /// </summary>
        /// <param name="rows">The number of rows this matrix should have.</param>
        /// <param name="columns">The number of columns this matrix should have.</param>
        public MatrixDouble(int rows, int columns)
            : base(rows, columns)
        { }

        /// <summary>
        /// Constructs a new MatrixDouble using the given memory layout.
        /// </summary>
        /// <param name="rows">The number of rows this matrix should have.</param>
        /// <param name="columns">The number of columns this matrix should have.</param>
        /// <param name="layout">The memory layout for the matrix data.</param>
        public MatrixDouble(int rows, int columns, MatrixLayout layout)
            : base(rows, columns, layout)
        { }

        /// <summary>
        /// Constructs a MatrixDouble using the column-major layout here the columns are
        /// stored first in C memory order (not FORTRAN order).
        /// </summary>
        /// <param name="data">A multidimensional array to get the size and values from.</param>
        public MatrixDouble(double[,] data)
            : base(data)
        { }

        /// <summary>
        /// Constructs a MatrixDouble using the given memory layout here the columns are
        /// stored first in C memory order (not FORTRAN order).
        /// </summary>
        /// <param name="data">A multidimensional array to get the size and values from.</param>
        /// <param name="layout">The memory layout for the matrix data.</param>
        public MatrixDouble(double[,] data, MatrixLayout layout)
            : base(data, layout)
        { }

        /// <summary>
        /// Constructs a MatrixDouble from a preconstructed data array and sets the number of rows
        /// and columns appropriately. The data for the array SHOULD be in FORTRAN memory order.
        /// NOTE: the matrix will use the given array as its backing data, so changing the array after
        /// creating the matrix will result in changing the matrix's data!
        /// </summary>
        /// <param name="data">The raw double backing data array that the new matrix should use.</param>
        /// <param name="rows">The number of rows in the matrix.</param>
        /// <param name="columns">The number of columns in the matrix.</param>
        public MatrixDouble(double[] data, int rows, int columns)
            : base(data, rows, columns)
        { }

        /// <summary>
        /// Constructs a MatrixDouble from a preconstructed data array and sets the number of rows
        /// and columns appropriately. The backing data is expected to already be in the given memory layout.
        /// NOTE: the matrix will use the given array as its backing data, so changing the array after
        /// creating the matrix will result in changing the matrix's data!
        /// </summary>
        /// <param name="data">The raw double backing data array that the new matrix should use.</param>
        /// <param name="rows">The number of rows in the matrix.</param>
        /// <param name="columns">The number of columns in the matrix.</param>
        /// <param name="layout">The memory layout for the matrix data.</param>
        public MatrixDouble(double[] data, int rows, int columns, MatrixLayout layout)
            : base(data, rows, columns, layout)
        { }

        /// <summary>
        /// Constructs a matrix that uses the given vector as its backing data.
        /// </summary>
        /// <param name="vector">The vector that should be the backing data of the matrix.</param>
        /// <param name="rowCount">The number of rows the matrix has.</param>
        /// <param name="columnCount">The number of columns the matrix has.</param>
        /// <param name="layout">The orientation of the backing data to use when treating it like a matrix.</param>
        public MatrixDouble(IVector<double> vector, int rowCount, int columnCount, MatrixLayout layout)
            : base(vector, rowCount, columnCount, layout)
        { }

        /// <summary>
        /// Constructs a MatrixDouble from a LargeMatrixDouble. Note: This constructor will reduce
        /// the range of the measurement to just a 2^32 range.
        /// </summary>
        /// <param name="matrix">The LargeMatrixDouble to convert to a MatrixDouble.</param>
        public MatrixDouble(LargeMatrixDouble matrix)
            : this(new double[matrix.RowCount * matrix.ColumnCount], matrix.RowCount, matrix.ColumnCount, matrix.Layout)
        {
            // The copy goes element by element through both indexers, so the backing array is
            // filled in whatever order the shared layout dictates rather than copied raw.
            for (int r = 0; r < matrix.RowCount; ++r)
            {
                for (int c = 0; c < matrix.ColumnCount; ++c)
                {
                    // RowCount * ColumnCount in the base call is an int product, so a
                    // LargeMatrixDouble with more than Int32.MaxValue elements cannot be
                    // represented here.
                    this[r, c] = matrix[r, c];
                }
            }
        }
        #endregion

        #region Operators
        /// <summary>
        /// Shared body for element-wise matrix-matrix add and subtract; the result takes op1's
        /// dimensions and layout and both operands are left unchanged.
        /// </summary>
        private static MatrixDouble OperatorHelper(IppAccessDouble.BinaryFunction function,
                                                     Matrix<double> op1, Matrix<double> op2)
        {
            // Shapes must match exactly; a 2x3 and a 3x2 matrix hold the same element count but
            // are rejected here rather than being combined by flat position.
            if (op1.RowCount != op2.RowCount || op1.ColumnCount != op2.ColumnCount)
                throw new ArgumentException("The two matrices must have same number of rows and columns");
            // The native routine works on flat backing vectors, so both operands must share one
            // layout for position i to mean the same (row, column) in each; op2 is copied into
            // op1's layout rather than being changed in place.
            if (op1.Layout != op2.Layout)
                op2 = op2.DeepCopy(op1.Layout) as Matrix<double>;

            var returnVal = new MatrixDouble(op1.RowCount, op1.ColumnCount, op1.Layout);
            // A null Vector means the data is held in some other vector type, so it is wrapped as
            // a VectorDouble for the native call.
            var Vector1 = op1.Vector ?? new VectorDouble(op1.AsVector);
            var Vector2 = op2.Vector ?? new VectorDouble(op2.AsVector);
            // Operands go to the native routine in the order op2, op1, so for subtraction the
            // result is op1 - op2, matching this class's own documentation of the operator;
            // swapping them would negate every difference.
            IppAccessDouble.Binary(function, Vector2, Vector1, returnVal.Vector);

            return returnVal;
        }
        /// <summary>
        /// Unary plus (+) operator. This returns a deep copy of the input operand.
        /// </summary>
        /// <param name="operand">The operand.</param>
        /// <returns>A deep copy of the operand.</returns>
        public static MatrixDouble operator +(MatrixDouble operand)
        {
            // A deep copy, so the caller can change the result without touching the operand.
            return operand.DeepCopy();
        }

        /// <summary>
        /// Addition (+) operator. Adds every element in op1 to the element at the same
        /// position in op2 and returns the results in a new matrix.
        /// </summary>
        /// <param name="op1">The augend.</param>
        /// <param name="op2">The addend.</param>
        /// <returns>The sum of the two inputs.</returns>
        public static MatrixDouble operator +(MatrixDouble op1, Matrix<double> op2)
        {
            // All three overloads route through the same helper, so a MatrixDouble on either side
            // of the operator gives a MatrixDouble result.
            return OperatorHelper(IppAccessDouble.ippsAdd_64f, op1, op2);
        }
        ///<inheritdoc cref="operator +(MatrixDouble, IMatrix)"/>
        public static MatrixDouble operator +(Matrix<double> op1, MatrixDouble op2)
        {
            return OperatorHelper(IppAccessDouble.ippsAdd_64f, op1, op2);
        }
        ///<inheritdoc cref="operator +(MatrixDouble, IMatrix)"/>
        public static MatrixDouble operator +(MatrixDouble op1, MatrixDouble op2)
        {
            return OperatorHelper(IppAccessDouble.ippsAdd_64f, op1, op2);
        }


        /// <summary>
        /// Addition (+) operator. Adds the given factor to every element in the given matrix
        /// and returns the result as a new matrix.
        /// </summary>
        /// <param name="matrix">The matrix.</param>
        /// <param name="val">The value to add to every element in the matrix.</param>
        /// <returns>A new matrix which is the input matrix with every element increased by "val".</returns>
        public static MatrixDouble operator +(MatrixDouble matrix, double val)
        {
            // The result keeps the input's layout so its flat backing data lines up index for
            // index with the source vector.
            var returnVal = new MatrixDouble(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
            var Vector = matrix.Vector ?? new VectorDouble(matrix.AsVector);
            IppAccessDouble.Binary(IppAccessDouble.ippsAddC_64f, Vector, val, returnVal.Vector);

            return returnVal;
        }
        ///<inheritdoc cref="operator +(MatrixDouble, double)"/>
        public static MatrixDouble operator +(double val, MatrixDouble matrix)
        { return matrix + val; }


        /// <summary>
        /// Unary minus (-) operator. This returns the negation of the given input operand.
        /// </summary>
        /// <param name="operand">The operand.</param>
        /// <returns>A copy of the operand where all the elements have had their negations taken.</returns>
        public static MatrixDouble operator -(MatrixDouble operand)
        {
            // Negation reuses scalar-minus-matrix, so each element becomes 0.0 - x; for an element
            // of +0.0 this gives +0.0, not -0.0.
            return 0.0 - operand;
        }

        /// <summary>
        /// Subtraction (-) operator. Subtracts every element in op2 from the element at 
        /// the same position in op1 and returns the results in a new matrix.
        /// </summary>
        /// <param name="op1">The minuend.</param>
        /// <param name="op2">The subtrahend.</param>
        /// <returns>The difference between the two inputs (op1 - op2).</returns>
        public static MatrixDouble operator -(MatrixDouble op1, Matrix<double> op2)
        {
            return OperatorHelper(IppAccessDouble.ippsSub_64f, op1, op2);
        }
        ///<inheritdoc cref="operator -(MatrixDouble, IMatrix)"/>
        public static MatrixDouble operator -(Matrix<double> op1, MatrixDouble op2)
        {
            return OperatorHelper(IppAccessDouble.ippsSub_64f, op1, op2);
        }
        ///<inheritdoc cref="operator -(MatrixDouble, IMatrix)"/>
        public static MatrixDouble operator -(MatrixDouble op1, MatrixDouble op2)
        {
            return OperatorHelper(IppAccessDouble.ippsSub_64f, op1, op2);
        }


        /// <summary>
        /// Subtraction (-) operator. Subtracts the given factor from every element in the given matrix
        /// and returns the result as a new matrix.
        /// </summary>
        /// <param name="matrix">The matrix.</param>
        /// <param name="val">The value to subtract from every element in the matrix.</param>
        /// <returns>A new matrix which is the input matrix with every element decreased by "val".</returns>
        public static MatrixDouble operator -(MatrixDouble matrix, double val)
        {
            // Subtracting val is done as adding -val, so only the add-constant routine is needed.
            return matrix + (-val);
        }

        /// <summary>
        /// Subtraction (-) operator. Subtracts every element in the given matrix from the given factor
        /// and returns the result as a new matrix.
        /// </summary>
        /// <param name="val">The value to subtract every element in the matrix from.</param>
        /// <param name="matrix">The matrix.</param>
        /// <returns>A new matrix which is the input factor with every element in the matrix subtracted from it.</returns>
        public static MatrixDouble operator -(double val, MatrixDouble matrix)
        {
            var returnVal = new MatrixDouble(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
            var Vector = matrix.Vector ?? new VectorDouble(matrix.AsVector);
            // The reversed routine computes val - x for each element x, which is the reverse of
            // ordinary matrix - val; for val = 10 and an element of 3 the result is 7.
            IppAccessDouble.Binary(IppAccessDouble.ippsSubCRev_64f, Vector, val, returnVal.Vector);

            return returnVal;
        }

        /// <summary>
        /// Multiplication (*) operator. Performs Matrix multiplication of the two input matrices 
        /// and returns the result in a new matrix. op1 is the LHS matrix in the multiplication.
        /// If the matrices can't be multiplied bacause of a dimensional inconsistency, an exception will be thrown.
        /// </summary>
        /// <param name="matrix1">The LHS matrix in the multiplication.</param>
        /// <param name="matrix2">The RHS matrix in the multiplication.</param>
        /// <returns>The matrix product of the two matices (op1 * op2).</returns>
        public static MatrixDouble operator *(MatrixDouble matrix1, Matrix<double> matrix2)
        {
            // Shape checks and the product itself are done in MatrixMath; op1 is the left factor,
            // so for a 2x3 times 3x4 the result is 2x4.
            return MatrixMath.Multiply(matrix1, matrix2);
        }
        ///<inheritdoc cref="operator *(MatrixDouble, IMatrix)"/>
        public static MatrixDouble operator *(Matrix<double> matrix1, MatrixDouble matrix2)
        {
            return MatrixMath.Multiply(matrix1, matrix2);
        }
        ///<inheritdoc cref="operator *(MatrixDouble, IMatrix)"/>
        public static MatrixDouble operator *(MatrixDouble matrix1, MatrixDouble matrix2)
        {
            return MatrixMath.Multiply(matrix1, matrix2);
        }


        /// <summary>
        /// Multiplication (*) operator. Performs Matrix-Vector multiplication of the two input operands 
        /// and returns the result in a new vector. op1 is the matrix operand.
        /// If the matrix and vector can't be multiplied bacause of a dimensional inconsistency, an exception will be thrown.
        /// </summary>
        /// <param name="matrix">The matrix operand.</param>
        /// <param name="vector">The vector operand.</param>
        /// <returns>The result of the Matrix-Vector Multiplication.</returns>
        public static VectorDouble operator *(MatrixDouble matrix, Vector<double> vector)
        {
            // The matrix is the left factor, so the vector length must match the column count.
            return MatrixMath.Multiply(matrix, vector);
        }


        /// <summary>
        /// Multiplication (*) operator. Performs scalar multiplication on the given matrix
        /// and returns the result in a new matrix.
        /// </summary>
        /// <param name="matrix">The matrix in the operation.</param>
        /// <param name="val">The scalar in the operation.</param>
        /// <returns>The result of the scalar multiplication.</returns>
        public static MatrixDouble operator *(MatrixDouble matrix, double val)
        {
            var returnVal = new MatrixDouble(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
            var Vector = matrix.Vector ?? new VectorDouble(matrix.AsVector);
            // Every element is scaled by val in one native call over the flat backing data.
            IppAccessDouble.Binary(IppAccessDouble.ippsMulC_64f, Vector, val, returnVal.Vector);

            return returnVal;
        }
        ///<inheritdoc cref="operator *(MatrixDouble, double)"/>
        public static MatrixDouble operator *(double val, MatrixDouble matrix)
        { return matrix * val; }


        /// <summary>
        /// Division (/) operator. Performs scalar division on the given matrix
        /// and returns the result in a new matrix.
        /// </summary>
        /// <param name="matrix">The matrix in the operation.</param>
        /// <param name="val">The scalar in the operation.</param>
        /// <returns>The result of the scalar division.</returns>
        public static MatrixDouble operator /(MatrixDouble matrix, double val)
        {
            var returnVal = new MatrixDouble(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
            var Vector = matrix.Vector ?? new VectorDouble(matrix.AsVector);
            // Division by zero is left to the native routine; this method does not check val.
            IppAccessDouble.Binary(IppAccessDouble.ippsDivC_64f, Vector, val, returnVal.Vector);

            return returnVal;
        }

        /// <summary>
        /// Division (/) operator. Performs scalar division of the given factor over the given matrix
        /// and returns the result in a new matrix. Basically, every element in the matrix will be placed
        /// into the denominator position of the division operation, and the factor value will be in the
        /// numerator position.
        /// </summary>
        /// <param name="val">The value to be placed into the numerator position.</param>
        /// <param name="matrix">The matrix to place into the denominator position.</param>
        /// <returns>A new matrix with the result of the scalar division.</returns>
        public static MatrixDouble operator /(double val, MatrixDouble matrix)
        {
            var returnVal = new MatrixDouble(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
            var Vector = matrix.Vector ?? new VectorDouble(matrix.AsVector);
            // The reversed routine computes val / x per element, so for val = 1 and an element of
            // 4 the result is 0.25.
            IppAccessDouble.Binary(IppAccessDouble.ippsDivCRev_64f, Vector, val, returnVal.Vector);

            return returnVal;
        }

        /// <summary>
        /// Tests to see if the given matrices are equal. This looks for referential equality,
        /// then reference equals null, then it checks for dimensional and elementwise equality.
        /// </summary>
        /// <param name="op1">The first matrix to test.</param>
        /// <param name="op2">The second matrix to test.</param>
        /// <returns>True if the matrices are determined to be equal, false otherwise.</returns>
        public static bool Equals(Matrix<double> op1, Matrix<double> op2)
        {
            // Here both operands are typed as the base Matrix<double>, so this == uses whatever
            // equality that type defines, not this class's overloads; the comment below relies on
            // it being true for two nulls and for the same object.
            if (op1 == op2)
                //This covers null/null and referential equals
                return true;
            if (op1 == null || op2 == null)
                return false;

            // Dimensions are compared before any element is read, so the unchecked reads below
            // stay inside both matrices.
            if (op1.RowCount != op2.RowCount || op1.ColumnCount != op2.ColumnCount)
                return false;

            // Elements are compared by logical (row, column), so two matrices with different
            // layouts but the same values are equal.
            for (int r = 0; r < op1.RowCount; ++r)
            {
                for (int c = 0; c < op1.ColumnCount; ++c)
                {
                    // Plain double != is used, so any NaN makes the matrices unequal, even a
                    // matrix compared with an identical copy, while +0.0 and -0.0 count as equal.
                    if (op1.GetValueNoCheck(r, c) != op2.GetValueNoCheck(r, c))
                        return false;
                }
            }

            return true;
        }

        /// <inheritdoc cref="operator =="/>
        public bool Equals(Matrix<double> other)
        {
            // Defers to the static comparison so instance and operator equality always agree.
            return MatrixDouble.Equals(this, other);
        }

        /// <summary>
        /// Equality (=) operator. Returns true if the matrices are equal.
        /// </summary>
        /// <param name="op1">The first matrix to test.</param>
        /// <param name="op2">The second matrix to test.</param>
        /// <returns>True if the matrices are determined to be equal, false otherwise.</returns>
        public static bool operator ==(MatrixDouble op1, Matrix<double> op2)
        {
            // All == and != overloads go through the one static Equals, so they give the same
            // answer whichever side the MatrixDouble is on.
            return MatrixDouble.Equals(op1, op2);
        }
        ///<inheritdoc cref="operator =="/>
        public static bool operator ==(Matrix<double> op1, MatrixDouble op2)
        {
            return MatrixDouble.Equals(op1, op2);
        }
        ///<inheritdoc cref="operator =="/>
        public static bool operator ==(MatrixDouble op1, MatrixDouble op2)
        {
            return MatrixDouble.Equals(op1, op2);
        }


        /// <summary>
        /// Inequality (&lt;&gt;) operator. Returns true if the matrices are not equal.
        /// </summary>
        /// <param name="op1">The first matrix to test.</param>
        /// <param name="op2">The second matrix to test.</param>
        /// <returns>True if the matrices are determined to be unequal, false otherwise.</returns>
        public static bool operator !=(MatrixDouble op1, Matrix<double> op2)
        {
            return !MatrixDouble.Equals(op1, op2);
        }
        ///<inheritdoc cref="operator !="/>
        public static bool operator !=(Matrix<double> op1, MatrixDouble op2)
        {
            return !MatrixDouble.Equals(op1, op2);
        }
        ///<inheritdoc cref="operator !="/>
        public static bool operator !=(MatrixDouble op1, MatrixDouble op2)
        {
            return !MatrixDouble.Equals(op1, op2);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the determinent of the given matrix.
        /// </summary>
        /// <returns>The matrix's determinent.</returns>
        public double Determinant()
        {
            // The second argument is passed through to MatrixMath as given and is not interpreted
            // here.
            return MatrixMath.Determinant(this, true);
        }

        /// <summary>
        /// Gets the inverse of this matrix. It is assumed that the matrix is square.
        /// </summary>
        /// <returns>A new matrix which is the inverse of the given matrix.</returns>
        public MatrixDouble Inverse()
        {
            // Non-square input is rejected before MatrixMath is reached.
            if (RowCount != ColumnCount)
                throw new System.InvalidOperationException("Matrix must be square to calculate Inverse()");
            var rarray = MatrixMath.Inverse(this, true);

            // The result from MatrixMath is wrapped in a new MatrixDouble through one of the
            // constructors above.
            return new MatrixDouble(rarray);
        }

        /// <summary>
        /// Used by shallow copy. Allows polymorphic copying of the matrix.
        /// </summary>
        /// <returns></returns>
        protected override IMatrix ShallowCopyProtected()
        {
            // The copy-from-matrix constructor reuses the source's AsVector, so the copy shares
            // its data and any write shows through both.
            return new MatrixDouble(this);
        }

        /// <summary>
        /// Returns a shallow copy of the matrix. This matrix will have a newly allocated Matrix
        /// object, but will share the memory holding the values with the original matrix.
        /// </summary>
        /// <returns></returns>
        public MatrixDouble ShallowCopy()
        { return ShallowCopyProtected() as MatrixDouble; }

        /// <summary>
        /// Used by deep copy helpers. Allows polymorphic copying of the matrix.
        /// </summary>
        /// <returns></returns>
        protected override IMatrix DeepCopyProtected()
        {
            // Only the backing vector is duplicated; dimensions and layout are kept, so the new
            // matrix reads the same as the source.
            return new MatrixDouble(AsVector.DeepCopy() as Vector<double>, this.RowCount, this.ColumnCount, this.Layout);
        }

        /// <summary>
        /// Returns a deep copy of the matrix.
        /// </summary>
        /// <returns></returns>
        public MatrixDouble DeepCopy()
        { return DeepCopyProtected() as MatrixDouble; }

        /// <summary>
        /// Returns a deep copy of the matrix, changing its memory layout in the returned matrix
        /// to the supplied memory layout.
        /// </summary>
        /// <param name="layout">The memory layout that the returned matrix should be configured for.</param>
        /// <returns></returns>
        protected override IMatrix DeepCopyProtected(MatrixLayout layout)
        {
            // The base class does the layout change; the result is rewrapped so callers get a
            // MatrixDouble that shares that fresh copy's data.
            return new MatrixDouble(base.DeepCopyProtected(layout) as Matrix<double>);
        }
        ///<inheritdoc cref="DeepCopyProtected(MatrixLayout)"/>
        public MatrixDouble DeepCopy(MatrixLayout layout)
        { return DeepCopyProtected(layout) as MatrixDouble; }

        /// <summary>
        /// Returns a submatrix given a range of rows and columns.
        /// </summary>
        ///<param name="rowSlice">A slice indicating which rows from the original matrix to use.</param>
        ///<param name="columnSlice">A slice indicating which columns from the original matrix to use.</param>
        /// <returns>A matrix that uses the given rows and columns from the original.</returns>
        protected override IMatrix DeepCopyProtected(Slice rowSlice, Slice columnSlice)
        {
            // The result keeps this matrix's layout; its size comes from the slice lengths
            // measured against the current dimensions.
            var retVal = new MatrixDouble(rowSlice.Length(RowCount), columnSlice.Length(ColumnCount), Layout);
            // The source row starts at the slice's first index and steps by its stride as the
            // result row r increases by one, so a stride of 2 from row 1 reads rows 1, 3, 5.
            for (int r = 0, selectedR = rowSlice.First(RowCount); r < retVal.RowCount;
                     ++r, selectedR += rowSlice.Stride)
            {
                // Columns are walked the same way as rows, independently of them.
                for (int c = 0, selectedC = columnSlice.First(ColumnCount); c < retVal.ColumnCount;
                         ++c, selectedC += columnSlice.Stride)
                {
                    // The indexer is used here, so an index that runs outside the source is
                    // handled by the indexer's own checks.
                    retVal[r, c] = this[selectedR, selectedC];
                }
            }
            return retVal;
        }
        ///<inheritdoc cref="DeepCopyProtected(Slice, Slice)"/>
        public MatrixDouble DeepCopy(Slice rowSlice, Slice columnSlice)
        { return DeepCopyProtected(rowSlice, columnSlice) as MatrixDouble; }

        /// <summary>
        /// Returns a submatrix given a collection of row indices and a collection of column indices.
        /// </summary>
        /// <param name="rowIndices">The row indices of the matrix to use.</param>
        /// <param name="columnIndices">The column indices of the matrix to use.</param>
        /// <returns>A matrix that uses the given rows and columns from the original.</returns>
        protected override IMatrix DeepCopyProtected(IList<int> rowIndices, IList<int> columnIndices)
        {
            // Both lists are checked for null up front, before any result is allocated.
            if (rowIndices == null)
                throw new ArgumentNullException("rowIndices");
            if (columnIndices == null)
                throw new ArgumentNullException("columnIndices");

            // Indices may repeat or come in any order; the result has exactly one row per entry in
            // rowIndices and one column per entry in columnIndices.
            var retVal = new MatrixDouble(rowIndices.Count, columnIndices.Count, Layout);
            for (int r = 0; r < rowIndices.Count; ++r)
            {
                for (int c = 0; c < columnIndices.Count; ++c)
                {
                    // An index outside the source is handled by the indexer, not checked here.
                    retVal[r, c] = this[rowIndices[r], columnIndices[c]];
                }
            }
            return retVal;
        }
        ///<inheritdoc cref="DeepCopyProtected(IList&lt;int&gt;, IList&lt;int&gt;)"/>
        public MatrixDouble DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
        { return DeepCopyProtected(rowIndices, columnIndices) as MatrixDouble; }

        /// <summary>
        /// Changes this matrix's backing data to become a separate replica (through copy) of the data behind this matrix.
        /// This changes the backing data without creating a new matrix. This returns a reference to this matrix after
        /// changing its data. This is ideal for performing several operations on a matrix without creating several
        /// copies back and forth.
        /// </summary>
        /// <returns>This matrix after duplicating its backing data.</returns>
        protected override IMatrix DeepenThisCopyProtected()
        {
            // Only this matrix gets the new backing vector; shallow copies, transposes and
            // reshapes made earlier keep pointing at the old data.
            AsVector = AsVector.DeepCopy();
            return this;
        }
        /// <summary>
        /// Changes this matrix's backing data to become a separate replica (through copy) of the data behind this matrix.
        /// This changes the backing data without creating a new matrix. This returns a reference to this matrix after
        /// changing its data. This is ideal for performing several operations on a matrix without creating several
        /// copies back and forth.
        /// </summary>
        /// <returns>This matrix after duplicating its backing data.</returns>
        public MatrixDouble DeepenThisCopy()
        { return DeepenThisCopyProtected() as MatrixDouble; }

        /// <summary>
        /// Reorganizes the matrix in the same manner as numpy.reshape. This requires
        /// that the product2 of the two size parameters (rowCount * columnCount) equals the
        /// product2 of the existing dimensions (RowCount * ColumnCount). This function
        /// acts as if the matrix is strictly laid out in the Mathematica Row-Major format
        /// and simply redistributes the newly reformatted memory in the new layout.
        /// </summary>
        /// <param name="rowCount">The new row count of the matrix.</param>
        /// <param name="columnCount">The new column count of the matrix.</param>
        /// <returns>The reorganized matrix.</returns>
        protected override IMatrix ReorganizeProtected(int rowCount, int columnCount)
        {
            // The new shape reuses the same backing vector and layout, so writes through it change
            // this matrix too; RowCount * ColumnCount is not checked against the new size here.
            return new MatrixDouble(AsVector, rowCount, columnCount, Layout);
        }
        ///<inheritdoc cref="ReorganizeProtected(int, int)"/>
        public MatrixDouble Reorganize(int rowCount, int columnCount)
        { return ReorganizeProtected(rowCount, columnCount) as MatrixDouble; }

        /// <summary>
        /// Returns the transpose of the matrix. This will simply return a view
        /// of the same matrix with the appropriate tranpose flag set on the Matrix.
        /// The parity flag on the matrix will also be toggled. This will not shuffle
        /// the data in memory!
        /// Note that in Mathematica (and other Row-Major systems), this changes the
        /// order of the matrix from RowMajor to ColumnMajor (and vice versa).
        /// </summary>
        /// <returns>The transpose view of the current matrix.</returns>
        protected override IMatrix TransposeProtected()
        {
            // The backing data is shared, not moved; swapping the dimensions and flipping the
            // layout reads the same memory as the transpose, so writes through the view change
            // this matrix.
            if (Layout == MatrixLayout.ColumnMajor)
                return new MatrixDouble(AsVector, ColumnCount, RowCount, MatrixLayout.RowMajor);
            else
                return new MatrixDouble(AsVector, ColumnCount, RowCount, MatrixLayout.ColumnMajor);
        }
        ///<inheritdoc cref="TransposeProtected()"/>
        public MatrixDouble Transpose()
        { return TransposeProtected() as MatrixDouble; }
        #endregion

        #region IEquatable<IMatrix> Members
        ///<inheritdoc/>
        public override bool Equals(object obj)
        {
            // If parameter is null, return false.
            Matrix<double> matrix = obj as Matrix<double>;
            // Anything that is not a Matrix<double>, including null, is unequal.
            if (matrix == null)
                return false;

            return this.Equals(matrix);
        }

        ///<inheritdoc/>
        public override int GetHashCode()
        {
            // Only the top-left block of at most 2x2 elements is hashed, which is cheap; equal
            // matrices share those elements so they still get equal hashes, but matrices differing
            // only elsewhere collide.
            int rowCheck = 2, colCheck = 2;
            // Matrices with fewer than two rows or columns shrink the hashed block so no read goes
            // outside the matrix; a 0-row matrix hashes to the seed 1234.
            if (rowCheck > RowCount)
                rowCheck = RowCount;
            if (colCheck > ColumnCount)
                colCheck = ColumnCount;

            int retVal = 1234;
            for (int r = 0; r < rowCheck; ++r)
            {
                for (int c = 0; c < colCheck; ++c)
                {
                    // XOR is order-independent, so matrices whose hashed corner elements are
                    // permuted get the same hash.
                    retVal ^= this.GetValueNoCheck(r, c).GetHashCode();
                }
            }

            return retVal;
        }
        #endregion
    }
}

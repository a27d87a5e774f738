/*
 * A dense complex-valued matrix that runs its element-wise arithmetic and conversions through
 * IppAccessComplex, always working on one flat vector of elements. Each operation gets an IPP
 * vector for the input, either the matrix's own Vector or a VectorComplex built from AsVector when
 * Vector is null, and writes into a new result matrix of the same size and layout. Matrix
 * products, determinant and inverse go to MatrixMath instead. Copy, transpose and reorganize are
 * virtual Protected methods with typed public wrappers. Equality compares logical (row, column)
 * elements, so two matrices with different layouts can still be equal.
 */
using System;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
	// MatrixComplex
	public class MatrixComplex : Matrix<Complex>
	{
		#region constructors
		public MatrixComplex(IMatrix<Complex> matrixBase)
			: base(matrixBase.AsVector, matrixBase.RowCount, matrixBase.ColumnCount, matrixBase.Layout)
		{ }

		public MatrixComplex(int rows, int columns)
			: base(rows, columns)
		{ }

		public MatrixComplex(int rows, int columns, MatrixLayout layout)
			: base(rows, columns, layout)
		{ }

		public MatrixComplex(Complex[,] data)
			: base(data)
		{ }

		public MatrixComplex(Complex[,] data, MatrixLayout layout)
			: base(data, layout)
		{ }

		public MatrixComplex(Complex[] data, int rows, int columns)
			: base(data, rows, columns)
		{ }

		public MatrixComplex(Complex[] data, int rows, int columns, MatrixLayout layout)
			: base(data, rows, columns, layout)
		{ }

		public MatrixComplex(IVector<Complex> vector, int rowCount, int columnCount, MatrixLayout layout)
			: base(vector, rowCount, columnCount, layout)
		{ }

		/// <summary>
		/// Builds a complex matrix from separate real and imaginary matrices, taking its size and
		/// layout from realParts. Both inputs must match in rows, columns and layout, because
		/// Convert pairs elements by flat position.
		/// </summary>
		public MatrixComplex(Matrix<double> realParts, Matrix<double> imagParts)
			: base(realParts.RowCount, realParts.ColumnCount, realParts.Layout)
		{
			// Check same dimensions and same layout
			if ((realParts.RowCount != imagParts.RowCount) || (realParts.ColumnCount != imagParts.ColumnCount) || (realParts.Layout != imagParts.Layout))
				throw new ArgumentException("Real parts matrix and imaginary parts matrix must have same dimensions and layout");

			// When either input has no IPP-backed Vector, both are wrapped as VectorDouble so
			// Convert always receives two vectors of the same kind.
			if (realParts.Vector != null && imagParts.Vector != null)
				IppAccessComplex.Convert(realParts.Vector, imagParts.Vector, Vector);
			else
				IppAccessComplex.Convert(new VectorDouble(realParts.AsVector), new VectorDouble(imagParts.AsVector), Vector);
		}
		#endregion constructors

		#region operators

		/// <summary>
		/// Shared body of the element-wise binary operators: checks sizes, aligns layouts, then
		/// lets IPP fill a new matrix that has op1's size and layout.
		/// </summary>
		private static MatrixComplex OperatorHelper(IppAccessComplex.BinaryFunction function, Matrix<Complex> op1, Matrix<Complex> op2)
		{
			// Check same dimensions (we don't support multicasting)
			if ((op1.RowCount != op2.RowCount) || (op1.ColumnCount != op2.ColumnCount))
				throw new ArgumentException("The two matrices must have same number of rows and columns");

			// Convert to same layout
			if (op1.Layout != op2.Layout)
				op2 = op2.DeepCopy(op1.Layout) as Matrix<Complex>;

			// The result takes op1's layout, and op2 was converted to that layout above, so
			// position i in all three flat vectors is the same (row, column).
			var matrix = new MatrixComplex(op1.RowCount, op1.ColumnCount, op1.Layout);
			var op1Ipp = op1.Vector ?? new VectorComplex(op1.AsVector);
			var op2Ipp = op2.Vector ?? new VectorComplex(op2.AsVector);
			// The operands are passed as op2 then op1; for ippsSub, which subtracts its first
			// source from its second, this order yields op1 - op2, and swapping them would flip
			// the sign.
			IppAccessComplex.Binary(function, op2Ipp, op1Ipp, matrix.Vector);
			return matrix;
		}

		/// <summary>
		/// Unary plus returns a deep copy, so changing the result never touches the operand.
		/// </summary>
		public static MatrixComplex operator +(MatrixComplex operand) { return operand.DeepCopy(); }
		public static unsafe MatrixComplex operator +(MatrixComplex op1, Matrix<Complex> op2) { return OperatorHelper(IppAccessComplex.ippsAdd_64fc, op1, op2); }
		public static unsafe MatrixComplex operator +(Matrix<Complex> op1, MatrixComplex op2) { return OperatorHelper(IppAccessComplex.ippsAdd_64fc, op1, op2); }
		public static unsafe MatrixComplex operator +(MatrixComplex op1, MatrixComplex op2) { return OperatorHelper(IppAccessComplex.ippsAdd_64fc, op1, op2); }

		/// <summary>
		/// Adds the scalar to every element; the input is not changed.
		/// </summary>
		public static unsafe MatrixComplex operator +(MatrixComplex matrix, Complex val)
		{
			var result = new MatrixComplex(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			var matrixIpp = matrix.Vector ?? new VectorComplex(matrix.AsVector);
			IppAccessComplex.Binary(IppAccessComplex.ippsAddC_64fc, matrixIpp, val, result.Vector);
			return result;
		}

		public static MatrixComplex operator +(Complex val, MatrixComplex matrix)
		{
			return matrix + val;
		}

		/// <summary>
		/// Negation is done as 0 - operand through the reversed scalar subtraction, e.g. element
		/// 2+3i becomes -2-3i.
		/// </summary>
		public static MatrixComplex operator -(MatrixComplex operand) { return (Complex.Zero - operand); }
		public static unsafe MatrixComplex operator -(MatrixComplex op1, Matrix<Complex> op2) { return OperatorHelper(IppAccessComplex.ippsSub_64fc, op1, op2); }
		public static unsafe MatrixComplex operator -(Matrix<Complex> op1, MatrixComplex op2) { return OperatorHelper(IppAccessComplex.ippsSub_64fc, op1, op2); }
		public static unsafe MatrixComplex operator -(MatrixComplex op1, MatrixComplex op2) { return OperatorHelper(IppAccessComplex.ippsSub_64fc, op1, op2); }

		/// <summary>
		/// Subtracting a scalar reuses scalar addition with the negated value.
		/// </summary>
		public static MatrixComplex operator -(MatrixComplex matrix, Complex val) { return matrix + (-val); }

		/// <summary>
		/// Reversed subtraction: every result element is val minus the matrix element, e.g. val 5
		/// and element 2+i give 3-i.
		/// </summary>
		public static unsafe MatrixComplex operator -(Complex val, MatrixComplex matrix)
		{
			var result = new MatrixComplex(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			var matrixIpp = matrix.Vector ?? new VectorComplex(matrix.AsVector);
			IppAccessComplex.Binary(IppAccessComplex.ippsSubCRev_64fc, matrixIpp, val, result.Vector);
			return result;
		}

		/// <summary>
		/// These * overloads are true matrix products computed by MatrixMath, not element-wise
		/// products; only the scalar overloads below are element-wise.
		/// </summary>
		public static MatrixComplex operator *(MatrixComplex matrix1, Matrix<Complex> matrix2) { return MatrixMath.Multiply(matrix1, matrix2); }
		public static MatrixComplex operator *(Matrix<Complex> matrix1, MatrixComplex matrix2) { return MatrixMath.Multiply(matrix1, matrix2); }
		public static MatrixComplex operator *(MatrixComplex matrix1, MatrixComplex matrix2) { return MatrixMath.Multiply(matrix1, matrix2); }

		public static VectorComplex operator *(MatrixComplex matrix, Vector<Complex> vector) { return MatrixMath.Multiply(matrix, vector); }

		/// <summary>
		/// Multiplies every element by the scalar into a new matrix.
		/// </summary>
		public static unsafe MatrixComplex operator *(MatrixComplex matrix, Complex val)
		{
			var result = new MatrixComplex(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			var matrixIpp = matrix.Vector ?? new VectorComplex(matrix.AsVector);
			IppAccessComplex.Binary(IppAccessComplex.ippsMulC_64fc, matrixIpp, val, result.Vector);
			return result;
		}

		public static MatrixComplex operator *(Complex val, MatrixComplex matrix)
		{
			return matrix * val;
		}

		/// <summary>
		/// Divides every element by the scalar.
		/// </summary>
		public static unsafe MatrixComplex operator /(MatrixComplex matrix, Complex val)
		{
			var result = new MatrixComplex(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			var matrixIpp = matrix.Vector ?? new VectorComplex(matrix.AsVector);
			IppAccessComplex.Binary(IppAccessComplex.ippsDivC_64fc, matrixIpp, val, result.Vector);
			return result;
		}

		/// <summary>
		/// Reversed division: every result element is val divided by the matrix element, e.g. val 4
		/// and element 2 give 2.
		/// </summary>
		public static unsafe MatrixComplex operator /(Complex val, MatrixComplex matrix)
		{
			var result = new MatrixComplex(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			var matrixIpp = matrix.Vector ?? new VectorComplex(matrix.AsVector);
			IppAccessComplex.Binary(IppAccessComplex.ippsDivCRev_64fc, matrixIpp, val, result.Vector);
			return result;
		}

		#endregion operators

		/// <summary>
		/// Lets a real matrix be used wherever a MatrixComplex is expected; the
		/// VectorDouble-to-VectorComplex cast does the element conversion, and size and layout are
		/// kept.
		/// </summary>
		public static implicit operator MatrixComplex(Matrix<double> realMatrix)
		{
			var realMatrixVector = (VectorComplex)new VectorDouble(realMatrix.AsVector);
			return new MatrixComplex(realMatrixVector, realMatrix.RowCount, realMatrix.ColumnCount, realMatrix.Layout);
		}

		/// <summary>
		/// Returns the real part of each element as a new real matrix in the same layout.
		/// </summary>
		public unsafe MatrixDouble RealPart()
		{
			var matrix = new MatrixDouble(RowCount, ColumnCount, Layout);
			if (Vector != null)
				IppAccessComplex.Convert(IppAccessComplex.ippsReal_64fc, Vector, matrix.Vector);
			else
				IppAccessComplex.Convert(IppAccessComplex.ippsReal_64fc, new VectorComplex(AsVector), matrix.Vector);
			return matrix;
		}

		public unsafe MatrixDouble ImagPart()
		{
			var matrix = new MatrixDouble(RowCount, ColumnCount, Layout);
			if (Vector != null)
				IppAccessComplex.Convert(IppAccessComplex.ippsImag_64fc, Vector, matrix.Vector);
			else
				IppAccessComplex.Convert(IppAccessComplex.ippsImag_64fc, new VectorComplex(AsVector), matrix.Vector);
			return matrix;
		}

		/// <summary>
		/// Returns |z| for each element, e.g. 3+4i gives 5.
		/// </summary>
		public unsafe MatrixDouble Magnitude()
		{
			var matrix = new MatrixDouble(RowCount, ColumnCount, Layout);
			if (Vector != null)
				IppAccessComplex.Convert(IppAccessComplex.ippsMagnitude_64fc, Vector, matrix.Vector);
			else
				IppAccessComplex.Convert(IppAccessComplex.ippsMagnitude_64fc, new VectorComplex(AsVector), matrix.Vector);
			return matrix;
		}

		/// <summary>
		/// Returns each element's angle as computed by ippsPhase, e.g. 0+1i gives pi/2.
		/// </summary>
		public unsafe MatrixDouble Phase()
		{
			var matrix = new MatrixDouble(RowCount, ColumnCount, Layout);
			if (Vector != null)
				IppAccessComplex.Convert(IppAccessComplex.ippsPhase_64fc, Vector, matrix.Vector);
			else
				IppAccessComplex.Convert(IppAccessComplex.ippsPhase_64fc, new VectorComplex(AsVector), matrix.Vector);
			return matrix;
		}

		/// <summary>
		/// Returns re² + im² for each element, the squared magnitude, e.g. 3+4i gives 25.
		/// </summary>
		public unsafe MatrixDouble Power()
		{
			var matrix = new MatrixDouble(RowCount, ColumnCount, Layout);
			if (Vector != null)
				IppAccessComplex.Convert(IppAccessComplex.ippsPowerSpectr_64fc, Vector, matrix.Vector);
			else
				IppAccessComplex.Convert(IppAccessComplex.ippsPowerSpectr_64fc, new VectorComplex(AsVector), matrix.Vector);
			return matrix;
		}

		/// <summary>
		/// Compares size and then every element by logical (row, column) through GetValueNoCheck,
		/// so layout is ignored: a row-major and a column-major matrix holding the same values are
		/// equal.
		/// </summary>
		public static bool Equals(Matrix<Complex> op1, Matrix<Complex> op2)
		{
			// The object casts force a plain reference comparison instead of any overloaded == on
			// these types.
			if ((object)op1 == (object)op2) // don't forget that this will only check true references!
				return true;

			if (op1 == null || op2 == null)
				return false;

			if (op1.RowCount != op2.RowCount || op1.ColumnCount != op2.ColumnCount)
				return false;

			for (int row = 0; row < op1.RowCount; row++)
			{
				for (int col = 0; col < op1.ColumnCount; col++)
				{
					if (op1.GetValueNoCheck(row, col) != op2.GetValueNoCheck(row, col))
						return false;
				}
			}

			return true;
		}

		public bool Equals(Matrix<Complex> other)
		{
			return Equals(this, other);
		}

		public static bool operator ==(MatrixComplex op1, Matrix<Complex> op2)
		{
			return Equals(op1, op2);
		}

		public static bool operator ==(Matrix<Complex> op1, MatrixComplex op2)
		{
			return Equals(op1, op2);
		}

		public static bool operator ==(MatrixComplex op1, MatrixComplex op2)
		{
			return Equals(op1, op2);
		}

		public static bool operator !=(MatrixComplex op1, Matrix<Complex> op2)
		{
			return !Equals(op1, op2);
		}

		public static bool operator !=(MatrixComplex op1, MatrixComplex op2)
		{
			return !Equals(op1, op2);
		}

		public static bool operator !=(Matrix<Complex> op1, MatrixComplex op2)
		{
			return !Equals(op1, op2);
		}

		/// <summary>
		/// Conjugates every element into new storage, e.g. 1+2i becomes 1-2i.
		/// </summary>
		public unsafe MatrixComplex Conjugate()
		{
			var result = new MatrixComplex(RowCount, ColumnCount, Layout);
			if (Vector != null)
				IppAccessComplex.Unary(IppAccessComplex.ippsConj_64fc, Vector, result.Vector);
			else
				IppAccessComplex.Unary(IppAccessComplex.ippsConj_64fc, new VectorComplex(AsVector), result.Vector);
			return result;
		}

		/// <summary>
		/// Transpose only reinterprets the existing elements, and Conjugate then writes them to new
		/// storage, so the result never shares elements with this matrix.
		/// </summary>
		public MatrixComplex ConjugateTranspose()
		{
			return Transpose().Conjugate();
		}

		public Complex Determinant()
		{
			return MatrixMath.Determinant(this, true);
		}

		/// <summary>
		/// Only square matrices are accepted; the MatrixMath result is wrapped so callers get a
		/// MatrixComplex.
		/// </summary>
		public MatrixComplex Inverse()
		{
			if (RowCount != ColumnCount) throw new InvalidOperationException("Matrix must be square to calculate Inverse()");
			return new MatrixComplex(MatrixMath.Inverse(this, true));
		}

		public MatrixComplex ShallowCopy() { return ShallowCopyProtected() as MatrixComplex; }
		public MatrixComplex DeepCopy() { return DeepCopyProtected() as MatrixComplex; }
		public MatrixComplex DeepCopy(MatrixLayout layout) { return DeepCopyProtected(layout) as MatrixComplex; }
		public MatrixComplex DeepCopy(Slice rowSlice, Slice columnSlice) { return DeepCopyProtected(rowSlice, columnSlice) as MatrixComplex; }
		public MatrixComplex DeepCopy(IList<int> rowIndices, IList<int> columnIndices) { return DeepCopyProtected(rowIndices, columnIndices) as MatrixComplex; }
		public MatrixComplex DeepenThisCopy() { return DeepenThisCopyProtected() as MatrixComplex; }
		public MatrixComplex Reorganize(int rowCount, int columnCount) { return ReorganizeProtected(rowCount, columnCount) as MatrixComplex; }
		public MatrixComplex Transpose() { return TransposeProtected() as MatrixComplex; }

		/// <summary>
		/// The shallow copy is built from this matrix's AsVector through the IMatrix constructor,
		/// so it reads the same elements instead of copying them.
		/// </summary>
		protected override IMatrix ShallowCopyProtected()
		{
			return new MatrixComplex(this);
		}

		protected override IMatrix DeepCopyProtected()
		{
			return new MatrixComplex(AsVector.DeepCopy() as Vector<Complex>, RowCount, ColumnCount, Layout);
		}

		/// <summary>
		/// The base class performs the layout conversion; the result is then wrapped so the
		/// returned type is MatrixComplex.
		/// </summary>
		protected override IMatrix DeepCopyProtected(MatrixLayout layout)
		{
			return new MatrixComplex(base.DeepCopyProtected(layout) as Matrix<Complex>);
		}

		/// <summary>
		/// Copies a strided sub-block: each slice gives a start index, a count and a step, e.g. a
		/// row slice starting at 1 with stride 2 and length 2 takes rows 1 and 3.
		/// </summary>
		protected override IMatrix DeepCopyProtected(Slice rowSlice, Slice columnSlice)
		{
			var result = new MatrixComplex(rowSlice.Length(RowCount), columnSlice.Length(ColumnCount), Layout);
			int actualRow = rowSlice.First(RowCount);
			for (int row = 0; row < result.RowCount; row++)
			{
				// The column start is reset for every row so that each row walks the same columns.
				int actualCol = columnSlice.First(ColumnCount);
				for (int col = 0; col < result.ColumnCount; col++)
				{
					result[row, col] = this[actualRow, actualCol];
					actualCol += columnSlice.Stride;
				}
				actualRow += rowSlice.Stride;
			}
			return result;
		}

		/// <summary>
		/// Picks rows and columns by explicit index lists, in the order given; a repeated index
		/// repeats that row or column in the result.
		/// </summary>
		protected override IMatrix DeepCopyProtected(IList<int> rowIndices, IList<int> columnIndices)
		{
			if (rowIndices == null)
				throw new ArgumentNullException("rowIndices");
			if (columnIndices == null)
				throw new ArgumentNullException("columnIndices");

			var result = new MatrixComplex(rowIndices.Count, columnIndices.Count, Layout);

			for (int row = 0; row < rowIndices.Count; row++)
			{
				for (int col = 0; col < columnIndices.Count; col++)
					result[row, col] = this[rowIndices[row], columnIndices[col]];
			}
			return result;
		}

		/// <summary>
		/// Replaces this matrix's storage with a deep copy so that it no longer shares elements
		/// with shallow copies; it returns itself, not a new matrix.
		/// </summary>
		protected override IMatrix DeepenThisCopyProtected()
		{
			AsVector = AsVector.DeepCopy();
			return this;
		}

		/// <summary>
		/// Reads the same flat element sequence with new row and column counts in the same layout,
		/// e.g. a row-major 2x3 becomes a 3x2 whose rows are consecutive pairs.
		/// </summary>
		protected override IMatrix ReorganizeProtected(int rowCount, int columnCount)
		{
			return new MatrixComplex(AsVector, rowCount, columnCount, Layout);
		}

		/// <summary>
		/// Keeps the flat element order and swaps the counts while flipping the layout, which puts
		/// source element (r, c) at (c, r) without moving any element.
		/// </summary>
		protected override IMatrix TransposeProtected()
		{
			if (Layout == MatrixLayout.ColumnMajor)
				return new MatrixComplex(AsVector, ColumnCount, RowCount, MatrixLayout.RowMajor);
			else
				return new MatrixComplex(AsVector, ColumnCount, RowCount, MatrixLayout.ColumnMajor);
		}

		/// <summary>
		/// Any object that is not a Matrix&lt;Complex&gt; becomes null here, and the static Equals
		/// then returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			var matrix = obj as Matrix<Complex>;
			return Equals(this, matrix); // handles nulls nicely
		}

		/// <summary>
		/// Hashes at most the top-left 2x2 elements, which stays consistent with Equals because
		/// equal matrices share those elements; an empty matrix gets 1234.
		/// </summary>
		public override int GetHashCode()
		{
			int rows = 2, cols = 2;
			if (rows > RowCount) rows = RowCount;
			if (cols > ColumnCount) cols = ColumnCount;
			int code = 1234;
			for (int row = 0; row < rows; row++)
			{
				for (int col = 0; col < cols; col++)
				{
					// just use the real and imag parts of the complex number
					code = code ^ GetValueNoCheck(row, col).Real.GetHashCode();
					code = code ^ GetValueNoCheck(row, col).Imag.GetHashCode();
				}
			}
			return code;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Text;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Matrix containing complex valued single precision floating point elements.
	/// </summary>
	public class MatrixComplexSingle : Matrix<ComplexSingle>, IMatrix<ComplexSingle>, IMatrix
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MatrixComplexSingle"/> class.
		/// </summary>
		/// <param name="matrixBase">The generated matrix base class.</param>
		public MatrixComplexSingle(IMatrix<ComplexSingle> matrixBase)
			: base(matrixBase.AsVector, matrixBase.RowCount, matrixBase.ColumnCount, matrixBase.Layout)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="MatrixComplexSingle"/> class.
		/// </summary>
		/// <param name="rows">The number of matrix rows.</param>
		/// <param name="columns">The number of matrix columns.</param>
		public MatrixComplexSingle(int rows, int columns)
			: base(rows, columns)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="MatrixComplexSingle"/> class.
		/// </summary>
		/// <param name="rows">The number of matrix rows.</param>
		/// <param name="columns">The number of matrix columns.</param>
		/// <param name="layout">The element layout in memory.</param>
		public MatrixComplexSingle(int rows, int columns, MatrixLayout layout)
			: base(rows, columns, layout)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="MatrixComplexSingle"/> class with the specified 2-D array.
		/// </summary>
		/// <param name="data">A two dimensional array containing the matrix elements to be loaded.</param>
		public MatrixComplexSingle(ComplexSingle[,] data)
			: base(data)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="MatrixComplexSingle"/> class with the specified 2-D array elements stored in the specified layout.
		/// </summary>
		/// <param name="data">A two dimensional array containing the matrix elements to be loaded.</param>
		/// <param name="layout">The layout used to store the array elements.</param>
		public MatrixComplexSingle(ComplexSingle[,] data, MatrixLayout layout)
			: base(data, layout)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="MatrixComplexSingle"/> class with the specified 1-D array containing the elements laid out in column-major order using the specified dimensions.
		/// </summary>
		/// <param name="data">A one dimensional array containing the matrix elements to be loaded.</param>
		/// <param name="rows">The number of matrix rows.</param>
		/// <param name="columns">The number of matrix columns.</param>
		public MatrixComplexSingle(ComplexSingle[] data, int rows, int columns)
			: base(data, rows, columns)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="MatrixComplexSingle"/> class with the specified 1-D array containing the elements laid out using the specified dimensions and the specified layout.
		/// </summary>
		/// <param name="data">A one dimensional array containing the matrix elements to be loaded.</param>
		/// <param name="rows">The number of matrix rows.</param>
		/// <param name="columns">The number of matrix columns.</param>
		/// <param name="layout">The layout used to store the array elements.</param>
		public MatrixComplexSingle(ComplexSingle[] data, int rows, int columns, MatrixLayout layout)
			: base(data, rows, columns, layout)
		{ }

		/// <summary>
		/// Constructor to support the generic operators.
		/// </summary>
		/// <param name="vector">A vector.</param>
		/// <param name="rowCount">The number of matrix rows.</param>
		/// <param name="columnCount">The number of matrix columns.</param>
		/// <param name="layout">The element layout in memory.</param>
		public MatrixComplexSingle(IVector<ComplexSingle> vector, int rowCount, int columnCount, MatrixLayout layout)
			: base(vector, rowCount, columnCount, layout)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="MatrixComplexSingle"/> class from matrices of real and imaginary parts.
		/// </summary>
		/// <param name="realParts">A matrix containing the real parts of the elements.</param>
		/// <param name="imagParts">A matrix containing the imaginary parts of the elements.</param>
		public MatrixComplexSingle(Matrix<float> realParts, Matrix<float> imagParts)
			: base(realParts.RowCount, realParts.ColumnCount, realParts.Layout)
		{
			// Both part matrices must agree in shape and layout. Their flat storage is combined
			// element by element, so any mismatch would pair elements from different positions.
			if (realParts.RowCount != imagParts.RowCount || realParts.ColumnCount != imagParts.ColumnCount
				|| realParts.Layout != imagParts.Layout)
			{
				throw new ArgumentException("Real parts matrix and imaginary parts matrix must have same dimensions and layout");
			}

			// The direct path reads each part's own contiguous vector. When either vector is null,
			// both parts are first rebuilt as VectorFloat from AsVector, so the conversion always
			// gets two concrete float vectors.
			if (realParts.Vector != null && imagParts.Vector != null)
			{
				// The real and imaginary parts are interleaved into this matrix's storage. That
				// storage was sized by the base constructor from the real part's row count, column
				// count and layout.
				IppAccessComplexSingle.Convert(realParts.Vector, imagParts.Vector, Vector);
			}
			else
			{
				IppAccessComplexSingle.Convert(new VectorFloat(realParts.AsVector), new VectorFloat(imagParts.AsVector), this.Vector);
			}
		}

		#endregion

		#region Operators

		/// <summary>
		/// Helper method for implementing the two matrix binary operators.
		/// </summary>
		/// <param name="function">The Delegate for the host language library routine that gets called to compute the operation.</param>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>The result of the operation.</returns>
		private static MatrixComplexSingle OperatorHelper(IppAccessComplexSingle.BinaryFunction function, Matrix<ComplexSingle> op1, Matrix<ComplexSingle> op2)
		{
			// Element-wise operations need identical shapes. Layout alone may differ, because it
			// is reconciled below.
			if (op1.RowCount != op2.RowCount || op1.ColumnCount != op2.ColumnCount)
			{
				throw new ArgumentException("The two matrices must have same number of rows and columns");
			}

			// The native routine walks both flat buffers in the same order. If op2 were stored in
			// the other layout, element k of each buffer would sit at different (row, column)
			// positions, so op2 is copied into op1's layout first.
			if (op1.Layout != op2.Layout)
			{
				op2 = op2.DeepCopy(op1.Layout) as Matrix<ComplexSingle>;
			}

			// The result always takes op1's shape and layout, and this helper never writes to
			// either operand.
			var returnMatrix = new MatrixComplexSingle(op1.RowCount, op1.ColumnCount, op1.Layout);
			// When an operand has no concrete Vector, its AsVector contents are wrapped in a new
			// VectorComplexSingle so the native call has a complete buffer to read.
			Vector<ComplexSingle> v1 = (op1.Vector != null)
				? op1.Vector
				: new VectorComplexSingle(op1.AsVector);
			Vector<ComplexSingle> v2 = (op2.Vector != null)
				? op2.Vector
				: new VectorComplexSingle(op2.AsVector);

			// The operands are passed as v2 then v1, not op1 then op2. For addition the order
			// makes no difference. For subtraction it decides the sign of the result, so changing
			// it would flip op1 - op2 into op2 - op1 for every subtraction operator.
			IppAccessComplexSingle.Binary(function, v2, v1, returnMatrix.Vector);
			return returnMatrix;
		}

		/// <summary>
		/// Matrix Positive operator.
		/// </summary>
		/// <param name="operand">An operand.</param>
		/// <returns>The operand.</returns>
		public static MatrixComplexSingle operator +(MatrixComplexSingle operand)
		{
			// Unary plus returns a deep copy rather than the operand itself, so the caller can
			// change the result without affecting the operand.
			return operand.DeepCopy();
		}

		/// <summary>
		/// Matrix addition operator.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator +
			(MatrixComplexSingle op1, Matrix<ComplexSingle> op2)
		{
			return OperatorHelper(IppAccessComplexSingle.ippsAdd_32fc, op1, op2);
		}

		/// <summary>
		/// Matrix addition operator.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator +
			(Matrix<ComplexSingle> op1, MatrixComplexSingle op2)
		{
			return OperatorHelper(IppAccessComplexSingle.ippsAdd_32fc, op1, op2);
		}

		/// <summary>
		/// Matrix addition operator.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator +
			(MatrixComplexSingle op1, MatrixComplexSingle op2)
		{
			return OperatorHelper(IppAccessComplexSingle.ippsAdd_32fc, op1, op2);
		}

		/// <summary>
		/// Matrix scalar addition operator.
		/// </summary>
		/// <param name="matrix">A matrix operand.</param>
		/// <param name="val">A scalar operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator +
			(MatrixComplexSingle matrix, ComplexSingle val)
		{
			// Each scalar operator builds a new result with the operand's shape and layout. The
			// scalar is applied to every element in storage order, so layout has no effect on the
			// result.
			var returnMatrix = new MatrixComplexSingle(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			Vector<ComplexSingle> v = (matrix.Vector != null)
				? matrix.Vector
				: new VectorComplexSingle(matrix.AsVector);
			IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsAddC_32fc, v, val, returnMatrix.Vector);
			return returnMatrix;
		}

		/// <summary>
		/// Matrix scalar addition operator.
		/// </summary>
		/// <param name="val">A scalar operand.</param>
		/// <param name="matrix">A matrix operand.</param>
		/// <returns>The result of the operation.</returns>
		public static MatrixComplexSingle operator +
			(ComplexSingle val, MatrixComplexSingle matrix)
		{
			// Complex addition is commutative, so the scalar-first form reuses the matrix-first
			// form.
			return matrix + val;
		}

		/// <summary>
		/// Matrix negative operator.
		/// </summary>
		/// <param name="operand">An operand.</param>
		/// <returns>The result of the of the operation.</returns>
		public static MatrixComplexSingle operator -(MatrixComplexSingle operand)
		{
			// Negation is computed as zero minus each element by way of the reversed scalar
			// subtraction. Every element e becomes 0 - e; for example, 3+2i becomes -3-2i.
			return ComplexSingle.Zero - operand;
		}

		/// <summary>
		/// Matrix substraction operator.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator -
			(MatrixComplexSingle op1, Matrix<ComplexSingle> op2)
		{
			return OperatorHelper(IppAccessComplexSingle.ippsSub_32fc, op1, op2);
		}

		/// <summary>
		/// Matrix subtraction operator.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator -
			(Matrix<ComplexSingle> op1, MatrixComplexSingle op2)
		{
			return OperatorHelper(IppAccessComplexSingle.ippsSub_32fc, op1, op2);
		}

		/// <summary>
		/// Matrix subtraction operator.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator -
			(MatrixComplexSingle op1, MatrixComplexSingle op2)
		{
			return OperatorHelper(IppAccessComplexSingle.ippsSub_32fc, op1, op2);
		}

		/// <summary>
		/// Matrix scalar subtraction operator.
		/// </summary>
		/// <param name="matrix">A matrix operand.</param>
		/// <param name="val">A scalar operand.</param>
		/// <returns>The result of the operation.</returns>
		public static MatrixComplexSingle operator -
			(MatrixComplexSingle matrix, ComplexSingle val)
		{
			// Subtracting a scalar is done by adding its negation. For example, m - (1+1i) adds
			// -1-1i to every element.
			return matrix + (-val);
		}

		/// <summary>
		/// Matrix scalar subtraction operator.
		/// </summary>
		/// <param name="val">A scalar operand.</param>
		/// <param name="matrix">A matrix operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator -
			(ComplexSingle val, MatrixComplexSingle matrix)
		{
			var returnMatrix = new MatrixComplexSingle(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			Vector<ComplexSingle> v = (matrix.Vector != null)
				? matrix.Vector
				: new VectorComplexSingle(matrix.AsVector);
			// The reversed form computes val - element for each element, which is the reverse of
			// matrix - val. For example, with val = 5 and an element of 2+1i, the result is 3-1i.
			IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsSubCRev_32fc, v, val, returnMatrix.Vector);
			return returnMatrix;
		}

		/// <summary>
		/// Matrix multiplication operator.
		/// </summary>
		/// <param name="matrix1">A matrix operand.</param>
		/// <param name="matrix2">A matrix operand.</param>
		/// <returns>The result of the operation.</returns>
		/// <exception cref="ArgumentException">
		/// The number of columns in matrix1 is not equal to the number of rows in matrix2.
		/// </exception>
		public static MatrixComplexSingle operator *
			(MatrixComplexSingle matrix1, Matrix<ComplexSingle> matrix2)
		{
			// The cast picks the Matrix<ComplexSingle> overload of MatrixMath.Multiply, so the
			// call does not resolve back to this operator.
			return MatrixMath.Multiply((Matrix<ComplexSingle>)matrix1, matrix2);
		}

		/// <summary>
		/// Matrix multiplication operator.
		/// </summary>
		/// <param name="matrix1">A matrix operand.</param>
		/// <param name="matrix2">A matrix operand.</param>
		/// <returns>The result of the operation.</returns>
		/// <exception cref="ArgumentException">
		/// The number of columns in matrix1 is not equal to the number of rows in matrix2.
		/// </exception>
		public static MatrixComplexSingle operator *
			(Matrix<ComplexSingle> matrix1, MatrixComplexSingle matrix2)
		{
			return MatrixMath.Multiply(matrix1, (Matrix<ComplexSingle>)matrix2);
		}

		/// <summary>
		/// Matrix multiplication operator.
		/// </summary>
		/// <param name="matrix1">A matrix operand.</param>
		/// <param name="matrix2">A matrix operand.</param>
		/// <returns>The result of the operation.</returns>
		/// <exception cref="ArgumentException">
		/// The number of columns in matrix1 is not equal to the number of rows in matrix2.
		/// </exception>
		public static MatrixComplexSingle operator *
			(MatrixComplexSingle matrix1, MatrixComplexSingle matrix2)
		{
			return MatrixMath.Multiply((Matrix<ComplexSingle>)matrix1, (Matrix<ComplexSingle>)matrix2);
		}

		/// <summary>
		/// Matrix multiplication operator.
		/// </summary>
		/// <param name="matrix">A matrix operand.</param>
		/// <param name="vector">A vector operand.</param>
		/// <returns>The result of the operation.</returns>
		/// <exception cref="ArgumentException">
		/// The number of columns in matrix is not equal to the number of elements in vector.
		/// </exception>
		public static VectorComplexSingle operator *
			(MatrixComplexSingle matrix, Vector<ComplexSingle> vector)
		{
			return MatrixMath.Multiply((Matrix<ComplexSingle>)matrix, vector);
		}

		/// <summary>
		/// Matrix scalar multiplication operator.
		/// </summary>
		/// <param name="matrix">A matrix operand.</param>
		/// <param name="val">A scalar operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator *
			(MatrixComplexSingle matrix, ComplexSingle val)
		{
			var returnMatrix = new MatrixComplexSingle(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			Vector<ComplexSingle> v = (matrix.Vector != null)
				? matrix.Vector
				: new VectorComplexSingle(matrix.AsVector);
			// Scalar multiplication is commutative, so the scalar-first operator below delegates
			// here.
			IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsMulC_32fc, v, val, returnMatrix.Vector);
			return returnMatrix;
		}

		/// <summary>
		/// Matrix scalar multiplication operator.
		/// </summary>
		/// <param name="val">A scalar operand.</param>
		/// <param name="matrix">A matrix operand.</param>
		/// <returns>The result of the operation.</returns>
		public static MatrixComplexSingle operator *
			(ComplexSingle val, MatrixComplexSingle matrix)
		{
			return matrix * val;
		}

		/// <summary>
		/// Matrix scalar division operator.
		/// </summary>
		/// <param name="matrix">A matrix operand.</param>
		/// <param name="val">A scalar operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator /
			(MatrixComplexSingle matrix, ComplexSingle val)
		{
			var returnMatrix = new MatrixComplexSingle(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			Vector<ComplexSingle> v = (matrix.Vector != null)
				? matrix.Vector
				: new VectorComplexSingle(matrix.AsVector);
			// This divides each element by val. Division is not commutative, so the scalar-first
			// form needs its own reversed routine.
			IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsDivC_32fc, v, val, returnMatrix.Vector);
			return returnMatrix;
		}

		/// <summary>
		/// Matrix scalar division operator.
		/// </summary>
		/// <param name="val">A scalar operand.</param>
		/// <param name="matrix">A matrix operand.</param>
		/// <returns>The result of the operation.</returns>
		public static unsafe MatrixComplexSingle operator /
			(ComplexSingle val, MatrixComplexSingle matrix)
		{
			var returnMatrix = new MatrixComplexSingle(matrix.RowCount, matrix.ColumnCount, matrix.Layout);
			Vector<ComplexSingle> v = (matrix.Vector != null)
				? matrix.Vector
				: new VectorComplexSingle(matrix.AsVector);
			// The reversed form computes val / element for each element. For example, with val = 4
			// and an element of 2, the result is 2.
			IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsDivCRev_32fc, v, val, returnMatrix.Vector);
			return returnMatrix;
		}
		#endregion

		#region Implicit Casts
		/// <summary>
		/// Defines an implicit conversion of a real matrix to a MatrixComplexSingle
		/// where the MatrixComplexSingle imaginary elements are all zero.
		/// </summary>
		/// <param name="realMatrix">A real matrix.</param>
		public static implicit operator MatrixComplexSingle(Matrix<float> realMatrix)
		{
			// The real matrix's elements are copied into a new VectorFloat before conversion, so
			// the resulting complex matrix does not share storage with realMatrix.
			var zeroVector = new VectorFloat(realMatrix.AsVector) as Vector<float>;
			return new MatrixComplexSingle((VectorComplexSingle)zeroVector, realMatrix.RowCount,
				realMatrix.ColumnCount, realMatrix.Layout);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns the real part of the complex number.
		/// </summary>
		public unsafe MatrixFloat RealPart()
		{
			// Each extractor returns a new float matrix with this matrix's shape and layout.
			// Element positions therefore match one to one, and this matrix is left unchanged.
			var returnMatrix = new MatrixFloat(RowCount, ColumnCount, Layout);
			if (Vector != null)
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsReal_32fc, Vector, returnMatrix.Vector);
			}
			else
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsReal_32fc,
					new VectorComplexSingle(AsVector), returnMatrix.Vector);
			}
			return returnMatrix;
		}

		/// <summary>
		/// Returns the imaginary part of the complex number.
		/// </summary>
		public unsafe MatrixFloat ImagPart()
		{
			var returnMatrix = new MatrixFloat(RowCount, ColumnCount, Layout);
			if (Vector != null)
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsImag_32fc, Vector, returnMatrix.Vector);
			}
			else
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsImag_32fc,
					new VectorComplexSingle(AsVector), returnMatrix.Vector);
			}

			return returnMatrix;
		}

		/// <summary>
		/// Returns the matrix containing the magnitudes of each element of the matrix.
		/// </summary>
		public unsafe MatrixFloat Magnitude()
		{
			var returnMatrix = new MatrixFloat(RowCount, ColumnCount, Layout);
			if (Vector != null)
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsMagnitude_32fc, Vector, returnMatrix.Vector);
			}
			else
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsMagnitude_32fc,
					new VectorComplexSingle(AsVector), returnMatrix.Vector);
			}
			return returnMatrix;
		}

		/// <summary>
		/// Returns the matrix containing the phase angles in radians of each element of the matrix.
		/// </summary>
		public unsafe MatrixFloat Phase()
		{
			// Phase is returned in radians, one angle per element.
			var returnMatrix = new MatrixFloat(RowCount, ColumnCount, Layout);
			if (Vector != null)
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsPhase_32fc, Vector, returnMatrix.Vector);
			}
			else
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsPhase_32fc,
					new VectorComplexSingle(AsVector), returnMatrix.Vector);
			}
			return returnMatrix;
		}

		/// <summary>
		/// Returns the matrix containing the squares of the magnitude of each element of the matrix.
		/// </summary>
		public unsafe MatrixFloat Power()
		{
			// Power is the squared magnitude of each element. For example, 3+4i gives 25, where
			// Magnitude gives 5.
			var returnMatrix = new MatrixFloat(RowCount, ColumnCount, Layout);
			if (Vector != null)
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsPowerSpectr_32fc, Vector, returnMatrix.Vector);
			}
			else
			{
				IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsPowerSpectr_32fc,
					new VectorComplexSingle(AsVector), returnMatrix.Vector);
			}

			return returnMatrix;
		}

		#endregion

		#region System.IEquatable<T> Methods

		/// <summary>
		/// Static method for comparing matrices for value equality.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>True if the matrices are value equal, otherwise False.</returns>
		public static bool Equals(Matrix<ComplexSingle> op1, Matrix<ComplexSingle> op2)
		{
			// The reference check also covers the case where both arguments are null, which counts
			// as equal.
			if (ReferenceEquals(op1, op2))
			{
				return true;
			}

			// Because the reference check comes first, this branch is reached only when exactly
			// one argument is null.
			if (op1 == null || op2 == null)
			{
				return false;
			}

			// Layout is not compared. Two matrices with the same values in different layouts are
			// equal, because elements are compared by (row, column) and not by storage position.
			if (op1.RowCount != op2.RowCount || op1.ColumnCount != op2.ColumnCount)
			{
				return false;
			}

			for (int r = 0; r < op1.RowCount; ++r)
			{
				for (int c = 0; c < op1.ColumnCount; ++c)
				{
					// Comparison is exact on both the real and imaginary components, with no
					// tolerance. A result computed along a different path may therefore compare
					// unequal.
					if (op1.GetValueNoCheck(r, c) != op2.GetValueNoCheck(r, c))
					{
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Indicates whether the current matrix is equal to another matrix of the same type.
		/// </summary>
		/// <param name="other">A matrix to compare with this matrix.</param>
		/// <returns>True if the two matrices are value equal, false otherwise.</returns>
		public bool Equals(Matrix<ComplexSingle> other)
		{
			// This delegates to the static overload so that all equality entry points share one
			// null and shape rule.
			return Equals(this, other);
		}

		/// <summary>
		/// Static method for comparing matrices for value equality.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>True if the matrices are value equal, otherwise False.</returns>
		public static bool operator ==(MatrixComplexSingle op1, Matrix<ComplexSingle> op2)
		{
			return Equals(op1, op2);
		}

		/// <summary>
		/// Static method for comparing matrices for value equality.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>True if the matrices are value equal, otherwise False.</returns>
		public static bool operator ==(Matrix<ComplexSingle> op1, MatrixComplexSingle op2)
		{
			return Equals(op1, op2);
		}

		/// <summary>
		/// Static method for comparing matrices for value equality.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>True if the matrices are value equal, otherwise False.</returns>
		public static bool operator ==(MatrixComplexSingle op1, MatrixComplexSingle op2)
		{
			return Equals(op1, op2);
		}

		/// <summary>
		/// Static method for comparing matrices for value inequality.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>False if the matrices are value equal, otherwise True.</returns>
		public static bool operator !=(MatrixComplexSingle op1, Matrix<ComplexSingle> op2)
		{
			return !Equals(op1, op2);
		}

		/// <summary>
		/// Static method for comparing matrices for value inequality.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>False if the matrices are value equal, otherwise True.</returns>
		public static bool operator !=(Matrix<ComplexSingle> op1, MatrixComplexSingle op2)
		{
			return !Equals(op1, op2);
		}

		/// <summary>
		/// Static method for comparing matrices for value inequality.
		/// </summary>
		/// <param name="op1">The first operand.</param>
		/// <param name="op2">The second operand.</param>
		/// <returns>False if the matrices are value equal, otherwise True.</returns>
		public static bool operator !=(MatrixComplexSingle op1, MatrixComplexSingle op2)
		{
			return !Equals(op1, op2);
		}

		#endregion

		#region Matrix Functions

		/// <summary>
		/// Generates a complex conjugate matrix.
		/// </summary>
		/// <returns>Returns a matrix with elements of complex conjugate values of the current matrix.</returns>
		public unsafe MatrixComplexSingle Conjugate()
		{
			var returnMatrix = new MatrixComplexSingle(RowCount, ColumnCount, Layout);
			if (Vector != null)
			{
				IppAccessComplexSingle.Unary(IppAccessComplexSingle.ippsConj_32fc, Vector, returnMatrix.Vector);
			}
			else
			{
				IppAccessComplexSingle.Unary(IppAccessComplexSingle.ippsConj_32fc,
					new VectorComplexSingle(AsVector), returnMatrix.Vector);
			}

			return returnMatrix;
		}

		/// <summary>
		/// Generates a complex conjugate transposed matrix.
		/// </summary>
		/// <returns>Returns a matrix with elements of complex conjugated values of the transpose of the current matrix.</returns>
		public MatrixComplexSingle ConjugateTranspose()
		{
			// The transpose shares storage with this matrix, but Conjugate writes into a new
			// matrix, so the returned matrix never aliases this one.
			return this.Transpose().Conjugate();
		}

		/// <summary>
		/// Generates a shallow copy of the matrix.
		/// </summary>
		public new MatrixComplexSingle ShallowCopy()
		{
            // The copy shares element storage with this matrix. Writes through either one are
            // visible in both until DeepenThisCopy is called.
            return ShallowCopyProtected() as MatrixComplexSingle;
		}

		/// <summary>
		/// Generates a deep copy of the matrix.
		/// </summary>
		public new MatrixComplexSingle DeepCopy()
		{
            return DeepCopyProtected() as MatrixComplexSingle;
		}

		/// <summary>
		/// Generates a deep copy of the matrix stored in the specified layout.
		/// </summary>
		/// <param name="layout">The layout that the data elements should be stored in.</param>
		public new MatrixComplexSingle DeepCopy(MatrixLayout layout)
		{
            return DeepCopyProtected(layout) as MatrixComplexSingle;
		}

		/// <summary>
		/// Generates a deepcopy of the sub-matrix denoted by the specified ranges of rows and columns.
		/// </summary>
		/// <param name="rowSlice">The row slice defining the range of rows to return.</param>
		/// <param name="columnSlice">The column slice defining the range of columns to return.</param>
		public new MatrixComplexSingle DeepCopy(Slice rowSlice, Slice columnSlice)
		{
            return DeepCopyProtected(rowSlice, columnSlice) as MatrixComplexSingle;
		}

		/// <summary>
		/// Generates a deepcopy of the sub-matrix denoted by the specified ranges of rows and columns.
		/// </summary>
		/// <param name="rowIndices">The list of row positions to return.</param>
		/// <param name="columnIndices">The list of column positions to return.</param>
		public new MatrixComplexSingle DeepCopy(IList<int> rowIndices, IList<int> columnIndices)
		{
            return DeepCopyProtected(rowIndices, columnIndices) as MatrixComplexSingle;
		}

		/// <summary>
		/// Deepens the this copy of a matrix copied using the Shallow method.
		/// </summary>
		public new MatrixComplexSingle DeepenThisCopy()
		{
            return DeepenThisCopyProtected() as MatrixComplexSingle;
		}

		/// <summary>
		/// Reshapes the matrix.
		/// </summary>
		/// <param name="rowCount">The new row count.</param>
		/// <param name="columnCount">The new column count.</param>
		public new MatrixComplexSingle Reorganize(int rowCount, int columnCount)
		{
            // The new shape must hold the same element count. The result shares storage with this
            // matrix and keeps its layout.
            return ReorganizeProtected(rowCount, columnCount) as MatrixComplexSingle;
		}

		/// <summary>
		/// Generates a transposed matrix.
		/// </summary>
		public MatrixComplexSingle Transpose()
		{
            // The result shares element storage with this matrix. Writes through the transpose
            // change the original.
            return TransposeProtected() as MatrixComplexSingle;
		}

        #endregion

        #region Protected and Private Methods
        /// <summary>
        /// Generates a shallow copy of the matrix.
        /// </summary>
        /// <returns>The shallow copy of the matrix.</returns>
        protected override IMatrix ShallowCopyProtected()
        {
            // Wrapping the matrix itself reuses its AsVector, which is what makes this copy
            // shallow.
            return new MatrixComplexSingle(this);
        }

        /// <summary>
        /// Generates a deep copy of the matrix.
        /// </summary>
        /// <returns>The deep copy of the matrix.</returns>
        protected override IMatrix DeepCopyProtected()
        {
            // Only the element storage is duplicated. Shape and layout are carried over unchanged.
            return new MatrixComplexSingle((AsVector.DeepCopy() as Vector<ComplexSingle>), RowCount, ColumnCount, Layout);
        }

        /// <summary>
        /// Deep copies the matrix and changes the layout.
        /// </summary>
        /// <param name="layout">The layout that the data elements should be stored in.</param>
        /// <returns>The copied matrix.</returns>
        protected override IMatrix DeepCopyProtected(MatrixLayout layout)
        {
            // The base routine reorders the elements into the requested layout. The result is then
            // wrapped as this type so callers get a MatrixComplexSingle.
            return new MatrixComplexSingle(base.DeepCopyProtected(layout) as Matrix<ComplexSingle>);
        }

        /// <summary>
        /// Generates a deepcopy of the sub-matrix denoted by the specified ranges of rows and columns.
        /// </summary>
        /// <param name="rowSlice">The row slice defining the range of rows to return.</param>
        /// <param name="columnSlice">The column slice defining the range of columns to return.</param>
        protected override IMatrix DeepCopyProtected(Slice rowSlice, Slice columnSlice)
        {
            // The result size comes from each slice's length over the current dimension. For
            // example, rows 0 to 9 with stride 3 give rows 0, 3, 6 and 9, so four rows.
            var returnMatrix = new MatrixComplexSingle(
                    rowSlice.Length(RowCount), columnSlice.Length(ColumnCount), Layout);
            // The source row starts at the slice's first index and advances by the stride once per
            // result row, after the inner column loop finishes.
            for (int r = 0, row = rowSlice.First(RowCount); r < returnMatrix.RowCount; ++r)
            {
                // The column start is reset for each row, so every result row reads the same set
                // of source columns.
                for (int c = 0, col = columnSlice.First(ColumnCount);
                    c < returnMatrix.ColumnCount; ++c)
                {
                    // Reading and writing go through the indexers, so both layouts are handled and
                    // the result keeps this matrix's layout.
                    returnMatrix[r, c] = this[row, col];
                    col += columnSlice.Stride;
                }
                row += rowSlice.Stride;
            }
            return returnMatrix;
        }

        /// <summary>
        /// Generates a deepcopy of the sub-matrix denoted by the specified ranges of rows and columns.
        /// </summary>
        /// <param name="rowIndices">The list of row positions to return.</param>
        /// <param name="columnIndices">The list of column positions to return.</param>
        protected override IMatrix DeepCopyProtected(IList<int> rowIndices, IList<int> columnIndices)
        {
            // Null lists are rejected up front. An empty list is allowed and produces a matrix
            // with zero rows or zero columns.
            if (rowIndices == null)
            {
                throw new ArgumentNullException("rowIndices");
            }

            if (columnIndices == null)
            {
                throw new ArgumentNullException("columnIndices");
            }

            // Indices may repeat or appear in any order. Each listed position is copied once per
            // occurrence, so [2, 0, 2] gives three rows.
            var returnMatrix = new MatrixComplexSingle(rowIndices.Count, columnIndices.Count, Layout);
            for (int r = 0; r < rowIndices.Count; ++r)
            {
                for (int c = 0; c < columnIndices.Count; ++c)
                {
                    returnMatrix[r, c] = this[rowIndices[r], columnIndices[c]];
                }
            }
            return returnMatrix;
        }

        /// <summary>
        /// Deepens the this copy of a matrix copied using the Shallow method.
        /// </summary>
        /// <returns>The deep copy of the matrix.</returns>
        protected override IMatrix DeepenThisCopyProtected()
        {
            // The matrix replaces its own shared storage with a private copy and returns itself.
            // After this call, writes no longer reach the matrix it was shallow-copied from.
            AsVector = AsVector.DeepCopy();
            return this;
        }

        /// <summary>
        /// Reshapes the matrix.
        /// </summary>
        /// <param name="rowCount">The new row count.</param>
        /// <param name="columnCount">The new column count.</param>
        protected override IMatrix ReorganizeProtected(int rowCount, int columnCount)
        {
            // No elements are moved. The same storage is reinterpreted with the new dimensions in
            // the same layout. For example, a column-major 2x3 reshaped to 3x2 reads the six
            // stored values in the same order.
            return new MatrixComplexSingle(AsVector, rowCount, columnCount, Layout);
        }

        /// <summary>
        /// Generates a transposed matrix.
        /// </summary>
        /// <returns>The transposed matrix sharing the elements of this matrix.</returns>
        protected override IMatrix TransposeProtected()
        {
            // Transposing swaps the dimensions and flips the layout over the same storage. Element
            // (r, c) of the original is then read as (c, r) with no data copied.
            if (Layout == MatrixLayout.ColumnMajor)
            {
                return new MatrixComplexSingle(AsVector, ColumnCount, RowCount, MatrixLayout.RowMajor);
            }
            else
            {
                return new MatrixComplexSingle(AsVector, ColumnCount, RowCount, MatrixLayout.ColumnMajor);
            }
        }

        #endregion

        #region Object overrides

        /// <summary>
        /// Indicates whether this instance is value equal to a specified object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>True if obj is a Matrix&lt;ComplexSingle&gt; value equal 
        /// to this instance; otherwise False.</returns>
        public override bool Equals(object obj)
        {
            // Any Matrix<ComplexSingle> can compare equal, not only a MatrixComplexSingle. Other
            // objects and null return false.
            Matrix<ComplexSingle> matrix = obj as Matrix<ComplexSingle>;
            if (matrix == null)
            {
                return false;
            }

            return Equals(this, matrix);
        }

        /// <summary>
        /// Returns the hash code for this matrix. 
        /// </summary>
        public override int GetHashCode()
        {
            // Only the top-left block, at most 2x2, is hashed, so the cost stays constant for
            // large matrices. Matrices that are equal have identical elements in that block, so
            // they always produce the same hash.
            int sampleRows = 2, sampleCols = 2;
            // If smaller than two, sample only 1 or two
            if (sampleRows > RowCount)
            {
                // Clamping keeps the sampling inside the matrix. A matrix with zero rows or zero
                // columns samples nothing and hashes to the seed value 1234.
                sampleRows = RowCount;
            }

            // If smaller than two, sample only 1 or two
            if (sampleCols > ColumnCount)
            {
                sampleCols = ColumnCount;
            }

            int hash = 1234;
            for (int rowIndex = 0; rowIndex < sampleRows; ++rowIndex)
            {
                for (int colIndex = 0; colIndex < sampleCols; ++colIndex)
                {
                    // Real and imaginary parts are mixed in separately using float hash codes. The
                    // hash therefore depends on the same exact component values that Equals
                    // compares.
                    hash ^= GetValueNoCheck(rowIndex, colIndex).Real.GetHashCode();
                    hash ^= GetValueNoCheck(rowIndex, colIndex).Imag.GetHashCode();
                }
            }
            return hash;
        }
        #endregion
    }
}

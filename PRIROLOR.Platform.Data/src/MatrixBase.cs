/*
 * Defines arithmetic operators for the matrix by reusing its element-wise Apply overloads, plus
 * explicit loops for matrix and matrix-vector products. Element arithmetic on T goes through the
 * shared Operator helpers, so these operators work for whatever T those helpers support. Every
 * result is a newly allocated matrix or vector, and neither operand is changed.
 */
using PRIROLOR.Platform.Data;

namespace PRIROLOR.Platform.Data
{
    public partial class Matrix<T>
    {
        /// <summary>
        /// Matrix addition. Operator can also handle combinations of matrix + scalar and scalar + matrix
        /// </summary>
        public static Matrix<T> operator +(Matrix<T> matrix1, IMatrix<T> matrix2)
        {
            // Apply checks that the dimensions match and allocates a row-major result; the cast
            // succeeds because that result is a Matrix<T>.
            return matrix1.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Add, matrix2) as Matrix<T>;
        }
        public static Matrix<T> operator +(Matrix<T> matrix, T constant)
        {
            return matrix.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Add, constant) as Matrix<T>;
        }
        public static Matrix<T> operator +(T constant, Matrix<T> matrix)
        {
            return matrix.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Add, constant) as Matrix<T>;
        }
        /// <summary>
        /// Matrix subtraction. Operator can also handle combinations of matrix - scalar and scalar - matrix
        /// </summary>
        public static Matrix<T> operator -(T constant, Matrix<T> matrix)
        {
            // Apply always passes the matrix element first and the constant second. So
            // constant-minus-matrix uses SubtractReverse, while matrix-minus-constant uses
            // Subtract.
            return matrix.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.SubtractReverse, constant) as Matrix<T>;
        }
        public static Matrix<T> operator -(Matrix<T> matrix, T constant)
        {
            return matrix.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Subtract, constant) as Matrix<T>;
        }
        public static Matrix<T> operator -(Matrix<T> matrix1, IMatrix<T> matrix2)
        {
            return matrix1.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Subtract, matrix2) as Matrix<T>;
        }
        /// <summary>
        /// Matrix multiplication. Operator can also handle combinations of matrix * scalar and scalar * matrix
        /// </summary>
        public static Matrix<T> operator *(Matrix<T> matrix1, IMatrix<T> matrix2)
        {
            // A 2x3 times a 3x4 gives a 2x4, and each entry sums 3 products.
            if (matrix1.ColumnCount != matrix2.RowCount)
            {
                throw new System.InvalidOperationException("Cannot perform multiplication. Number of columns in the first matrix must be equal to the number of rows in the second matrix");
            }
            Matrix<T> result = new Matrix<T>(matrix1.RowCount, matrix2.ColumnCount);
            for (int row = 0; row < result.RowCount; row++)
            {
                for (int col = 0; col < result.ColumnCount; col++)
                {
                    // Sums start from default(T), which is zero for the numeric types.
                    T sumprod = default(T);
                    for (int i = 0; i < matrix1.ColumnCount; i++)
                    {
                        // The left operand is read without checks because row and i stay within
                        // its bounds by construction. The right operand is an IMatrix<T>, so it
                        // uses its checked indexer.
                        T prod = PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Multiply(matrix1.GetValueNoCheck(row, i), matrix2[i, col]);
                        sumprod = PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Add(sumprod, prod);
                    }
                    result.SetValueNoCheck(row, col, sumprod);
                }
            }
            return result;
        }
        public static Vector<T> operator *(Matrix<T> matrix, IVector<T> vector)
        {
            if (matrix.ColumnCount != vector.Count)
            {
                throw new System.InvalidOperationException("Cannot perform multiplication between matrix and vector. Number of columns must be equal ti the number of vector elements");
            }
            // The result has one entry per matrix row, each the dot product of that row with the
            // vector.
            Vector<T> result = new Vector<T>(matrix.RowCount);
            for (int i = 0; i < result.Count; i++)
            {
                T sumprod = default(T);
                for (int j = 0; j < matrix.ColumnCount; j++)
                {
                    T prod = PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Multiply<T>(matrix[i, j], vector[j]);
                    sumprod = PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Add(sumprod, prod);
                }
                result[i] = sumprod;
            }
            return result;
        }
        public static Matrix<T> operator *(Matrix<T> matrix, T constant)
        {
            return matrix.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Multiply, constant) as Matrix<T>;
        }
        public static Matrix<T> operator *(T constant, Matrix<T> matrix)
        {
            return matrix.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Multiply, constant) as Matrix<T>;
        }
        /// <summary>
        /// Matrix division. Operator can also handle combinations of matrix / scalar and scalar / matrix
        /// </summary>
        public static Matrix<T> operator /(Matrix<T> matrix, T constant)
        {
            return matrix.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.Divide, constant) as Matrix<T>;
        }
        public static Matrix<T> operator /(T constant, Matrix<T> matrix)
        {
            // Mirrors subtraction: DivideReverse receives the matrix element first and the
            // constant second.
            return matrix.Apply(PRIROLOR.Platform.Utility.DotNETExtensions.System.Operator.DivideReverse, constant) as Matrix<T>;
        }
    }
}

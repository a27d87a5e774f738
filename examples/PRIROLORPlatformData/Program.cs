/*
 * Builds two vectors and two 2×2 matrices, runs them through the library's vector operators and
 * MatrixMath calls, and writes each result to the console through two helpers that turn a vector
 * or a matrix into text.
 */
using System;
using PRIROLOR.Platform.Data;

namespace PRIROLOR.Platform.Data.Example
{
    /// <summary>
    /// Uses the vector and matrix library as a caller would, and prints each result.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            VectorDouble a = new VectorDouble(new double[] { 1, 2, 3 });
            VectorDouble b = new VectorDouble(new double[] { 4, 5, 6 });
            Console.WriteLine("a + b = " + Text(a + b));
            Console.WriteLine("a * b = " + Text(a * b));

            // For A the determinant is 4·6 − 7·2 = 10, so A is invertible and the system A x = (1,
            // 2) has exactly one solution.
            MatrixDouble A = new MatrixDouble(new double[,] { { 4, 7 }, { 2, 6 } });
            MatrixDouble B = new MatrixDouble(new double[,] { { 1, 2 }, { 3, 4 } });
            Console.WriteLine("A B = " + Text(MatrixMath.Multiply(A, B)));
            Console.WriteLine("inverse of A = " + Text(MatrixMath.Inverse(A)));
            Console.WriteLine("det A = " + MatrixMath.Determinant(A));
            Console.WriteLine("A x = (1, 2): x = " + Text(MatrixMath.Solve(A, new MatrixDouble(new double[,] { { 1 }, { 2 } }))));

            dB100 level = dB100.FromPascal(1.0);
            Console.WriteLine("1 Pa = " + level.Value + " dB re 20 uPa");
        }

        static string Text(IVector<double> v)
        {
            return "(" + string.Join(", ", v) + ")";
        }

        static string Text(IMatrix<double> m)
        {
            string[] rows = new string[m.RowCount];
            for (int r = 0; r < m.RowCount; r++)
            {
                double[] row = new double[m.ColumnCount];
                for (int c = 0; c < m.ColumnCount; c++)
                    row[c] = Math.Round(m[r, c], 6);
                rows[r] = string.Join(", ", row);
            }
            // Rows are separated by "; " and entries by ", ", so B prints as [1, 2; 3, 4].
            return "[" + string.Join("; ", rows) + "]";
        }
    }
}

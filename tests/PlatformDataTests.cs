/*
 * xUnit tests for the vector and matrix types. They cover elementwise operators on dense and
 * strided vectors of double, float and complex values, slices that share storage against deep
 * copies that do not, dense and block-based large matrices, the MatrixMath routines, and the
 * helpers for decibel levels, degree-of-freedom text and persisted shapes. Each Fact builds small
 * inputs whose results were worked out by hand. The Near overloads compare values to nine decimal
 * places, checking shape first for vectors and matrices. No Fact shares state with another, so
 * they can run in any order.
 */
using System;
using System.Linq;
using PRIROLOR.Platform.Data;
using Xunit;

namespace beltavex.Tests
{
	/// <summary>
	/// The vector and matrix library on the IPP stand-in and the LAPACK hand-off.
	/// </summary>
	public class PlatformDataTests
	{
		/// <summary>
		/// Assert.Equal with a precision of 9 rounds both values to nine decimals before comparing,
		/// so rounding noise from the numeric routines passes while real differences fail.
		/// </summary>
		private static void Near(double expected, double actual)
		{
			Assert.Equal(expected, actual, 9);
		}

		/// <summary>
		/// Lengths are compared first, so a short result fails with a count mismatch instead of an
		/// index exception inside the loop.
		/// </summary>
		private static void Near(double[] expected, IVector<double> actual)
		{
			Assert.Equal(expected.Length, actual.Count);
			for (int i = 0; i < expected.Length; i++)
				Near(expected[i], actual[i]);
		}

		/// <summary>
		/// Elements are read through actual[r, c], so the check holds whatever the matrix's
		/// internal layout is.
		/// </summary>
		private static void Near(double[,] expected, IMatrix<double> actual)
		{
			Assert.Equal(expected.GetLength(0), actual.RowCount);
			Assert.Equal(expected.GetLength(1), actual.ColumnCount);
			for (int r = 0; r < actual.RowCount; r++)
				for (int c = 0; c < actual.ColumnCount; c++)
					Near(expected[r, c], actual[r, c]);
		}

		/// <summary>
		/// Complex values are compared part by part with the same nine-decimal rounding.
		/// </summary>
		private static void Near(Complex expected, Complex actual)
		{
			Near(expected.Real, actual.Real);
			Near(expected.Imag, actual.Imag);
		}

		[Fact]
		public void DoubleVectorsWithStridedOperands()
		{
			VectorDouble a = new VectorDouble(new double[] { 1, 2, 3 });
			// Every other element of 10, 0, 20, 0, 40: a strided view.
			VectorDouble b = new VectorDouble(new double[] { 10, 0, 20, 0, 40 }, 3, 0, 2);
			// b reads as 10, 20, 40, so the sums are 1+10, 2+20 and 3+40.
			Near(new double[] { 11, 22, 43 }, a + b);
			Near(new double[] { -9, -18, -37 }, a - b);
			Near(new double[] { 10, 40, 120 }, a * b);
			// The last element is 40 / 3, which is why the expected value is written as a
			// fraction.
			Near(new double[] { 10, 10, 40 / 3.0 }, b / a);
			// A scalar on the left is applied to each element: 10-1, 10-2, 10-3.
			Near(new double[] { 9, 8, 7 }, 10.0 - a);
			Near(new double[] { 1, 0.5, 1 / 3.0 }, 1.0 / a);
			// 10 + 40 + 120 = 170; the zeros skipped by the stride take no part.
			Near(1 * 10 + 2 * 20 + 3 * 40, a.DotProduct(b));
			// Add changes a in place, so afterwards a holds the sum.
			a.Add(b);
			Near(new double[] { 11, 22, 43 }, a);
		}

		[Fact]
		public void FloatVectors()
		{
			VectorFloat a = new VectorFloat(new float[] { 1, 2, 4 });
			VectorFloat b = new VectorFloat(new float[] { 2, 2, 2 });
			Assert.Equal(new float[] { 3, 4, 6 }, (a + b).ToArray());
			Assert.Equal(new float[] { 1, 0, -2 }, (b - a).ToArray());
			Assert.Equal(new float[] { 0.5f, 1, 2 }, (a / b).ToArray());
			// 1·2 + 2·2 + 4·2 = 14.
			Assert.Equal(14f, a.DotProduct(b));
		}

		[Fact]
		public void ComplexVectorsAndTheirViews()
		{
			VectorComplex a = new VectorComplex(new[] { new Complex(3, 4), new Complex(0, -2) });
			// With stride 2, b takes elements 0 and 2, so it reads as 1+i and 2.
			VectorComplex b = new VectorComplex(new[] { new Complex(1, 1), new Complex(0, 0), new Complex(2, 0) }, 2, 0, 2);
			VectorComplex sum = a + b;
			Near(new Complex(4, 5), sum[0]);
			Near(new Complex(2, -2), sum[1]);
			// (3+4i)(1+i) = 3 + 3i + 4i − 4 = −1 + 7i.
			Near(new Complex(-1, 7), (a * b)[0]);
			// (3+4i)/(1+i) = (3+4i)(1−i)/2 = (7+i)/2.
			Near(new Complex(3.5, 0.5), (a / b)[0]);
			Near(new double[] { 3, 0 }, a.RealPart());
			Near(new double[] { 4, -2 }, a.ImagPart());
			Near(new double[] { 5, 2 }, a.Magnitude());
			// −2i lies on the negative imaginary axis, so its phase is −π/2.
			Near(new double[] { Math.Atan2(4, 3), -Math.PI / 2 }, a.Phase());
			// Power is the squared magnitude: 9 + 16 = 25 and 0 + 4 = 4.
			Near(new double[] { 25, 4 }, a.Power());
			Near(new Complex(3, -4), a.Conjugate()[0]);
			// The expected value does not conjugate a: (−1+7i) + (−2i)(2) = −1 + 3i.
			Near(new Complex(3, 4) * new Complex(1, 1) + new Complex(0, -2) * 2, a.DotProduct(b));
		}

		[Fact]
		public void ComplexSingleVectors()
		{
			VectorComplexSingle a = new VectorComplexSingle(new[] { new ComplexSingle { Real = 3, Imag = 4 } });
			VectorComplexSingle b = new VectorComplexSingle(new[] { new ComplexSingle { Real = 1, Imag = 1 } });
			ComplexSingle product = (a * b)[0];
			Assert.Equal(-1f, product.Real);
			Assert.Equal(7f, product.Imag);
			Assert.Equal(5f, a.Magnitude()[0]);
			Assert.Equal(25f, a.Power()[0]);
			Assert.Equal(-4f, a.Conjugate()[0].Imag);
		}

		[Fact]
		public void SlicesAreViewsAndDeepCopiesAreDense()
		{
			VectorDouble v = new VectorDouble(new double[] { 0, 1, 2, 3, 4, 5, 6, 7 });
			// Slice(1, 4, 2) means start 1, four elements, step 2, so it picks 1, 3, 5, 7.
			VectorDouble odd = v[new Slice(1, 4, 2)];
			Near(new double[] { 1, 3, 5, 7 }, odd);
			// A slice of a slice composes: start 1 of odd is v[3], and step 2 in odd is step 4 in
			// v.
			VectorDouble inner = odd[new Slice(1, 2, 2)];
			Near(new double[] { 3, 7 }, inner);
			// A write through the nested view lands in v, which shows the views share storage.
			inner[0] = 30;
			Assert.Equal(30, v[3]);

			// A deep copy is dense, with offset 0 and stride 1, and writing to it leaves v
			// unchanged.
			VectorDouble copy = odd.DeepCopy();
			Assert.Equal(0, copy.ArrayOffset);
			Assert.Equal(1, copy.Stride);
			copy[0] = 100;
			Assert.Equal(1, v[1]);
			// The index array picks odd[3] = 7 and then odd[0] = 1, in the order given.
			Near(new double[] { 7, 1 }, odd.DeepCopy(new[] { 3, 0 }));
			// v has eight elements, so index 8 is one past the end.
			Assert.Throws<ArgumentOutOfRangeException>(() => v[8]);
		}

		[Fact]
		public void ApplyAndTransform()
		{
			VectorDouble v = new VectorDouble(new double[] { 1, 2, 3, 4 });
			// With a null destination, Apply returns a new vector and leaves v as it was.
			IVector<double> squares = v.Apply(x => x * x, (IVector<double>)null);
			Near(new double[] { 1, 4, 9, 16 }, squares);
			Near(new double[] { 1, 2, 3, 4 }, v);
			VectorDouble evens = v[new Slice(1, 2, 2)];
			// Transform writes back through the view: v[1] becomes 2·10 and v[3] becomes 4·10.
			evens.Transform((x, y) => x * y, 10.0);
			Near(new double[] { 1, 20, 3, 40 }, v);
			// The test expects 2·20 + 2·40 = 120, so the delegate's segment must hold the view's
			// elements 20 and 40 in order, counted from Offset, and accumulate into r.
			Assert.Equal(2 * 20 + 2 * 40, evens.Apply((ScalarFunction<double, double>)((ArraySegment<double> s, int n, ref double r) =>
			{
				for (int i = 0; i < n; i++) r += 2 * s.Array[s.Offset + i];
			})));
		}

		[Fact]
		public void MatricesLayoutsTransposeSubMatricesAndOperators()
		{
			MatrixDouble m = new MatrixDouble(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } });
			// Column-major data fills column by column, so 1, 4 / 2, 5 / 3, 6 gives the same
			// matrix as m.
			Matrix<double> columnMajor = new Matrix<double>(new double[] { 1, 4, 2, 5, 3, 6 }, 2, 3, MatrixLayout.ColumnMajor);
			Near(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }, columnMajor);
			Near(new double[,] { { 1, 4 }, { 2, 5 }, { 3, 6 } }, m.Transpose());
			// Slice(1, 2) selects columns 1 and 2 of every row.
			Near(new double[,] { { 2, 3 }, { 5, 6 } }, m.DeepCopy(Slice.All, new Slice(1, 2)));
			Near(new double[] { 2, 5 }, m[Slice.All, 1]);
			Near(new double[,] { { 2, 4, 6 }, { 8, 10, 12 } }, m + m);
			Near(new double[,] { { 0, 1, 2 }, { 3, 4, 5 } }, m - 1.0);
			// 6 divided by each element: 6/4 = 1.5 and 6/5 = 1.2.
			Near(new double[,] { { 6, 3, 2 }, { 1.5, 1.2, 1 } }, 6.0 / m);
			Near(new double[,] { { 1, 0, -1 }, { -2, -3, -4 } }, 2.0 - columnMajor);
			// A 4×2 matrix has min(4, 2) = 2 diagonal entries, 1 and 4.
			Near(new double[] { 1, 4 }, new MatrixDouble(new double[,] { { 1, 2 }, { 3, 4 }, { 5, 6 }, { 7, 8 } }).Diagonal());
		}

		[Fact]
		public void MultiplyInverseSolveAndFactorizations()
		{
			MatrixDouble a = new MatrixDouble(new double[,] { { 4, 2, 0 }, { 2, 5, 1 }, { 0, 1, 3 } });
			MatrixDouble b = new MatrixDouble(new double[,] { { 1, 0 }, { 0, 1 }, { 1, 1 } });
			// For example, row 1: 2·1 + 5·0 + 1·1 = 3 and 2·0 + 5·1 + 1·1 = 6.
			Near(new double[,] { { 4, 2 }, { 3, 6 }, { 3, 4 } }, MatrixMath.Multiply(a, b));
			Near(new double[,] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } }, MatrixMath.Multiply(a, new MatrixDouble(MatrixMath.Inverse(a))));
			// Solving aX = ab should give X = b, so multiplying by a again must give the row
			// above.
			Near(new double[,] { { 4, 2 }, { 3, 6 }, { 3, 4 } }, MatrixMath.Multiply(a, new MatrixDouble(MatrixMath.Solve(a, MatrixMath.Multiply(a, b)))));

			IMatrix<double> l, u;
			MatrixMath.LUFactorization(a, out l, out u);
			// The test expects L·U to equal a itself, with no row permutation.
			Near(new double[,] { { 4, 2, 0 }, { 2, 5, 1 }, { 0, 1, 3 } }, MatrixMath.Multiply(new MatrixDouble(l), new MatrixDouble(u)));
			Matrix<double> chol = MatrixMath.CholeskyFactorization(a);
			// The first Cholesky entry is √4 = 2.
			Near(2, chol[0, 0]);
		}

		[Fact]
		public void DeterminantsTakeTheSignOfTheRowInterchanges()
		{
			// Not symmetric, so the LU path: one interchange of the first two rows.
			MatrixDouble a = new MatrixDouble(new double[,] { { 0, 2, 0, 0 }, { 1, 0, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 3 } });
			// The leading block [[0,2],[1,0]] has determinant −2, and −2 · 1 · 3 = −6.
			Near(-6, MatrixMath.Determinant(a));
			// 4·6 − 7·2 = 10.
			Near(10, MatrixMath.Determinant(new MatrixDouble(new double[,] { { 4, 7 }, { 2, 6 } })));

			// The same pattern with 2i gives −2i · 3 = −6i.
			Matrix<Complex> c = new Matrix<Complex>(new Complex[,] { { 0, new Complex(0, 2), 0, 0 }, { 1, 0, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 3 } });
			Near(new Complex(0, -6), MatrixMath.Determinant(c));
			// A 2×3 matrix has no determinant.
			Assert.Throws<InvalidOperationException>(() => MatrixMath.Determinant(new MatrixDouble(2, 3)));

			// Symmetric from size 4: Cholesky where positive definite, else LU for the sign.
			Near(44, MatrixMath.Determinant(new MatrixDouble(new double[,] { { 4, 2, 0, 0 }, { 2, 5, 1, 0 }, { 0, 1, 3, 0 }, { 0, 0, 0, 1 } })));
			// 1·1 − 2·2 = −3; this matrix is symmetric but not positive definite.
			Near(-3, MatrixMath.Determinant(new MatrixDouble(new double[,] { { 1, 2, 0, 0 }, { 2, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } })));
			// 1 − (2i)(−2i) = 1 − 4 = −3.
			Near(new Complex(-3, 0), MatrixMath.Determinant(new Matrix<Complex>(new Complex[,] { { 1, new Complex(0, 2), 0, 0 }, { new Complex(0, -2), 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } })));
		}

		[Fact]
		public void SingularValuesPseudoInverseAndEigenvalues()
		{
			MatrixDouble a = new MatrixDouble(new double[,] { { 3, 0 }, { 0, -2 }, { 0, 0 } });
			IMatrix<double> u, vt;
			// The singular values are the absolute diagonal entries, largest first.
			Near(new double[] { 3, 2 }, MatrixMath.SingularValues(a, out u, out vt));
			// The pseudo-inverse is 2×3 and holds the reciprocals 1/3 and −1/2.
			Near(new double[,] { { 1 / 3.0, 0, 0 }, { 0, -0.5, 0 } }, MatrixMath.PseudoInverse(a));
			// Wide: fewer rows than columns.
			Matrix<Complex> q = new Matrix<Complex>(new Complex[,] { { 1, 0, new Complex(0, 1) }, { 0, 1, 0 } });
			// q·qᴴ = diag(2, 1), and q⁺ = qᴴ(q·qᴴ)⁻¹, so entry [2,0] = conj(i)/2.
			Near(new Complex(0, -0.5), MatrixMath.PseudoInverse(q)[2, 0]);

			MatrixDouble s = new MatrixDouble(new double[,] { { 2, 1 }, { 1, 2 } });
			// The order of the eigenvalues is not asserted, so the real parts are sorted before 1
			// and 3 are checked.
			double[] eigenvalues = MatrixMath.EigenValues(s).Select(e => e.Real).OrderBy(e => e).ToArray();
			Near(1, eigenvalues[0]);
			Near(3, eigenvalues[1]);
		}

		[Fact]
		public void KroneckerOuterProductAndSort()
		{
			MatrixDouble a = new MatrixDouble(new double[,] { { 1, 2 } });
			MatrixDouble b = new MatrixDouble(new double[,] { { 1 }, { 10 } });
			// Each entry of a scales all of b: [1·b, 2·b].
			Near(new double[,] { { 1, 2 }, { 10, 20 } }, MatrixMath.Kronecker(a, b));
			// The slice starts at index 2, so the window reads row-major as [[1,2],[3,4]].
			MatrixDouble window = new MatrixDouble(new VectorDouble(new double[] { 9, 9, 1, 2, 3, 4 })[new Slice(2, 4)], 2, 2, MatrixLayout.RowMajor);
			// For example, block (0,1) is 2·[[0,5],[6,7]] = [[0,10],[12,14]].
			Near(new double[,] { { 0, 5, 0, 10 }, { 6, 7, 12, 14 }, { 0, 15, 0, 20 }, { 18, 21, 24, 28 } }, MatrixMath.Kronecker(window, new MatrixDouble(new double[,] { { 0, 5 }, { 6, 7 } })));
			Near(new double[,] { { 3, 4 }, { 6, 8 } }, MatrixMath.OuterProduct(new VectorDouble(new double[] { 1, 2 }), new VectorDouble(new double[] { 3, 4 })));
			IVector<int> order;
			// order gives the source index of each sorted value: 1 came from index 1, 2 from index
			// 2, 3 from index 0.
			Near(new double[] { 1, 2, 3 }, MatrixMath.Sort(new VectorDouble(new double[] { 3, 1, 2 }), out order));
			Assert.Equal(new[] { 1, 2, 0 }, order.ToArray());
		}

		[Fact]
		public void VectorsAndMatricesOfVectors()
		{
			VectorOfVectors<double> vv = new VectorOfVectors<double>(6, 2);
			for (int i = 0; i < 6; i++)
				vv[i][0] = i;
			// Slice(2, 4) covers entries 2 to 5, so tail[1] is vv[3].
			IVectorOfVectors<double> tail = vv[new Slice(2, 4)];
			Assert.Equal(3, tail[1][0]);
			// Row-major over tail, m[0,1] is tail[1] and m[1,0] is tail[2], which is vv[4].
			MatrixOfVectors<double> m = new MatrixOfVectors<double>(tail, 2, 2, MatrixLayout.RowMajor);
			Assert.Equal(3, m[0, 1][0]);
			// The assignment writes through to vv[4], as the next line checks.
			m[1, 0] = new Vector<double>(new double[] { 40, 0 });
			Assert.Equal(40, vv[4][0]);
			// The test expects cell [1,0] to receive 4, the value at row 1, column 0 of the given
			// matrix, in component 1.
			m.SetSegment(new MatrixDouble(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }), 1);
			Assert.Equal(4, m[1, 0][1]);
			// Cells never assigned are null, and a deep copy keeps them null.
			Assert.Null(((IMatrixOfVectors<double>)new MatrixOfVectors<double>(2, 2).DeepCopy(Slice.All, Slice.All))[0, 0]);
		}

		[Fact]
		public void SegmentVectorsMatricesAndDataSegments()
		{
			SegmentVector<double> sv = new SegmentVector<double>(6, 1);
			for (int i = 0; i < 6; i++)
				sv[i].Array[0] = i;
			// Start 0 and step 2 give entries 0, 2, 4, so even[2] holds 4.
			ISegmentVector<double> even = sv[new Slice(0, 3, 2)];
			Assert.Equal(4, even[2].Array[0]);
			// Slice(1, 2) of even starts at entry 2.
			Assert.Equal(2, even[new Slice(1, 2)][0].Array[0]);

			SegmentMatrix<double> sm = new SegmentMatrix<double>(2, 2, 3);
			sm[1, 0].Array[2] = 7;
			// DeepCopy with component 2 yields the plain values taken from that position of each
			// cell.
			Assert.Equal(7, sm.DeepCopy(Slice.All, Slice.All, 2)[1, 0]);
			// A 4×2 matrix has 2 diagonal cells.
			Assert.Equal(2, new SegmentMatrix<double>(4, 2, 1).Diagonal().Count);
			// A cell never assigned has no array and stays empty in every copy.
			SegmentMatrix<double> holes = new SegmentMatrix<double>(1, 2);
			holes[0, 1] = new ArraySegment<double>(new double[] { 5 });
			Assert.Equal(5, holes.DeepCopy(MatrixLayout.ColumnMajor)[0, 1].Array[0]);
			Assert.Null(holes.DeepCopy()[0, 0].Array);
			Assert.Null(holes.DeepCopy(MatrixLayout.ColumnMajor)[0, 0].Array);
			Assert.Null(holes.DeepCopy(Slice.All, Slice.All)[0, 0].Array);
			Assert.Null(holes.DeepCopy(new[] { 0 }, new[] { 0, 1 })[0, 0].Array);
			Assert.Null(holes.DeepCopyProtected(holes, new int[0], new int[0])[0, 0].Array);
			Assert.Null(holes.AlmostShallowCopy(Slice.All, Slice.All, Range.All)[0, 0].Array);

			// Over segments s1, s2, s3 of s0..s3.
			ArraySegment<double>[] segments = Enumerable.Range(0, 4).Select(i => new ArraySegment<double>(new double[] { i })).ToArray();
			// Offset 1 skips s0, so outer[0] is s1 and outer[1] is s2.
			SegmentVector<double> outer = new SegmentVector<double>(new ArraySegment<ArraySegment<double>>(segments, 1, 3), 3, 1, 0);
			Assert.Equal(2, outer[new Slice(0, 2)][1].Array[0]);
			Assert.Equal(1, outer.ShallowCopy()[0].Array[0]);

			// Offset 1 and count 2 cover 2 and 3; GetValue and IndexOf both count from the offset.
			DataSegment<double> ds = new DataSegment<double>(new double[] { 1, 2, 3, 4 }, 1, 2);
			Assert.Equal(3, ds.GetValue(1));
			Assert.Equal(1, ds.IndexOf(3));
		}

		[Fact]
		public void LargeMatricesAndVectors()
		{
			// [[1,2],[3,4]] squared is [[1+6, 2+8],[3+12, 6+16]].
			LargeMatrixDouble a = new LargeMatrixDouble(new MatrixDouble(new double[,] { { 1, 2 }, { 3, 4 } }).DeepCopy(MatrixLayout.ColumnMajor));
			Near(new double[,] { { 7, 10 }, { 15, 22 } }, a * a);
			Near(new double[,] { { 1, 3 }, { 2, 4 } }, a.Transpose());

			LargeMatrixComplex c = new LargeMatrixComplex(new Matrix<Complex>(new Complex[,] { { new Complex(0, 1), 0 }, { 0, 1 } }));
			LargeVectorComplex x = new LargeVectorComplex(new[] { new Complex(1, 0), new Complex(2, 0) });
			Near(new Complex(0, 1), (c * x)[0]);
			// Row 1 of a times x: 3·1 + 4·2 = 11.
			Near(new Complex(11, 0), (a * x)[1]);
			// 1·i + 2·0 = i.
			Near(new Complex(0, 1), (a * c)[0, 0]);
			// Row-major, the default: ones on and below the diagonal, times 1 + k i.
			LargeMatrixDouble lower = new LargeMatrixDouble(35, 35);
			LargeVectorComplex ramp = new LargeVectorComplex(35);
			for (int r = 0; r < 35; r++)
			{
				ramp[r] = new Complex(1, r);
				for (int k = 0; k <= r; k++)
					lower[r, k] = 1;
			}
			// Row 30 sums 1 + k·i for k = 0..30, giving 31 + 465i.
			Near(new Complex(31, 465), (lower * ramp)[30]);
			// The off-diagonal blocks of the diagonal matrix are never allocated.
			LargeMatrixDouble diagonal = new LargeMatrixDouble(40, 40);
			LargeMatrixDouble ones = new LargeMatrixDouble(40, 40);
			for (int r = 0; r < 40; r++)
			{
				diagonal[r, r] = r + 1;
				for (int k = 0; k < 40; k++)
					ones[r, k] = 1;
			}
			// Row 35 of the diagonal matrix holds 36, and each entry of ones is 1.
			Assert.Equal(36, (diagonal * ones)[35, 2]);
			// Row-major over 1..6 with three columns, so [0,1] is 2.
			Near(new Complex(2, 0), new LargeMatrixComplex(new VectorComplex(new Complex[] { 1, 2, 3, 4, 5, 6 }), 2, 3, MatrixLayout.RowMajor)[0, 1]);

			LargeVectorDouble d = new LargeVectorDouble(2000);
			d[1805] = 3;
			Assert.Equal(3, d[1805]);
			// An element never written reads as 0.
			Assert.Equal(0, d[5]);
			// Never written, so no block table yet.
			Assert.Equal(0, (new LargeVectorDouble(5) / 2)[0]);
			Near(new Complex(0, 0), (new LargeVectorComplex(5) / new Complex(2, 0))[0]);

			LargeSparseMatrixDouble sparse = new LargeSparseMatrixDouble(1000, 1000);
			sparse[999, 3] = 5;
			Assert.Equal(5, sparse[999, 3]);
			// Setting [999,3] leaves [3,999] at 0; the two positions are stored separately.
			Assert.Equal(0, sparse[3, 999]);
		}

		[Fact]
		public void DecibelsDofTextAndPersistedShapes()
		{
			dB100 level = dB100.FromPascal(1.0);
			Assert.Equal(9397, level.RawValue);
			// This is compared to three decimals only.
			Assert.Equal(0.1, dB100.FromDouble(73.98).ToPascal(), 3);

			DofStruct dof = new DofStruct("12RX-");
			Assert.Equal(12, dof.Node);
			Assert.Equal(Direction.RX, dof.Direction);
			Assert.Equal(Sense.Negative, dof.Sense);
			// The text parses into node, direction and sense, and prints back unchanged.
			Assert.Equal("12RX-", dof.ToString());
			// A scalar DOF prints only its node.
			Assert.Equal(12, new DofStruct(new DofStruct(12, Direction.Scalar, Sense.Undefined).ToString()).Node);
			Assert.Equal(12, new DofStruct2(new DofStruct2(12, Direction.Scalar).ToString()).Node);
			// ToText and the Parse methods must round-trip every value.
			Assert.Equal(DofDirection.RY, DofExtension.ParseDirection(DofDirection.RY.ToText()));
			Assert.Equal(DofSense.Minus, DofExtension.ParseSense(DofSense.Minus.ToText()));

			StageOneShape shape = new StageOneShape { ClusterDensity = 3, ModeID = Guid.NewGuid(), StabilityLevel = StabilityLevel.None };
			shape.Pole.Complex = new Complex(-0.5, 12.25);
			shape.ShapeData.Add(new Complex(1, -1));
			// Parsing the persisted text must rebuild a shape whose own text is the same.
			StageOneShape back = new StageOneShape(shape.ToPersistedString());
			Assert.Equal(shape.ToPersistedString(), back.ToPersistedString());
			Near(new Complex(-0.5, 12.25), back.Pole.Complex);
		}

		[Fact]
		public void ErrorPathsOfTheJobs()
		{
			// ThrowsAny also accepts exceptions derived from ArgumentException, while Throws below
			// requires the exact type.
			Assert.ThrowsAny<ArgumentException>(() => new VectorDouble(new double[] { 1, 2 }).DotProduct(new VectorDouble(new double[] { 1 })));
			// Inner sizes 3 and 2 do not match.
			Assert.Throws<ArgumentException>(() => MatrixMath.Multiply(new MatrixDouble(2, 3), new MatrixDouble(2, 3)));
			// Row 2 is twice row 1, so the determinant is 0.
			Assert.Throws<InvalidOperationException>(() => MatrixMath.Inverse(new MatrixDouble(new double[,] { { 1, 2 }, { 2, 4 } })));
			// Symmetric and Hermitian but not positive definite: no Cholesky factor.
			Assert.Throws<InvalidOperationException>(() => MatrixMath.CholeskyFactorization(new MatrixDouble(new double[,] { { 1, 2 }, { 2, 1 } })));
			// The determinant is 1 − 4 = −3, so this matrix is not positive definite.
			Assert.Throws<InvalidOperationException>(() => MatrixMath.CholeskyFactorization(new Matrix<Complex>(new Complex[,] { { 1, new Complex(0, 2) }, { new Complex(0, -2), 1 } })));
		}
	}
}

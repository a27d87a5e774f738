/*
 * Wraps MKL BLAS and LAPACK routines from mkl_rt.dll through P/Invoke, and adds managed helpers to
 * build, stack, multiply, factorize, invert, solve and decompose dense matrices of double, float,
 * Complex and ComplexSingle. Most native-backed methods copy their inputs into packed column-major
 * arrays (CopyMatrix, CopyLowerTriangle, or a DeepCopy to ColumnMajor) and pin them with fixed.
 * They then call the routine with 32-bit or 64-bit integer arguments chosen by IntPtr.Size and
 * wrap the overwritten arrays as the result. Several paths first query workspace sizes with lwork
 * -1. A native failure becomes an InvalidOperationException, or NaN output where
 * throwOnComputationalError is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Every member is static and the only field is the library-name constant, so calls share no
    /// mutable state; each call allocates its own copies and workspaces.
    /// </summary>
    public static class MatrixMath
    {
        #region MKL Declarations
        /// <summary>
        /// Every DllImport below loads from this single library, and its EntryPoint string names
        /// the exported symbol to bind.
        /// </summary>
        private const string mklDllName = "mkl_rt.dll";

        #region HEEV
        /// <summary>
        /// LAPACK takes every argument by reference, so scalars are ref and arrays are passed as
        /// pointers to their first element. Each routine is declared once with Int32 and once with
        /// Int64 size, leading-dimension and info arguments, and callers pick one by IntPtr.Size.
        /// This array form of cheev serves EigenValuesHermitian(IMatrix&lt;ComplexSingle&gt;, out
        /// ...): a holds the input on entry and the eigenvectors on return.
        /// </summary>
        [DllImport(mklDllName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "cheev")]
        [SuppressUnmanagedCodeSecurity]
        static extern void cheev(ref SByte jobz, ref SByte uplo, ref Int32 n,
            [In, Out] ComplexSingle[] a, ref Int32 lda,
            [Out] Single[] w,
            [In, Out] ComplexSingle[] work, ref Int32 lwork,
            [Out] Single[] rwork, ref Int32 info);

		/// <summary>
		/// Int64 twin of the cheev binding for a 64-bit process. The arrays are the same; only n,
		/// lda, lwork and info widen.
		/// </summary>
		[DllImport(mklDllName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "cheev")]
		[SuppressUnmanagedCodeSecurity]
		static extern void cheev(ref SByte jobz, ref SByte uplo, ref Int64 n,
			[In, Out] ComplexSingle[] a, ref Int64 lda,
			[Out] Single[] w,
			[In, Out] ComplexSingle[] work, ref Int64 lwork,
			[Out] Single[] rwork, ref Int64 info);

		/// <summary>
		/// Double-precision complex counterpart, called from
		/// EigenValuesHermitian(IMatrix&lt;Complex&gt;, out ..., bool). w receives the eigenvalues
		/// in ascending order, and rwork must hold at least 3n-2 doubles.
		/// </summary>
		[DllImport(mklDllName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "zheev")]
        [SuppressUnmanagedCodeSecurity]
        static extern void zheev(ref SByte jobz, ref SByte uplo, ref Int32 n,
            [In, Out] Complex[] a, ref Int32 lda,
            [Out] Double[] w,
            [In, Out] Complex[] work, ref Int32 lwork,
            [Out] Double[] rwork, ref Int32 info);

		/// <summary>
		/// Int64 form of zheev, used when the process is 64-bit.
		/// </summary>
		[DllImport(mklDllName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "zheev")]
		[SuppressUnmanagedCodeSecurity]
		static extern void zheev(ref SByte jobz, ref SByte uplo, ref Int64 n,
			[In, Out] Complex[] a, ref Int64 lda,
			[Out] Double[] w,
			[In, Out] Complex[] work, ref Int64 lwork,
			[Out] Double[] rwork, ref Int64 info);
#endregion HEEV

		#region HEEVR
		/// <summary>
		/// Array and ref form of zheevr, called from the 32-bit branch of EigenValuesHermitian when
		/// use_zheevr is set. range, il and iu select eigenvalues by 1-based ascending index, m
		/// returns how many were found, and z receives one eigenvector column per found value.
		/// </summary>
		[DllImport(mklDllName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "zheevr")]
        [SuppressUnmanagedCodeSecurity]
        static extern void zheevr(ref SByte jobz, ref SByte range, ref SByte uplo, ref Int32 n,
            [In, Out] Complex[] a, ref Int32 lda, ref Double vl, ref Double vu, ref Int32 il, ref Int32 iu,
            ref Double abstol, ref Int32 m, [Out] Double[] w, [Out] Complex[] z, ref Int32 ldz,
            [Out] Int32[] isuppz, [In, Out] Complex[] work, ref Int32 lwork, [In, Out] Double[] rwork, ref Int32 lrwork,
            [In, Out] Int32[] iwork, ref Int32 liwork, ref Int32 info);

		/// <summary>
		/// Pointer form of zheevr with Int64 integers. The 64-bit branch pins each buffer with
		/// fixed and passes addresses, so every buffer must stay pinned for the whole call.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "zheevr", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zheevr(SByte* jobz, SByte* range, SByte* uplo, Int64* n,
			Complex* a, Int64* lda, Double* vl, Double* vu, Int64* il, Int64* iu,
			Double* abstol, Int64* m, Double* w, Complex* z, Int64* ldz,
			Int64* isuppz, Complex* work, Int64* lwork, Double* rwork, Int64* lrwork,
			Int64* iwork, Int64* liwork, Int64* info);

		#endregion HEEVR

		#region HETRD
		[DllImport(mklDllName, EntryPoint = "chetrd", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void chetrd(SByte* uplo, Int32* n, ComplexSingle* a, Int32* lda, Single* d, Single* e, ComplexSingle* tau, ComplexSingle* work, Int32* lwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "chetrd", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void chetrd(SByte* uplo, Int64* n, ComplexSingle* a, Int64* lda, Single* d, Single* e, ComplexSingle* tau, ComplexSingle* work, Int64* lwork, Int64* info);
		#endregion HETRD

		#region UNGTR
		[DllImport(mklDllName, EntryPoint = "cungtr", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void cungtr(SByte* uplo, Int32* n, ComplexSingle* a, Int32* lda, ComplexSingle* tau, ComplexSingle* work, Int32* lwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "cungtr", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void cungtr(SByte* uplo, Int64* n, ComplexSingle* a, Int64* lda, ComplexSingle* tau, ComplexSingle* work, Int64* lwork, Int64* info);
		#endregion UNGTR

		#region STEQR
		[DllImport(mklDllName, EntryPoint = "csteqr", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void csteqr(SByte* compz, Int32* n, Single* d, Single* e, ComplexSingle* z, Int32* ldz, Single* work, Int32* info);

		[DllImport(mklDllName, EntryPoint = "csteqr", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void csteqr(SByte* compz, Int64* n, Single* d, Single* e, ComplexSingle* z, Int64* ldz, Single* work, Int64* info);
		#endregion STEQR

		#region ZHETRD
		[DllImport(mklDllName, EntryPoint = "zhetrd", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zhetrd(SByte* uplo, Int32* n, Complex* a, Int32* lda, Double* d, Double* e, Complex* tau, Complex* work, Int32* lwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "zhetrd", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zhetrd(SByte* uplo, Int64* n, Complex* a, Int64* lda, Double* d, Double* e, Complex* tau, Complex* work, Int64* lwork, Int64* info);
		#endregion ZHETRD

		#region UNGTR
		[DllImport(mklDllName, EntryPoint = "zungtr", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zungtr(SByte* uplo, Int32* n, Complex* a, Int32* lda, Complex* tau, Complex* work, Int32* lwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "zungtr", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zungtr(SByte* uplo, Int64* n, Complex* a, Int64* lda, Complex* tau, Complex* work, Int64* lwork, Int64* info);
		#endregion UNGTR

		#region STEQR
		[DllImport(mklDllName, EntryPoint = "zsteqr", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zsteqr(SByte* compz, Int32* n, Double* d, Double* e, Complex* z, Int32* ldz, Double* work, Int32* info);

        [DllImport(mklDllName, EntryPoint = "zsteqr", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zsteqr(SByte* compz, Int64* n, Double* d, Double* e, Complex* z, Int64* ldz, Double* work, Int64* info);
        #endregion STEQR

        #region GESDD
        /// <summary>
        /// Used only with jobz 'N' (singular values only) by
        /// SingularValues(IMatrix&lt;Complex&gt;). iwork must hold 8*min(m,n) integers of the same
        /// width as the other integer arguments.
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "zgesdd", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgesdd(SByte* jobz, Int32* m, Int32* n,
            Complex* a, Int32* lda, Double* s, Complex* u, Int32* ldu, Complex* vt, Int32* ldvt,
            Complex* work, Int32* lwork, Double* rwork, Int32* iwork, Int32* info);

        [DllImport(mklDllName, EntryPoint = "zgesdd", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgesdd(SByte* jobz, Int64* m, Int64* n,
            Complex* a, Int64* lda, Double* s, Complex* u, Int64* ldu, Complex* vt, Int64* ldvt,
            Complex* work, Int64* lwork, Double* rwork, Int64* iwork, Int64* info);
        #endregion GESDD

        #region GESVD
        /// <summary>
        /// Real SVD, called by SingularValues(IMatrix&lt;double&gt;, out, out). jobu and jobvt
        /// choose which singular vectors go to u and vt and which are written back over a.
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "dgesvd", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgesvd(SByte* jobu, SByte* jobvt, Int32* m, Int32* n,
            double* a, Int32* lda, double* s, double* u, Int32* ldu,
            double* vt, Int32* ldvt, double* work, Int32* lwork, Int32* info);

        [DllImport(mklDllName, EntryPoint = "dgesvd", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgesvd(SByte* jobu, SByte* jobvt, Int64* m, Int64* n,
            double* a, Int64* lda, double* s, double* u, Int64* ldu,
            double* vt, Int64* ldvt, double* work, Int64* lwork, Int64* info);

		/// <summary>
		/// Complex SVD for SingularValues(IMatrix&lt;Complex&gt;, out, out). Unlike dgesvd it also
		/// takes rwork, a real workspace of 5*min(m,n) doubles.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "zgesvd", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgesvd(SByte* jobu, SByte* jobvt, Int32* m, Int32* n,
            Complex* a, Int32* lda, Double* s, Complex* u, Int32* ldu, Complex* vt, Int32* ldvt,
            Complex* work, Int32* lwork, Double* rwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "zgesvd", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zgesvd(SByte* jobu, SByte* jobvt, Int64* m, Int64* n,
			Complex* a, Int64* lda, Double* s, Complex* u, Int64* ldu, Complex* vt, Int64* ldvt,
			Complex* work, Int64* lwork, Double* rwork, Int64* info);
		#endregion GESVD

		#region GEEVX
		/// <summary>
		/// Expert eigen-solver for general real matrices. Eigenvalues come back split into wr and
		/// wi; complex ones appear as conjugate pairs in consecutive positions, with the positive
		/// imaginary part first. The last argument is LAPACK's info.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "dgeevx", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgeevx(SByte* balanc, SByte* jobvl, SByte* jobvr, SByte* sense,
            Int32* n, double* a, Int32* lda, double* wr, double* wi, double* vl, Int32* ldvl, double* vr, Int32* ldvr,
            Int32* ilo, Int32* ihi, double* scale, double* abnrm, double* rconde, double* rcondv,
            double* work, Int32* lwork, Int32* iwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "dgeevx", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void dgeevx(SByte* balanc, SByte* jobvl, SByte* jobvr, SByte* sense,
			Int64* n, double* a, Int64* lda, double* wr, double* wi, double* vl, Int64* ldvl, double* vr, Int64* ldvr,
			Int64* ilo, Int64* ihi, double* scale, double* abnrm, double* rconde, double* rcondv,
            double* work, Int64* lwork, Int64* iwork, Int64* info);

		/// <summary>
		/// Complex counterpart of dgeevx: eigenvalues come back in one Complex array w, and a real
		/// rwork of 2n doubles takes the place of the integer workspace. The complex EigenValues
		/// overloads use it, and so do the real ones that return eigenvectors.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "zgeevx", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgeevx(SByte* balanc, SByte* jobvl, SByte* jobvr, SByte* sense,
            Int32* n, Complex* a, Int32* lda, Complex* w, Complex* vl, Int32* ldvl, Complex* vr, Int32* ldvr,
            Int32* ilo, Int32* ihi, Double* scale, Double* abnrm, Double* rconde, Double* rcondv,
            Complex* work, Int32* lwork, Double* rwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "zgeevx", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zgeevx(SByte* balanc, SByte* jobvl, SByte* jobvr, SByte* sense,
			Int64* n, Complex* a, Int64* lda, Complex* w, Complex* vl, Int64* ldvl, Complex* vr, Int64* ldvr,
			Int64* ilo, Int64* ihi, Double* scale, Double* abnrm, Double* rconde, Double* rcondv,
			Complex* work, Int64* lwork, Double* rwork, Int64* info);

		/// <summary>
		/// Single-precision complex version, used by EigenValues(IMatrix&lt;ComplexSingle&gt;, out
		/// VRight).
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "cgeevx", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void cgeevx(SByte* balanc, SByte* jobvl, SByte* jobvr, SByte* sense,
            Int32* n, ComplexSingle* a, Int32* lda, ComplexSingle* w, ComplexSingle* vl, Int32* ldvl, ComplexSingle* vr, Int32* ldvr,
            Int32* ilo, Int32* ihi, Single* scale, Single* abnrm, Single* rconde, Single* rcondv,
            ComplexSingle* work, Int32* lwork, Single* rwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "cgeevx", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void cgeevx(SByte* balanc, SByte* jobvl, SByte* jobvr, SByte* sense,
			Int64* n, ComplexSingle* a, Int64* lda, ComplexSingle* w, ComplexSingle* vl, Int64* ldvl, ComplexSingle* vr, Int64* ldvr,
			Int64* ilo, Int64* ihi, Single* scale, Single* abnrm, Single* rconde, Single* rcondv,
            ComplexSingle* work, Int64* lwork, Single* rwork, Int64* info);
		#endregion GEEVX

		#region LAMCH
		/// <summary>
		/// Machine-parameter query. Called with 'S', it returns the smallest value whose reciprocal
		/// does not overflow; EigenValuesHermitian and EigenValuesSymmetric pass that value as
		/// abstol.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "dlamch", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern double dlamch(SByte* val);
		#endregion LAMCH

		#region DSYEVR
		/// <summary>
		/// Real symmetric eigen-solver. Each use calls it twice: first with lwork and liwork -1 to
		/// read the required sizes from work[0] and iwork[0], then with buffers of those sizes.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "dsyevr", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dsyevr(SByte* jobz, SByte* range, SByte* uplo, Int32* n, double* a, Int32* lda, double* vl, double* vu, Int32* il, Int32* iu, double* abstol, Int32* m, double* w, double* z, Int32* ldz, Int32* isuppz, double* work, Int32* lwork, Int32* iwork, Int32* liwork, Int32* info);

        [DllImport(mklDllName, EntryPoint = "dsyevr", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dsyevr(SByte* jobz, SByte* range, SByte* uplo, Int64* n, double* a, Int64* lda, double* vl, double* vu, Int64* il, Int64* iu, double* abstol, Int64* m, double* w, double* z, Int64* ldz, Int64* isuppz, double* work, Int64* lwork, Int64* iwork, Int64* liwork, Int64* info);
		#endregion DSYEVR

		#region DGESV
		/// <summary>
		/// Solves A*X = B by LU with partial pivoting in one call. On return a holds the LU
		/// factors, ipiv the 1-based pivot rows, and b is overwritten with X.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "dgesv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgesv(Int32* n, Int32* nrhs, double* a, Int32* lda, Int32* ipiv, double* b, Int32* ldb, Int32* info);

        [DllImport(mklDllName, EntryPoint = "dgesv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgesv(Int64* n, Int64* nrhs, double* a, Int64* lda, Int64* ipiv, double* b, Int64* ldb, Int64* info);

        /// <summary>
        /// Complex one-call LU solve, used by Solve(IMatrix&lt;Complex&gt;,
        /// IMatrix&lt;Complex&gt;).
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "zgesv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgesv(Int32* n, Int32* nrhs, Complex* a, Int32* lda, Int32* ipiv, Complex* b, Int32* ldb, Int32* info);

        [DllImport(mklDllName, EntryPoint = "zgesv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgesv(Int64* n, Int64* nrhs, Complex* a, Int64* lda, Int64* ipiv, Complex* b, Int64* ldb, Int64* info);
        #endregion DGESV

        #region LU
        /// <summary>
        /// In-place LU factorization with partial pivoting, P*A = L*U. L's multipliers go below the
        /// diagonal (its unit diagonal is not stored) and U goes on and above it. ipiv[i] is the
        /// 1-based row swapped with row i+1, and a positive info names the first exactly zero
        /// diagonal entry of U.
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "dgetrf", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgetrf(Int32* m, Int32* n, double* a, Int32* lda, Int32* ipiv, Int32* info);

        [DllImport(mklDllName, EntryPoint = "dgetrf", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgetrf(Int64* m, Int64* n, double* a, Int64* lda, Int64* ipiv, Int64* info);

        /// <summary>
        /// Complex LU, used by LUFactorization(IMatrix&lt;Complex&gt;) and by the general path of
        /// Inverse(IMatrix&lt;Complex&gt;).
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "zgetrf", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgetrf(Int32* m, Int32* n, Complex* a, Int32* lda, Int32* ipiv, Int32* info);

		[DllImport(mklDllName, EntryPoint = "zgetrf", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zgetrf(Int64* m, Int64* n, Complex* a, Int64* lda, Int64* ipiv, Int64* info);
		#endregion

		#region Cholesky
		/// <summary>
		/// In-place Cholesky factorization. With uplo 'U' the upper triangle receives U with A =
		/// U^T*U, and the strictly lower part of a keeps its entry values. A positive info means
		/// the matrix is not positive definite.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "dpotrf", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dpotrf(SByte* uplo, Int32* n, double* a, Int32* lda, Int32* info);

        [DllImport(mklDllName, EntryPoint = "dpotrf", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dpotrf(SByte* uplo, Int64* n, double* a, Int64* lda, Int64* info);

        /// <summary>
        /// Complex Cholesky giving A = U^H*U; the diagonal of U is real and positive.
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "zpotrf", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zpotrf(SByte* uplo, Int32* n, Complex* a, Int32* lda, Int32* info);

		[DllImport(mklDllName, EntryPoint = "zpotrf", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zpotrf(SByte* uplo, Int64* n, Complex* a, Int64* lda, Int64* info);
		#endregion

		#region DGETRI
		/// <summary>
		/// Inverts a matrix from the factors and pivots left by dgetrf, and needs the same ipiv
		/// array. With lwork -1 it only writes the optimal workspace length to work[0].
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "dgetri", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgetri(Int32* n, double* a, Int32* lda, Int32* ipiv, double* work, Int32* lwork, Int32* info);

        [DllImport(mklDllName, EntryPoint = "dgetri", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgetri(Int64* n, double* a, Int64* lda, Int64* ipiv, double* work, Int64* lwork, Int64* info);

        /// <summary>
        /// Complex inversion from zgetrf output; the workspace length comes back in the real part
        /// of work[0].
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "zgetri", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgetri(Int32* n, Complex* a, Int32* lda, Int32* ipiv, Complex* work, Int32* lwork, Int32* info);

		[DllImport(mklDllName, EntryPoint = "zgetri", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zgetri(Int64* n, Complex* a, Int64* lda, Int64* ipiv, Complex* work, Int64* lwork, Int64* info);

        #endregion DGETRI

        #region DGEMM
        /// <summary>
        /// General product C = alpha*op(A)*op(B) + beta*C on column-major storage, with op chosen
        /// by transa and transb. m and n are the rows and columns of C and k is the shared inner
        /// size. lda, ldb and ldc give the distance in elements between successive columns of each
        /// array.
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "dgemm", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgemm(SByte* transa, SByte* transb, Int32* m, Int32* n, Int32* k,
            double* alpha, double* a, Int32* lda,
            double* b, Int32* ldb,
            double* beta, double* c, Int32* ldc);

        [DllImport(mklDllName, EntryPoint = "dgemm", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgemm(SByte* transa, SByte* transb, Int64* m, Int64* n, Int64* k,
            double* alpha, double* a, Int64* lda,
            double* b, Int64* ldb,
            double* beta, double* c, Int64* ldc);

        /// <summary>
        /// Single-precision real gemm, used by MultiplyAndAdd(Matrix&lt;float&gt;, ...).
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "sgemm", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void sgemm(SByte* transa, SByte* transb, Int32* m, Int32* n, Int32* k,
            Single* alpha, Single* a, Int32* lda,
            Single* b, Int32* ldb,
            Single* beta, Single* c, Int32* ldc);

        [DllImport(mklDllName, EntryPoint = "sgemm", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void sgemm(SByte* transa, SByte* transb, Int64* m, Int64* n, Int64* k,
            Single* alpha, Single* a, Int64* lda,
            Single* b, Int64* ldb,
            Single* beta, Single* c, Int64* ldc);

        /// <summary>
        /// Double-precision complex gemm; alpha and beta are passed by pointer like every other
        /// argument.
        /// </summary>
        [DllImport(mklDllName, EntryPoint = "zgemm", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgemm(SByte* transa, SByte* transb, Int32* m, Int32* n, Int32* k,
            Complex* alpha, Complex* a, Int32* lda,
            Complex* b, Int32* ldb,
            Complex* beta, Complex* c, Int32* ldc);

		[DllImport(mklDllName, EntryPoint = "zgemm", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zgemm(SByte* transa, SByte* transb, Int64* m, Int64* n, Int64* k,
			Complex* alpha, Complex* a, Int64* lda,
			Complex* b, Int64* ldb,
			Complex* beta, Complex* c, Int64* ldc);

		/// <summary>
		/// Single-precision complex gemm for MatrixComplexSingle products.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "cgemm", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void cgemm(SByte* transa, SByte* transb, Int32* m, Int32* n, Int32* k,
            ComplexSingle* alpha, ComplexSingle* a, Int32* lda,
            ComplexSingle* b, Int32* ldb,
            ComplexSingle* beta, ComplexSingle* c, Int32* ldc);

		[DllImport(mklDllName, EntryPoint = "cgemm", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void cgemm(SByte* transa, SByte* transb, Int64* m, Int64* n, Int64* k,
			ComplexSingle* alpha, ComplexSingle* a, Int64* lda,
			ComplexSingle* b, Int64* ldb,
			ComplexSingle* beta, ComplexSingle* c, Int64* ldc);
		#endregion DGEMM

		#region GEMV
		/// <summary>
		/// Matrix-vector product y = alpha*op(A)*x + beta*y. m and n are the stored shape of A, not
		/// of op(A), and incx and incy step through x and y, so strided vectors can be used where
		/// they are.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "dgemv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgemv(SByte* trans, Int32* m, Int32* n, double* alpha, double* a, Int32* lda, double* x, Int32* incx, double* beta, double* y, Int32* incy);

        [DllImport(mklDllName, EntryPoint = "dgemv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void dgemv(SByte* trans, Int64* m, Int64* n, double* alpha, double* a, Int64* lda, double* x, Int64* incx, double* beta, double* y, Int64* incy);

		/// <summary>
		/// Single-precision real gemv for the float matrix-vector wrapper.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "sgemv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void sgemv(SByte* trans, Int32* m, Int32* n, Single* alpha, Single* a, Int32* lda, Single* x, Int32* incx, Single* beta, Single* y, Int32* incy);

        [DllImport(mklDllName, EntryPoint = "sgemv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void sgemv(SByte* trans, Int64* m, Int64* n, Single* alpha, Single* a, Int64* lda, Single* x, Int64* incx, Single* beta, Single* y, Int64* incy);

		/// <summary>
		/// Double complex gemv; with trans 'C' it applies the conjugate transpose.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "zgemv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void zgemv(SByte* trans, Int32* m, Int32* n, Complex* alpha, Complex* a, Int32* lda, Complex* x, Int32* incx, Complex* beta, Complex* y, Int32* incy);

		[DllImport(mklDllName, EntryPoint = "zgemv", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void zgemv(SByte* trans, Int64* m, Int64* n, Complex* alpha, Complex* a, Int64* lda, Complex* x, Int64* incx, Complex* beta, Complex* y, Int64* incy);

		/// <summary>
		/// Single-precision complex gemv for the ComplexSingle matrix-vector wrapper.
		/// </summary>
		[DllImport(mklDllName, EntryPoint = "cgemv", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        unsafe static extern void cgemv(SByte* trans, Int32* m, Int32* n, ComplexSingle* alpha, ComplexSingle* a, Int32* lda, ComplexSingle* x, Int32* incx, ComplexSingle* beta, ComplexSingle* y, Int32* incy);

		[DllImport(mklDllName, EntryPoint = "cgemv", CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		unsafe static extern void cgemv(SByte* trans, Int64* m, Int64* n, ComplexSingle* alpha, ComplexSingle* a, Int64* lda, ComplexSingle* x, Int64* incx, ComplexSingle* beta, ComplexSingle* y, Int64* incy);

		#endregion GEMV
		#endregion

		/// <summary>
		/// Fills start, start+1, ... and sizes the vector by truncating the span. E.g. start 2.0
		/// and end 5.5 give (int)3.5 + 1 = 4 elements: 2, 3, 4, 5. end itself is included only when
		/// end - start is a whole number.
		/// </summary>
		public static IVector<double> CreateVector(double start, double end)
        {
            Vector<double> vector = new Vector<double>((int)(end - start) + 1);
            for (int i = 0; i < vector.Count; i++)
                vector[i] = start + i;

            return vector;
        }

        public static IVector<double> CreateVector(double start, double increment, double end)
        {
            // The count truncates (end - start)/increment toward zero. E.g. start 0, increment
            // 0.3, end 1: 1/0.3 = 3.33, so 4 elements 0, 0.3, 0.6, 0.9, and end is not reached.
            Vector<double> vector = new Vector<double>((int)((end - start) / increment) + 1);
            vector[0] = start;
            // Each element adds increment to the previous one rather than computing start +
            // i*increment, so rounding error builds up along the vector.
            for (int i = 1; i < vector.Count; i++)
                vector[i] = vector[i - 1] + increment;

            return vector;
        }

        /// <summary>
        /// Inclusive integer range: 3 to 6 gives 4 elements, 3, 4, 5, 6.
        /// </summary>
        public static IVector<int> CreateVector(int start, int end)
        {
            Vector<int> vector = new Vector<int>(end - start + 1);
            for (int i = 0; i < vector.Count; i++)
                vector[i] = start + i;

            return vector;
        }

        public static IVector<int> CreateVector(int start, int increment, int end)
        {
            // Integer division truncates toward zero. E.g. 1, 3, 8 gives 7/3 + 1 = 3 elements: 1,
            // 4, 7. A negative increment counts down: 10, -3, 1 gives 10, 7, 4, 1.
            Vector<int> vector = new Vector<int>((end - start) / increment + 1);
            vector[0] = start;
            for (int i = 1; i < vector.Count; i++)
                vector[i] = vector[i - 1] + increment;

            return vector;
        }

        public static IMatrix<Complex> ConjugateTranspose(IMatrix<Complex> A)
        {
            // Transposes, then conjugates every element through Apply, giving the Hermitian
            // adjoint: an m by n input becomes n by m.
            return A.Transpose().Apply(x => x.Conjugate);
        }

        public static LargeMatrixComplex ConjugateTranspose(LargeMatrixComplex A)
        {
            // Built element by element into a new large matrix of swapped size, so entry (j, i) of
            // the result is the conjugate of A[i, j].
            LargeMatrixComplex ConjugateTranspose = new LargeMatrixComplex(A.ColumnCount, A.RowCount);
            for (int i = 0; i < A.RowCount; i++)
                for (int j = 0; j < A.ColumnCount; j++)
                    ConjugateTranspose[j, i] = A[i, j].Conjugate;

            return ConjugateTranspose;
        }

        public static IMatrix<ComplexSingle> ConjugateTranspose(IMatrix<ComplexSingle> A)
        {
            // Single-precision complex form of the transpose-then-conjugate adjoint.
            return A.Transpose().Apply(x => x.Conjugate);
        }

        public static Matrix<T> StackByColumn<T>(IMatrix<T> A, IMatrix<T> B)
        {
            // Side-by-side stacking with the result laid out row-major.
            return StackByColumn(A, B, MatrixLayout.RowMajor);
        }

        /// <summary>
        /// Places A's columns first, then B's, in a new matrix of the chosen layout. Only row
        /// counts must match. E.g. A 3 by 2 and B 3 by 1 give a 3 by 3 result with B in column 2.
        /// </summary>
        public static Matrix<T> StackByColumn<T>(IMatrix<T> A, IMatrix<T> B, MatrixLayout layout)
        {
            Matrix<T> M = null;

            #region Input validation
            if (A.RowCount != B.RowCount)
                throw new ArgumentException("When stacking by column Matrix A & B must have the same number of rows");
            #endregion Input validation

            M = new Matrix<T>(A.RowCount, A.ColumnCount + B.ColumnCount, layout);

            int i = 0;

            for (i = 0; i < A.ColumnCount; i++)
                M.SetColumn(i, A.GetColumn(i));

            // i continues from A.ColumnCount, so B's columns land right after A's.
            for (int j = 0; j < B.ColumnCount; j++)
            {
                M.SetColumn(i, B.GetColumn(j));
                i++;
            }

            return M;
        }

        public static Matrix<T> StackByRow<T>(IMatrix<T> A, IMatrix<T> B)
        {
            // Vertical stacking: A's rows first, then B's, in a new matrix of the default layout.
            // Only column counts must match. E.g. A 2 by 3 and B 1 by 3 give 3 by 3 with B's row
            // at index 2.
            Matrix<T> M = null;
            #region Input validation
            if (A.ColumnCount != B.ColumnCount)
                throw new ArgumentException("When stacking by rows Matrix A & B must have the same number of columns");
            #endregion Input validation

            M = new Matrix<T>(A.RowCount + B.RowCount, A.ColumnCount);

            int i = 0;
            for (i = 0; i < A.RowCount; i++)
                M.SetRow(i, A.GetRow(i));

            for (int j = 0; j < B.RowCount; j++)
            {
                M.SetRow(i, B.GetRow(j));
                i++;
            }

            return M;
        }

        public static Vector<T> Stack<T>(IVector<T> A, IVector<T> B)
        {
            // Concatenates two vectors: A fills positions 0 to A.Count-1 and B fills the next
            // B.Count positions (each Slice takes a start and a length). E.g. lengths 2 and 3 give
            // 5 elements with B at 2 to 4.
            Vector<T> M = new Vector<T>(A.Count + B.Count);
            M[new Slice(0, A.Count)] = A;
            M[new Slice(A.Count, B.Count)] = B;
            return M;
        }

        public static Matrix<T> MatrixStackByRow<T>(IVector<T> A, IVector<T> B)
        {
            #region Input validation
            // Two equal-length vectors become the two rows of a 2 by Count matrix.
            if (A.Count != B.Count)
                throw new ArgumentException("Vectors A and B must be the same size");
            #endregion Input validation

            Matrix<T> M = new Matrix<T>(2, A.Count);
            M.SetRow(0, A);
            M.SetRow(1, B);
            return M;
        }

        public static Matrix<T> MatrixStackByRow<T>(IMatrix<T> A, IVector<T> B)
        {
            #region Input validation
            // Appends B as one extra last row; after the loop, i equals A.RowCount, which is that
            // row's index.
            if (A.ColumnCount != B.Count)
                throw new ArgumentException("Matrix A columns and B must be the same size");
            #endregion Input validation
            Matrix<T> M = new Matrix<T>(A.RowCount + 1, A.ColumnCount);
            int i = 0;
            for (i = 0; i < A.RowCount; i++)
                M.SetRow(i, A.GetRow(i));
            M.SetRow(i, B);
            return M;
        }

        public static Matrix<T> MatrixStackByColumn<T>(IVector<T> A, IVector<T> B)
        {
            #region Input validation
            // Two equal-length vectors become the two columns of a Count by 2 matrix.
            if (A.Count != B.Count)
                throw new ArgumentException("Vectors A and B must be the same size");
            #endregion Input validation

            Matrix<T> M = new Matrix<T>(A.Count, 2);
            M.SetColumn(0, A);
            M.SetColumn(1, B);
            return M;
        }

        public static Matrix<T> MatrixStackByColumn<T>(IMatrix<T> A, IVector<T> B)
        {
            #region Input validation
            // Appends B as one extra last column at index A.ColumnCount.
            if (A.RowCount != B.Count)
                throw new ArgumentException("Matrix A rows and B must be the same size");
            #endregion Input validation
            Matrix<T> M = new Matrix<T>(A.RowCount, A.ColumnCount + 1);
            int i = 0;
            for (i = 0; i < A.ColumnCount; i++)
                M.SetColumn(i, A.GetColumn(i));
            M.SetColumn(i, B);
            return M;
        }

		public static IMatrix<double> Identity(int n)
		{
			// Sets the n diagonal entries to 1 in a new n by n matrix.
			IMatrix<double> M = new Matrix<double>(n, n);
			for (int i = 0; i < n; i++)
				M[i, i] = 1;
			return M;
		}

		public static IMatrix<double> Identity(int n, MatrixLayout layout)
		{
			IMatrix<double> M = new Matrix<double>(n, n, layout);
			for (int i = 0; i < n; i++)
				M[i, i] = 1;
			return M;
		}

		public static IMatrix<double> Identity(int m, int n)
		{
			// For a rectangular shape, ones go on the first min(m, n) diagonal positions. E.g. 4
			// by 2 gets ones at (0,0) and (1,1). LUFactorization uses this shape to seed L when
			// the input has more rows than columns.
			IMatrix<double> M = new Matrix<double>(m, n);
			int j = Math.Min(m, n);
			for (int i = 0; i < j; i++)
				M[i, i] = 1;
			return M;
		}

		public static IMatrix<double> Identity(int m, int n, MatrixLayout layout)
		{
			IMatrix<double> M = new Matrix<double>(m, n, layout);
			int j = Math.Min(m, n);
			for (int i = 0; i < j; i++)
				M[i, i] = 1;
			return M;
		}

		public static IMatrix<Complex> IdentityComplex(int n)
		{
			// Complex identity. The rectangular overloads seed L in
			// LUFactorization(IMatrix<Complex>, out L, out U).
			IMatrix<Complex> M = new Matrix<Complex>(n, n);
			for (int i = 0; i < n; i++)
				M[i, i] = new Complex(1);
			return M;
		}

		public static IMatrix<Complex> IdentityComplex(int n, MatrixLayout layout)
		{
			IMatrix<Complex> M = new Matrix<Complex>(n, n, layout);
			for (int i = 0; i < n; i++)
				M[i, i] = new Complex(1f);
			return M;
		}

		public static IMatrix<Complex> IdentityComplex(int m, int n)
		{
			IMatrix<Complex> M = new Matrix<Complex>(m, n);
			int j = Math.Min(m, n);
			for (int i = 0; i < j; i++)
				M[i, i] = new Complex(1f);
			return M;
		}

		public static IMatrix<Complex> IdentityComplex(int m, int n, MatrixLayout layout)
		{
			IMatrix<Complex> M = new Matrix<Complex>(m, n, layout);
			int j = Math.Min(m, n);
			for (int i = 0; i < j; i++)
				M[i, i] = new Complex(1f);
			return M;
		}

		public static IMatrix<ComplexSingle> IdentityComplexSingle(int n)
		{
			// Single-precision complex identity, with the same square and min(m, n) rectangular
			// rules as the other identity builders.
			IMatrix<ComplexSingle> M = new Matrix<ComplexSingle>(n, n);
			for (int i = 0; i < n; i++)
				M[i, i] = new ComplexSingle(1);
			return M;
		}

		public static IMatrix<ComplexSingle> IdentityComplexSingle(int n, MatrixLayout layout)
		{
			IMatrix<ComplexSingle> M = new Matrix<ComplexSingle>(n, n, layout);
			for (int i = 0; i < n; i++)
				M[i, i] = new ComplexSingle(1f);
			return M;
		}

		public static IMatrix<ComplexSingle> IdentityComplexSingle(int m, int n)
		{
			IMatrix<ComplexSingle> M = new Matrix<ComplexSingle>(m, n);
			int j = Math.Min(m, n);
			for (int i = 0; i < j; i++)
				M[i, i] = new ComplexSingle(1f);
			return M;
		}

		public static IMatrix<ComplexSingle> IdentityComplexSingle(int m, int n, MatrixLayout layout)
		{
			IMatrix<ComplexSingle> M = new Matrix<ComplexSingle>(m, n, layout);
			int j = Math.Min(m, n);
			for (int i = 0; i < j; i++)
				M[i, i] = new ComplexSingle(1f);
			return M;
		}

		/// <summary>
		/// Sorts a copy of X ascending and reports, for each sorted position, the index it came
		/// from. DeepCopy must yield a Vector&lt;double&gt; for the as cast to succeed.
		/// </summary>
		public static Vector<double> Sort(IVector<double> X, out IVector<int> sortIndex)
        {
            Vector<double> vector = X.DeepCopy() as Vector<double>;
            List<double> values = X.ToList();
            List<int> indices = new List<int>(X.Count);
            for (int i = 0; i < X.Count; i++)
                indices.Add(i);

            unsafe
            {
                // IPP sorts the copied vector in place. The original values and their indices
                // remain in the two lists for matching.
                IppAccessDouble.BinaryInplace(IppAccessDouble.ippsSortAscend_64f_I, vector);

                List<int> positions = new List<int>();
                foreach (double value in vector)
                {
                    // For each sorted value, the first remaining occurrence in the original list
                    // gives its index, and that entry is then removed, so equal values keep their
                    // original order. E.g. X = (3, 1, 3) sorts to (1, 3, 3) with sortIndex (1, 0,
                    // 2). The search is linear per element.
                    int idx = values.IndexOf(value);
                    positions.Add(indices[idx]);
                    indices.RemoveAt(idx);
                    values.RemoveAt(idx);
                }
                sortIndex = new Vector<int>(positions.ToArray());
				return vector;
			}
		}

		/// <summary>
		/// Chooses the route by size. Orders 1, 2 and 3 use closed formulas on the entries and need
		/// no native call. Larger matrices try a Cholesky factor when IsSymmetric passes, and
		/// otherwise use the LU factor with its row-swap count. The result is then checked for
		/// infinity or NaN: it throws when throwOnComputationalError is true and returns NaN
		/// otherwise.
		/// </summary>
		public static double Determinant(IMatrix<double> A, bool throwOnComputationalError = true)
		{
			if (A.RowCount != A.ColumnCount)
				throw new InvalidOperationException("Cannot perform determinant. Number of matrix rows must be equal to the number of columns");

			double det = 0;
			// The order-3 expression is the rule of Sarrus: three products along the down-right
			// diagonals minus three along the down-left ones. For rows (1,2,3), (0,1,4), (5,6,0):
			// (0 + 40 + 0) - (15 + 0 + 24) = 1.
			if (A.RowCount == 1)
				det = A[0, 0];
			else if (A.RowCount == 2)
				det = A[0, 0] * A[1, 1] - A[0, 1] * A[1, 0];
			else if (A.RowCount == 3)
				det = (((A[0, 0] * A[1, 1]) * A[2, 2]) + ((A[0, 1] * A[1, 2]) * A[2, 0]) + ((A[0, 2] * A[1, 0]) * A[2, 1])) - ((((A[0, 2] * A[1, 1]) * A[2, 0]) + ((A[0, 1] * A[1, 0]) * A[2, 2])) + ((A[0, 0] * A[1, 2]) * A[2, 1]));
			else if (MatrixMath.IsSymmetric(A) && MatrixMath.TryCholeskyFactorization(A, out Matrix<double> L))
			{
				// Only the diagonal of the Cholesky factor is used: det A = (product of its
				// diagonal)^2. For example, a factor diagonal of 2, 3, 1 gives (2*3*1)^2 = 36.
				// A symmetric matrix that is not positive definite has no such factor and takes
				// the LU path, which keeps the sign.
				double det_L = L[0, 0];
				for (int i = 1; i < L.RowCount; i++)
					det_L *= L[i, i];
				det = det_L * det_L;
			}
			else
			{
				// Multiplies the diagonal of the packed factor returned by LUFactorization. The
				// unit diagonal of L contributes nothing; each row interchange flips the sign.
				int rowSwaps;
				Matrix<double> LU = MatrixMath.LUFactorization(A, out rowSwaps);
                double det_U = LU[0, 0];
				for (int i = 1; i < LU.RowCount; i++)
					det_U *= LU[i, i];
				// E.g. a U diagonal of 2, -3, 4 gives det_U = -24. With one row swap the
				// determinant is 24; with two it stays -24.
				det = rowSwaps % 2 == 0 ? det_U : -det_U;
			}
			// A zero determinant is finite and returned as 0; only infinity and NaN count as
			// failure here.
			if (Double.IsInfinity(det) || Double.IsNaN(det))
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("Could not calculate determinant");
				else
					return Double.NaN;
			}
			else
				return det;
		}

		public static Complex Determinant(IMatrix<Complex> A, bool throwOnComputationalError = true)
		{
			// Same routing as the real overload. IsHermitian decides whether Cholesky is tried,
			// and the flag is passed on to LUFactorization.
			if (A.RowCount != A.ColumnCount)
				throw new InvalidOperationException("Cannot perform determinant. Number of matrix rows must be equal to the number of columns");

			Complex det = 0.0;
			if (A.RowCount == 1)
				det = A[0, 0];
			else if (A.RowCount == 2)
				det = A[0, 0] * A[1, 1] - A[0, 1] * A[1, 0];
			else if (A.RowCount == 3)
				det = (((A[0, 0] * A[1, 1]) * A[2, 2]) + ((A[0, 1] * A[1, 2]) * A[2, 0]) + ((A[0, 2] * A[1, 0]) * A[2, 1])) - ((((A[0, 2] * A[1, 1]) * A[2, 0]) + ((A[0, 1] * A[1, 0]) * A[2, 2])) + ((A[0, 0] * A[1, 2]) * A[2, 1]));
			else if (MatrixMath.IsHermitian(A) && MatrixMath.TryCholeskyFactorization(A, out Matrix<Complex> L))
			{
				// zpotrf leaves a real, positive diagonal, so det_L is real and its square is the
				// real determinant of the Hermitian matrix. E.g. a factor diagonal of 2 and 3
				// gives 36.
				Complex det_L = L[0, 0];
				for (int i = 1; i < L.RowCount; i++)
					det_L *= L[i, i];
				det = det_L * det_L;
			}
			else
			{
				int rowSwaps;
				// With throwOnComputationalError false, a singular matrix comes back as a
				// NaN-filled matrix instead of an exception. Its diagonal product is NaN, which
				// the check below turns into Complex.NaN.
				Matrix<Complex> LU = MatrixMath.LUFactorization(A, throwOnComputationalError, out rowSwaps);
				Complex det_U = LU[0, 0];
				for (int i = 1; i < LU.RowCount; i++)
					det_U *= LU[i, i];
				det = rowSwaps % 2 == 0 ? det_U : -det_U;
			}
			// Either part being infinite or NaN counts as failure.
			if (Double.IsInfinity(det.Real) || Double.IsInfinity(det.Imag) || Double.IsNaN(det.Real) || Double.IsNaN(det.Imag))
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("Could not calculate determinant");
				else
					return Complex.NaN;
			}
			else
				return det;
		}

		/// <summary>
		/// Multiples matrices A and B togther and returns the result
		/// </summary>
		/// <param name="A">A matrix</param>
		/// <param name="B">A matrix</param>
		/// <returns>A*B</returns>
		public static MatrixDouble Multiply(Matrix<double> A, Matrix<double> B)
		{
			// Plain product with no C, alpha 1 and beta 0, so the result is a new column-major
			// MatrixDouble of A.RowCount by B.ColumnCount.
			return MultiplyAndAdd(A, PreOperation.Nothing, B, PreOperation.Nothing, null, 1, 0);

		}

		public static LargeMatrixDouble Multiply(LargeMatrixDouble A, Matrix<double> B)
		{
			// Wraps B as a LargeMatrixDouble so the block-wise product below handles both operands
			// the same way.
			return MatrixMath.Multiply(A, new LargeMatrixDouble(B));
		}

		public static LargeMatrixDouble Multiply(LargeMatrixDouble A, LargeMatrixDouble B)
		{
			#region Input validation
			// Block-wise product: result block (i, j) is the sum over k of A block (i, k) times B
			// block (k, j). Each term is accumulated through MultiplyAndAdd with beta 1. E.g. A
			// with 2 by 3 blocks and B with 3 by 1 blocks give 2 by 1 result blocks, each the sum
			// of up to three products.
			if (A.ColumnCount != B.RowCount)
				throw new InvalidOperationException("Cannot perform multiplication. Number of columns in the first matrix must be equal to the number of rows in the second matrix");
			#endregion Input validation
			LargeMatrixDouble result = new LargeMatrixDouble(A.RowCount, B.ColumnCount);

			// multiple and sum all corresponding submatrices
			for (int i = 0; i < A.SubMatrixRowCount; i++)
			{
				for (int j = 0; j < B.SubMatrixColumnCount; j++)
				{
					// The accumulator is SubMatrixSize square, and MultiplyAndAdd checks C against
					// the product's shape, so every block taking part must be that full size, edge
					// blocks included. If every k is skipped, the empty accumulator is still
					// stored as block (i, j).
					MatrixDouble M = new MatrixDouble(LargeMatrixDouble.SubMatrixSize, LargeMatrixDouble.SubMatrixSize);
					for (int k = 0; k < A.SubMatrixColumnCount; k++)
					{
						// A null block on either side stands for zeros and contributes nothing. k
						// runs over A's block columns, so A's block columns must line up with B's
						// block rows.
						if (A.SubMatrix(i, k) == null || B.SubMatrix(k, j) == null)
							continue;
						MatrixDouble A_i = new MatrixDouble(A.SubMatrix(i, k));
						MatrixDouble B_j = new MatrixDouble(B.SubMatrix(k, j));
						// MultiplyAndAdd returns a new matrix built from a copy of its C argument,
						// so M is reassigned at each step rather than updated in place.
						M = MatrixMath.MultiplyAndAdd(A_i, MatrixMath.PreOperation.Nothing, B_j, MatrixMath.PreOperation.Nothing, M, 1, 1);
					}
					result.SubMatrix(i, j, M);
				}
			}
			return result;
		}

		public static LargeMatrixComplex Multiply(LargeMatrixDouble A, Matrix<Complex> B)
		{
			// Promotes B to a LargeMatrixComplex so the mixed real-by-complex block product below
			// can run.
			return MatrixMath.Multiply(A, new LargeMatrixComplex(B));
		}

		public static LargeMatrixComplex Multiply(LargeMatrixDouble A, LargeMatrixComplex B)
		{
			#region Input validation
			// Real-by-complex block product. It uses the same block loop as the all-real version,
			// and each real block is widened to complex before multiplying.
			if (A.ColumnCount != B.RowCount)
				throw new InvalidOperationException("Cannot perform multiplication. Number of columns in the first matrix must be equal to the number of rows in the second matrix");
			#endregion Input validation
			LargeMatrixComplex result = new LargeMatrixComplex(A.RowCount, B.ColumnCount);

			// multiple and sum all corresponding submatrices
			for (int i = 0; i < A.SubMatrixRowCount; i++)
			{
				for (int j = 0; j < B.SubMatrixColumnCount; j++)
				{
					MatrixComplex M = new MatrixComplex(LargeMatrixDouble.SubMatrixSize, LargeMatrixDouble.SubMatrixSize);
					for (int k = 0; k < A.SubMatrixColumnCount; k++)
					{
						if (A.SubMatrix(i, k) == null || B.SubMatrix(k, j) == null)
							continue;
						// The real block is paired with a zero imaginary part of the same layout so
						// the complex gemm can multiply it by the complex block.
						MatrixComplex A_i = new MatrixComplex(new MatrixDouble(A.SubMatrix(i, k)), new MatrixDouble(LargeMatrixDouble.SubMatrixSize, LargeMatrixDouble.SubMatrixSize,A.SubMatrix(i, k).Layout));
						MatrixComplex B_j = new MatrixComplex(B.SubMatrix(k, j));
						M = MatrixMath.MultiplyAndAdd(A_i, MatrixMath.PreOperation.Nothing, B_j, MatrixMath.PreOperation.Nothing, M, 1.0, 1.0);
					}
					result.SubMatrix(i, j, M);
				}
			}
			return result;
		}

		public static LargeVectorComplex Multiply(LargeMatrixDouble A, LargeVectorComplex b)
		{
			if (A.ColumnCount != b.Count)
				throw new InvalidOperationException("Cannot perform multiplication. Number of columns in the matrix must be equal to the number of elements in the vector");
			// Large real matrix times large complex vector, one block row at a time. For block row
			// i, y_sub collects A(i, j)*b_j over every non-null block and is then written to the
			// i-th SubMatrixSize span of result.
			LargeVectorComplex result = new LargeVectorComplex(A.RowCount);

			for (int i = 0; i < A.SubMatrixRowCount; i++)
			{
				VectorComplex y_sub = new VectorComplex(LargeMatrixDouble.SubMatrixSize);
				for (int j = 0; j < A.SubMatrixColumnCount; j++)
				{
					MatrixDouble sub_A = A.SubMatrix(i, j) as MatrixDouble;
					if (sub_A != null)
					{
						// The real block is paired with a zero imaginary block of the same layout
						// so zgemv can take it as a complex matrix.
						MatrixComplex A_i = new MatrixComplex(sub_A, new MatrixDouble(LargeMatrixDouble.SubMatrixSize, LargeMatrixDouble.SubMatrixSize, sub_A.Layout));
						VectorComplex b_j = new VectorComplex(LargeMatrixDouble.SubMatrixSize);
						Slice s;
						Slice d;
						// b_j is one SubMatrixSize chunk of b, and only the last chunk can be
						// short. When b.Count leaves a remainder, only the remaining elements are
						// copied and the rest of b_j stays as constructed. E.g. SubMatrixSize 4
						// and b.Count 10: chunks 0 to 3 and 4 to 7 are full, and elements 8 and 9
						// fill the first two slots of the third.
						int numberOfElementsForLastSubVector = b.Count % LargeMatrixDouble.SubMatrixSize;
						if (j +1 != A.SubMatrixColumnCount || numberOfElementsForLastSubVector == 0)
						{
							s = new Slice(0, LargeMatrixDouble.SubMatrixSize);
							d = new Slice(j * LargeMatrixDouble.SubMatrixSize, LargeMatrixDouble.SubMatrixSize);
						}
						else
						{
							s = new Slice(0, numberOfElementsForLastSubVector);
							d = new Slice(j * LargeMatrixDouble.SubMatrixSize, numberOfElementsForLastSubVector);
						}
						b_j[s] = b[d] as VectorComplex;
						// y_sub is replaced by A_i*b_j + y_sub (alpha and beta both 1), so the
						// block row's sum builds up across j.
						y_sub = MatrixMath.MultiplyAndAdd(A_i, MatrixMath.PreOperation.Nothing, b_j, y_sub, 1.0, 1.0);
					}
				}
				result[new Slice(i * LargeMatrixDouble.SubMatrixSize, LargeMatrixDouble.SubMatrixSize)] = y_sub;
			}

			return result;
		}

		public static LargeMatrixComplex Multiply(LargeMatrixComplex A, Matrix<Complex> B)
		{
			// Promotes B so the large complex block product can be reused.
			return MatrixMath.Multiply(A, new LargeMatrixComplex(B));
		}

		public static LargeMatrixComplex Multiply(LargeMatrixComplex A, LargeMatrixComplex B)
		{
			#region Input validation
			// Same block algorithm as the real version, but it reads blocks straight from
			// MatrixOfMatrices; a null entry there stands for a zero block and is skipped.
			if (A.ColumnCount != B.RowCount)
				throw new InvalidOperationException("Cannot perform multiplication. Number of columns in the first matrix must be equal to the number of rows in the second matrix");
			#endregion Input validation
			LargeMatrixComplex result = new LargeMatrixComplex(A.RowCount, B.ColumnCount);

			// multiple and sum all corresponding submatrices
			for (int i = 0; i < A.MatrixOfMatrices.RowCount; i++)
			{
				for (int j = 0; j < B.MatrixOfMatrices.ColumnCount; j++)
				{
					MatrixComplex M = new MatrixComplex(LargeMatrixComplex.SubMatrixSize, LargeMatrixComplex.SubMatrixSize);
					for (int k = 0; k < A.MatrixOfMatrices.ColumnCount; k++)
					{
						if (A.MatrixOfMatrices[i, k] == null || B.MatrixOfMatrices[k, j] == null)
							continue;
						MatrixComplex A_i = new MatrixComplex(A.MatrixOfMatrices[i, k]);
						MatrixComplex B_j = new MatrixComplex(B.MatrixOfMatrices[k, j]);
						M = MatrixMath.MultiplyAndAdd(A_i, MatrixMath.PreOperation.Nothing, B_j, MatrixMath.PreOperation.Nothing, M, 1.0, 1.0);
					}
					result.SubMatrix(i, j, M);
				}
			}
			return result;
		}

		public static LargeVectorComplex Multiply(LargeMatrixComplex A, LargeVectorComplex b)
		{
			// Complex counterpart of the large matrix-vector product. The blocks are already
			// complex, so no widening step is needed.
			if (A.ColumnCount != b.Count)
				throw new InvalidOperationException("Cannot perform multiplication. Number of columns in the matrix must be equal to the number of elements in the vector");
			LargeVectorComplex result = new LargeVectorComplex(A.RowCount);

			for (int i = 0; i < A.SubMatrixRowCount; i++)
			{
				VectorComplex y_sub = new VectorComplex(LargeMatrixComplex.SubMatrixSize);
				for (int j = 0; j < A.SubMatrixColumnCount; j++)
				{
					MatrixComplex subA = A.SubMatrix(i, j) as MatrixComplex;
					if (subA != null)
					{
						VectorComplex b_j = new VectorComplex(LargeMatrixDouble.SubMatrixSize);
						Slice s;
						Slice d;
						// As in the real version, the final chunk of b is copied only partly when
						// b.Count leaves a remainder. E.g. 10 elements in chunks of 4 copy 2
						// elements into the last b_j.
						int numberOfElementsForLastSubVector = b.Count % LargeMatrixDouble.SubMatrixSize;
						if (j + 1 != A.SubMatrixColumnCount || numberOfElementsForLastSubVector == 0)
						{
							s = new Slice(0, LargeMatrixComplex.SubMatrixSize);
							d = new Slice(j * LargeMatrixComplex.SubMatrixSize, LargeMatrixComplex.SubMatrixSize);
						}
						else
						{
							s = new Slice(0, numberOfElementsForLastSubVector);
							d = new Slice(j * LargeMatrixComplex.SubMatrixSize, numberOfElementsForLastSubVector);
						}
						b_j[s] = b[d] as VectorComplex;
						y_sub = MatrixMath.MultiplyAndAdd(subA, MatrixMath.PreOperation.Nothing, b_j, y_sub, 1.0, 1.0);
					}
				}
				result[new Slice(i * LargeMatrixComplex.SubMatrixSize, LargeMatrixComplex.SubMatrixSize)] = y_sub;
			}

			return result;
		}

		/// <summary>
		/// Performs the matrix operation C = alpha*A*B + beta*C
		/// </summary>
		/// <param name="A">A matrix</param>
		/// <param name="operationA">The PreOperation to perform on A</param>
		/// <param name="B">A matrix</param>
		/// <param name="operationB">The PreOperation to perform on B</param>
		/// <param name="C">A matrix</param>
		/// <param name="alpha">The alpha value</param>
		/// <param name="beta">The beta value</param>
		/// <returns>alpha*A*B + beta*C</returns>
		public unsafe static MatrixDouble MultiplyAndAdd(Matrix<double> A, PreOperation operationA, Matrix<double> B, PreOperation operationB, Matrix<double> C, double alpha, double beta)
		{
			if (A == null || B == null)
				throw new ArgumentNullException();
			// rowsC and colsC are the shape of op(A)*op(B), and the two ...ShouldMatchSize values
			// are the inner sizes, which must agree. E.g. A 3 by 2 with Transpose and B 3 by 4
			// with Nothing: op(A) is 2 by 3, so rowsC is 2, colsC is 4, and both inner sizes are
			// 3.
			int rowsA = A.RowCount;
			int rowsB = B.RowCount;
			int rowsC = (operationA == PreOperation.Nothing) ? rowsA : A.ColumnCount;
			int colsC = (operationB == PreOperation.Nothing) ? B.ColumnCount : rowsB;
			int aColumnShouldMatchSize = (operationA == PreOperation.Nothing) ? A.ColumnCount : rowsA;
			int bColumnShouldMatchSize = (operationB == PreOperation.Nothing) ? rowsB : B.ColumnCount;
			if (aColumnShouldMatchSize != bColumnShouldMatchSize)
				throw new ArgumentException("Wrong dimensions of A and B for matrix multiplication");
			// When given, C must already have the product's shape. C itself is not modified,
			// because dgemm writes into the column-major copy made below.
			if (C != null)
				if (C.RowCount != rowsC || C.ColumnCount != colsC)
					throw new ArgumentOutOfRangeException("C", "Wrong dimensions");

			MatrixDouble result;
			if (C == null)
				result = new MatrixDouble(rowsC, colsC, MatrixLayout.ColumnMajor);
			else
				result = new MatrixDouble(C.DeepCopy(MatrixLayout.ColumnMajor));

			// dgemm expects column-major data with contiguous columns and a leading dimension
			// equal to the row count, which is what is passed. A row-major or strided operand is
			// therefore replaced by a column-major deep copy, and the caller's A and B stay as
			// they were.
			if (A.Layout == MatrixLayout.RowMajor || A.AsVector.Stride != 1)
				A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<double>;
			if (B.Layout == MatrixLayout.RowMajor || B.AsVector.Stride != 1)
				B = B.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<double>;

			// PreOperation maps to the BLAS codes 'N', 'T' and 'C'; for real data 'C' behaves as
			// 'T'.
			SByte tA = (SByte)'N';
			if (operationA == PreOperation.Transpose)
				tA = (SByte)'T';
			else if (operationA == PreOperation.ConjugateTranspose)
				tA = (SByte)'C';
			SByte tB = (SByte)'N';
			if (operationB == PreOperation.Transpose)
				tB = (SByte)'T';
			else if (operationB == PreOperation.ConjugateTranspose)
				tB = (SByte)'C';

			// fixed pins the managed arrays so the garbage collector cannot move them during the
			// native call. ArrayOffset moves each pointer to where the matrix data starts inside
			// an array that may hold more than this matrix.
			fixed (double* aData = A.AsVector.Array)
			fixed (double* bData = B.AsVector.Array)
			fixed (double* cData = result.Vector.m_dataArray)
			{
				
				// A 32-bit process passes the Int32 sizes directly. The 64-bit branch copies them
				// into Int64 locals because that overload reads 8-byte integers through each
				// pointer.
				if(IntPtr.Size ==4)
					dgemm(&tA, &tB, &rowsC, &colsC, &aColumnShouldMatchSize, &alpha, aData + A.AsVector.ArrayOffset, &rowsA, bData + B.AsVector.ArrayOffset, &rowsB, &beta, cData + result.Vector.ArrayOffset, &rowsC);
				else if (IntPtr.Size == 8)
				{
					Int64 n_rowsC = rowsC;
					Int64 n_colsC = colsC;
					Int64 n_aColumnShouldMatchSize = aColumnShouldMatchSize;
					Int64 n_rowsA = rowsA;
					Int64 n_rowsB = rowsB;
					dgemm(&tA, &tB, &n_rowsC, &n_colsC, &n_aColumnShouldMatchSize, &alpha, aData + A.AsVector.ArrayOffset, &n_rowsA, bData + B.AsVector.ArrayOffset, &n_rowsB, &beta, cData + result.Vector.ArrayOffset, &n_rowsC);
				}
			}
			return result;
		}

		/// <summary>
		/// Multiples a row or column Vector x with a Matrix A
		/// </summary>
		/// <param name="A">Matrix A</param>
		/// <param name="x">Row or column Vector x</param>
		/// <returns></returns>
		public static VectorDouble Multiply(Matrix<double> A, Vector<double> x)
		{
			// Plain product A*x with no y, alpha 1 and beta 0, so the result is a new VectorDouble
			// of length A.RowCount.
			return MatrixMath.MultiplyAndAdd(A, PreOperation.Nothing, x, null, 1, 0);
		}

		/// <summary>
		/// Performs the vector operation y = alpha*A*x + beta*y
		/// </summary>
		/// <param name="A">A matrix</param>
		/// <param name="operationA">The PreOperation to perform on A</param>
		/// <param name="x">The vector x</param>
		/// <param name="y">The vector y</param>
		/// <param name="alpha">The alpha value</param>
		/// <param name="beta">The beta value</param>
		/// <returns>alpha*A*x + beta*y</returns>
		public unsafe static VectorDouble MultiplyAndAdd(Matrix<double> A, PreOperation operationA, Vector<double> x, Vector<double> y, double alpha, double beta)
		{
			if (A == null || x == null)
				throw new ArgumentNullException();

			// gemv has no row-major option. A row-major A is therefore replaced by A.Transpose(),
			// and the operation is flipped between Nothing and Transpose, which leaves op(A)
			// unchanged. Conjugation without transposition has no BLAS code, so for
			// ConjugateTranspose A is repacked column-major instead.
			if(A.Layout == MatrixLayout.RowMajor)
			{
				if (operationA == PreOperation.ConjugateTranspose)
					A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<double>;
				else
				{
					A = A.Transpose() as Matrix<double>;
					operationA = operationA == PreOperation.Transpose ? PreOperation.Nothing : PreOperation.Transpose;
                }
            }
			int rowsA = A.RowCount;
			int colsA = A.ColumnCount;
			// rowsResult is the length x must have (the columns of op(A)) and colsResult the
			// length of the output (the rows of op(A)). E.g. A 3 by 2: with Nothing, x needs 2
			// elements and the result has 3; with Transpose, 3 and 2.
			int rowsResult = (operationA == PreOperation.Nothing) ? colsA : rowsA;
			int colsResult = (operationA == PreOperation.Nothing) ? rowsA : colsA;
			if (x.Count != rowsResult)
				throw new ArgumentOutOfRangeException("x", "Vector length is not compatible with matrix A dimensions");
			VectorDouble result;
			if (y == null)
				result = new VectorDouble(colsResult);
			else
			{
				if (y.Count != colsResult)
					throw new ArgumentOutOfRangeException("y", "Vector length is not compatible with matrix A dimensions");
				// The result is built from y, so beta scales y's values in the sum.
				result = new VectorDouble(y);
			}

			// This check comes after the layout handling above, so a non-unit stride is repacked
			// before gemv reads A with the row count as its leading dimension.
			if (A.AsVector.Stride != 1)
				A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<double>;
			
			SByte tA = (SByte)'N';
			if (operationA == PreOperation.Transpose)
				tA = (SByte)'T';
            else if (operationA == PreOperation.ConjugateTranspose)
				tA = (SByte)'C';
            
			// The vector strides go to gemv as incx and incy, so strided x and result vectors are
			// read and written where they are, without a copy.
			int incx = x.Stride;
			int incy = result.Stride;
			fixed (double* aData = A.AsVector.Array)
			fixed (double* xVector = x.Array)
			fixed (double* yVector = result.Array)
			{
				// m and n passed to gemv are the stored shape of A; the trans code applies op, and
				// the leading dimension is the stored row count.
				if(IntPtr.Size ==4)
					dgemv(&tA, &rowsA, &colsA, &alpha, aData + A.AsVector.ArrayOffset, &rowsA, xVector + x.ArrayOffset, &incx, &beta, yVector + result.ArrayOffset, &incy);
				else if(IntPtr.Size ==8)
				{
					Int64 n_rowsA = rowsA;
					Int64 n_colsA = colsA;
					Int64 n_incx = incx;
					Int64 n_incy = incy;
					dgemv(&tA, &n_rowsA, &n_colsA, &alpha, aData + A.AsVector.ArrayOffset, &n_rowsA, xVector + x.ArrayOffset, &n_incx, &beta, yVector + result.ArrayOffset, &n_incy);
                }
            }
			return result;
		}
		#region Float Matrix Math
		public static MatrixFloat Multiply(Matrix<float> A, Matrix<float> B)
		{
			// Single-precision plain product through sgemm, with alpha 1 and beta 0.
			return MatrixMath.MultiplyAndAdd(A, PreOperation.Nothing, B, PreOperation.Nothing, null, 1.0f, 0.0f);

		}

		public unsafe static MatrixFloat MultiplyAndAdd(Matrix<float> A, PreOperation operationA, Matrix<float> B, PreOperation operationB, Matrix<float> C, float alpha, float beta)
		{
			// Single-precision gemm wrapper with the same shape checks, the same column-major copy
			// of C and the same 'N', 'T', 'C' mapping as the double version, using float alpha and
			// beta.
			if (A == null || B == null)
				throw new ArgumentNullException();
			int rowsA = A.RowCount;
			int rowsB = B.RowCount;
			int rowsC = (operationA == PreOperation.Nothing) ? rowsA : A.ColumnCount;
			int colsC = (operationB == PreOperation.Nothing) ? B.ColumnCount : rowsB;
			int aColumnShouldMatchSize = (operationA == PreOperation.Nothing) ? A.ColumnCount : rowsA;
			int bColumnShouldMatchSize = (operationB == PreOperation.Nothing) ? rowsB : B.ColumnCount;
			if (aColumnShouldMatchSize != bColumnShouldMatchSize)
				throw new ArgumentException("Wrong dimensions of A and B for matrix multiplication");
			if (C != null)
				if (C.RowCount != rowsC || C.ColumnCount != colsC)
					throw new ArgumentOutOfRangeException("C", "Wrong dimensions");

			MatrixFloat result;
			if (C == null)
				result = new MatrixFloat(rowsC, colsC, MatrixLayout.ColumnMajor);
			else
				result = new MatrixFloat(C.DeepCopy(MatrixLayout.ColumnMajor));

			// Operands that are row-major or have a stride other than 1 are copied to packed
			// column-major first, so lda and ldb can be the plain row counts.
			if (A.Layout == MatrixLayout.RowMajor || A.AsVector.Stride != 1)
				A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<float>;
			if (B.Layout == MatrixLayout.RowMajor || B.AsVector.Stride != 1)
				B = B.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<float>;

			SByte tA = (SByte)'N';
			if (operationA == PreOperation.Transpose)
				tA = (SByte)'T';
			else if (operationA == PreOperation.ConjugateTranspose)
				tA = (SByte)'C';
			SByte tB = (SByte)'N';
			if (operationB == PreOperation.Transpose)
				tB = (SByte)'T';
			else if (operationB == PreOperation.ConjugateTranspose)
				tB = (SByte)'C';

			fixed (float* aData = A.AsVector.Array)
			fixed (float* bData = B.AsVector.Array)
			fixed (float* cData = result.Vector.m_dataArray)
			{

				// Int32 sizes in a 32-bit process, widened Int64 copies in a 64-bit one.
				if (IntPtr.Size == 4)
					sgemm(&tA, &tB, &rowsC, &colsC, &aColumnShouldMatchSize, &alpha, aData + A.AsVector.ArrayOffset, &rowsA, bData + B.AsVector.ArrayOffset, &rowsB, &beta, cData + result.Vector.ArrayOffset, &rowsC);
				else if (IntPtr.Size == 8)
				{
					Int64 n_rowsC = rowsC;
					Int64 n_colsC = colsC;
					Int64 n_aColumnShouldMatchSize = aColumnShouldMatchSize;
					Int64 n_rowsA = rowsA;
					Int64 n_rowsB = rowsB;
					sgemm(&tA, &tB, &n_rowsC, &n_colsC, &n_aColumnShouldMatchSize, &alpha, aData + A.AsVector.ArrayOffset, &n_rowsA, bData + B.AsVector.ArrayOffset, &n_rowsB, &beta, cData + result.Vector.ArrayOffset, &n_rowsC);
				}
			}
			return result;
		}

		public static VectorFloat Multiply(Matrix<float> A, Vector<float> x)
		{
			// Float matrix-vector product with alpha 1 and beta 0; the result length is
			// A.RowCount.
			return MatrixMath.MultiplyAndAdd(A, PreOperation.Nothing, x, null, 1.0f, 0.0f);
		}

		public unsafe static VectorFloat MultiplyAndAdd(Matrix<float> A, PreOperation operationA, Vector<float> x, Vector<float> y, float alpha, float beta)
		{
			if (A == null || x == null)
				throw new ArgumentNullException();

			// Mirrors the double gemv path: a row-major A becomes its transpose with the operation
			// flipped, except for ConjugateTranspose, which repacks.
			if (A.Layout == MatrixLayout.RowMajor)
			{
				if (operationA == PreOperation.ConjugateTranspose)
					A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<float>;
				else
				{
					A = A.Transpose() as Matrix<float>;
					operationA = operationA == PreOperation.Transpose ? PreOperation.Nothing : PreOperation.Transpose;
				}
			}
			int rowsA = A.RowCount;
			int colsA = A.ColumnCount;
			// x must match the columns of op(A) and the result takes op(A)'s rows. E.g. a 4 by 3 A
			// with Nothing takes 3 elements and returns 4.
			int rowsResult = (operationA == PreOperation.Nothing) ? colsA : rowsA;
			int colsResult = (operationA == PreOperation.Nothing) ? rowsA : colsA;
			if (x.Count != rowsResult)
				throw new ArgumentOutOfRangeException("x", "Vector length is not compatible with matrix A dimensions");
			VectorFloat result;
			if (y == null)
				result = new VectorFloat(colsResult);
			else
			{
				if (y.Count != colsResult)
					throw new ArgumentOutOfRangeException("y", "Vector length is not compatible with matrix A dimensions");
				result = new VectorFloat(y);
			}

			if (A.AsVector.Stride != 1)
				A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<float>;

			SByte tA = (SByte)'N';
			if (operationA == PreOperation.Transpose)
				tA = (SByte)'T';
			else if (operationA == PreOperation.ConjugateTranspose)
				tA = (SByte)'C';

			// Strides are forwarded, so non-contiguous x and y need no copy.
			int incx = x.Stride;
			int incy = result.Stride;
			fixed (float* aData = A.AsVector.Array)
			fixed (float* xVector = x.Array)
			fixed (float* yVector = result.Array)
			{
				if (IntPtr.Size == 4)
					sgemv(&tA, &rowsA, &colsA, &alpha, aData + A.AsVector.ArrayOffset, &rowsA, xVector + x.ArrayOffset, &incx, &beta, yVector + result.ArrayOffset, &incy);
				else if (IntPtr.Size == 8)
				{
					Int64 n_rowsA = rowsA;
					Int64 n_colsA = colsA;
					Int64 n_incx = incx;
					Int64 n_incy = incy;
					sgemv(&tA, &n_rowsA, &n_colsA, &alpha, aData + A.AsVector.ArrayOffset, &n_rowsA, xVector + x.ArrayOffset, &n_incx, &beta, yVector + result.ArrayOffset, &n_incy);
				}
			}
			return result;
		}
		public static MatrixComplex Multiply(Matrix<Complex> A, Matrix<Complex> B)
		{
			// Complex plain product with alpha 1 and beta 0 through zgemm.
			return MatrixMath.MultiplyAndAdd(A, PreOperation.Nothing, B, PreOperation.Nothing, null, 1.0, 0.0);

		}

		public unsafe static MatrixComplex MultiplyAndAdd(Matrix<Complex> A, PreOperation operationA, Matrix<Complex> B, PreOperation operationB, Matrix<Complex> C, Complex alpha, Complex beta)
		{
			// Complex form of the gemm wrapper. Here 'C' does conjugate, so ConjugateTranspose on
			// A gives A^H*B rather than A^T*B.
			if (A == null || B == null)
				throw new ArgumentNullException();
			int rowsA = A.RowCount;
			int rowsB = B.RowCount;
			int rowsC = (operationA == PreOperation.Nothing) ? rowsA : A.ColumnCount;
			int colsC = (operationB == PreOperation.Nothing) ? B.ColumnCount : rowsB;
			int aColumnShouldMatchSize = (operationA == PreOperation.Nothing) ? A.ColumnCount : rowsA;
			int bColumnShouldMatchSize = (operationB == PreOperation.Nothing) ? rowsB : B.ColumnCount;
			if (aColumnShouldMatchSize != bColumnShouldMatchSize)
				throw new ArgumentException("Wrong dimensions of A and B for matrix multiplication");
			// If supplied, C must be rowsC by colsC. The result starts from a column-major copy,
			// so beta*C uses C's values without changing C.
			if (C != null)
				if (C.RowCount != rowsC || C.ColumnCount != colsC)
					throw new ArgumentOutOfRangeException("C", "Wrong dimensions");

			MatrixComplex result;
			if (C == null)
				result = new MatrixComplex(rowsC, colsC, MatrixLayout.ColumnMajor);
			else
				result = new MatrixComplex(C.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<Complex>);

			if (A.Layout == MatrixLayout.RowMajor || A.AsVector.Stride != 1)
				A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<Complex>;
			if (B.Layout == MatrixLayout.RowMajor || B.AsVector.Stride != 1)
				B = B.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<Complex>;

			SByte tA = (SByte)'N';
			if (operationA == PreOperation.Transpose)
				tA = (SByte)'T';
			else if (operationA == PreOperation.ConjugateTranspose)
				tA = (SByte)'C';
			SByte tB = (SByte)'N';
			if (operationB == PreOperation.Transpose)
				tB = (SByte)'T';
			else if (operationB == PreOperation.ConjugateTranspose)
				tB = (SByte)'C';

			fixed (Complex* aData = A.AsVector.Array)
			fixed (Complex* bData = B.AsVector.Array)
			fixed (Complex* cData = result.Vector.m_dataArray)
			{
				// The integer width follows the process bitness, as in the real overloads.
				if (IntPtr.Size == 4)
					zgemm(&tA, &tB, &rowsC, &colsC, &aColumnShouldMatchSize, &alpha, aData + A.AsVector.ArrayOffset, &rowsA, bData + B.AsVector.ArrayOffset, &rowsB, &beta, cData + result.Vector.ArrayOffset, &rowsC);
				else if (IntPtr.Size == 8)
				{
					Int64 n_rowsC = rowsC;
					Int64 n_colsC = colsC;
					Int64 n_aColumnShouldMatchSize = aColumnShouldMatchSize;
					Int64 n_rowsA = rowsA;
					Int64 n_rowsB = rowsB;
					zgemm(&tA, &tB, &n_rowsC, &n_colsC, &n_aColumnShouldMatchSize, &alpha, aData + A.AsVector.ArrayOffset, &n_rowsA, bData + B.AsVector.ArrayOffset, &n_rowsB, &beta, cData + result.Vector.ArrayOffset, &n_rowsC);
				}
			}
			return result;
		}

		public static VectorComplex Multiply(Matrix<Complex> A, Vector<Complex> x)
		{
			// Complex matrix-vector product with alpha 1 and beta 0.
			return MatrixMath.MultiplyAndAdd(A, PreOperation.Nothing, x, null, 1.0, 0.0);
		}

		public unsafe static VectorComplex MultiplyAndAdd(Matrix<Complex> A, PreOperation operationA, Vector<Complex> x, Vector<Complex> y, Complex alpha, Complex beta)
		{
			if (A == null || x == null)
				throw new ArgumentNullException();

			// Here the ConjugateTranspose case matters. Conjugation without transposition has no
			// BLAS code, so a row-major A with that operation is repacked, while Nothing and
			// Transpose are handled by transposing A and flipping the code.
			if (A.Layout == MatrixLayout.RowMajor)
			{
				if (operationA == PreOperation.ConjugateTranspose)
					A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<Complex>;
				else
				{
					A = A.Transpose() as Matrix<Complex>;
					operationA = operationA == PreOperation.Transpose ? PreOperation.Nothing : PreOperation.Transpose;
				}
			}
			int rowsA = A.RowCount;
			int colsA = A.ColumnCount;
			// E.g. a 2 by 5 A with ConjugateTranspose: x needs 2 elements and the result has 5.
			int rowsResult = (operationA == PreOperation.Nothing) ? colsA : rowsA;
			int colsResult = (operationA == PreOperation.Nothing) ? rowsA : colsA;
			if (x.Count != rowsResult)
				throw new ArgumentOutOfRangeException("x", "Vector length is not compatible with matrix A dimensions");
			VectorComplex result;
			if (y == null)
				result = new VectorComplex(colsResult);
			else
			{
				if (y.Count != colsResult)
					throw new ArgumentOutOfRangeException("y", "Vector length is not compatible with matrix A dimensions");
				result = new VectorComplex(y);
			}

			if (A.AsVector.Stride != 1)
				A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<Complex>;

			SByte tA = (SByte)'N';
			if (operationA == PreOperation.Transpose)
				tA = (SByte)'T';
			else if (operationA == PreOperation.ConjugateTranspose)
				tA = (SByte)'C';

			// The strides of x and the result go to zgemv unchanged.
			int incx = x.Stride;
			int incy = result.Stride;
			fixed (Complex* aData = A.AsVector.Array)
			fixed (Complex* xVector = x.Array)
			fixed (Complex* yVector = result.Array)
			{
				if (IntPtr.Size == 4)
					zgemv(&tA, &rowsA, &colsA, &alpha, aData + A.AsVector.ArrayOffset, &rowsA, xVector + x.ArrayOffset, &incx, &beta, yVector + result.ArrayOffset, &incy);
				else if (IntPtr.Size == 8)
				{
					Int64 n_rowsA = rowsA;
					Int64 n_colsA = colsA;
					Int64 n_incx = incx;
					Int64 n_incy = incy;
					zgemv(&tA, &n_rowsA, &n_colsA, &alpha, aData + A.AsVector.ArrayOffset, &n_rowsA, xVector + x.ArrayOffset, &n_incx, &beta, yVector + result.ArrayOffset, &n_incy);
				}
			}
			return result;
		}
		public static MatrixComplexSingle Multiply(Matrix<ComplexSingle> A, Matrix<ComplexSingle> B)
		{
			// Single-precision complex plain product through cgemm with alpha 1 and beta 0.
			return MatrixMath.MultiplyAndAdd(A, PreOperation.Nothing, B, PreOperation.Nothing, null, 1.0f, 0.0f);

		}

		public unsafe static MatrixComplexSingle MultiplyAndAdd(Matrix<ComplexSingle> A, PreOperation operationA, Matrix<ComplexSingle> B, PreOperation operationB, Matrix<ComplexSingle> C, ComplexSingle alpha, ComplexSingle beta)
		{
			// cgemm wrapper: same validation, C copy, repacking and trans-code mapping as the
			// double complex version, at single precision.
			if (A == null || B == null)
				throw new ArgumentNullException();
			int rowsA = A.RowCount;
			int rowsB = B.RowCount;
			int rowsC = (operationA == PreOperation.Nothing) ? rowsA : A.ColumnCount;
			int colsC = (operationB == PreOperation.Nothing) ? B.ColumnCount : rowsB;
			int aColumnShouldMatchSize = (operationA == PreOperation.Nothing) ? A.ColumnCount : rowsA;
			int bColumnShouldMatchSize = (operationB == PreOperation.Nothing) ? rowsB : B.ColumnCount;
			if (aColumnShouldMatchSize != bColumnShouldMatchSize)
				throw new ArgumentException("Wrong dimensions of A and B for matrix multiplication");
			if (C != null)
				if (C.RowCount != rowsC || C.ColumnCount != colsC)
					throw new ArgumentOutOfRangeException("C", "Wrong dimensions");

			MatrixComplexSingle result;
			if (C == null)
				result = new MatrixComplexSingle(rowsC, colsC, MatrixLayout.ColumnMajor);
			else
				result = new MatrixComplexSingle(C.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<ComplexSingle>);

			// Row-major or strided operands are copied to packed column-major, so the row counts
			// serve as leading dimensions.
			if (A.Layout == MatrixLayout.RowMajor || A.AsVector.Stride != 1)
				A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<ComplexSingle>;
			if (B.Layout == MatrixLayout.RowMajor || B.AsVector.Stride != 1)
				B = B.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<ComplexSingle>;

			SByte tA = (SByte)'N';
			if (operationA == PreOperation.Transpose)
				tA = (SByte)'T';
			else if (operationA == PreOperation.ConjugateTranspose)
				tA = (SByte)'C';
			SByte tB = (SByte)'N';
			if (operationB == PreOperation.Transpose)
				tB = (SByte)'T';
			else if (operationB == PreOperation.ConjugateTranspose)
				tB = (SByte)'C';

			fixed (ComplexSingle* aData = A.AsVector.Array)
			fixed (ComplexSingle* bData = B.AsVector.Array)
			fixed (ComplexSingle* cData = result.Vector.m_dataArray)
			{
				if (IntPtr.Size == 4)
					cgemm(&tA, &tB, &rowsC, &colsC, &aColumnShouldMatchSize, &alpha, aData + A.AsVector.ArrayOffset, &rowsA, bData + B.AsVector.ArrayOffset, &rowsB, &beta, cData + result.Vector.ArrayOffset, &rowsC);
				else if (IntPtr.Size == 8)
				{
					Int64 n_rowsC = rowsC;
					Int64 n_colsC = colsC;
					Int64 n_aColumnShouldMatchSize = aColumnShouldMatchSize;
					Int64 n_rowsA = rowsA;
					Int64 n_rowsB = rowsB;
					cgemm(&tA, &tB, &n_rowsC, &n_colsC, &n_aColumnShouldMatchSize, &alpha, aData + A.AsVector.ArrayOffset, &n_rowsA, bData + B.AsVector.ArrayOffset, &n_rowsB, &beta, cData + result.Vector.ArrayOffset, &n_rowsC);
				}
			}
			return result;
		}

		public static VectorComplexSingle Multiply(Matrix<ComplexSingle> A, Vector<ComplexSingle> x)
		{
			// Single-precision complex matrix-vector product with alpha 1 and beta 0.
			return MatrixMath.MultiplyAndAdd(A, PreOperation.Nothing, x, null, 1.0f, 0.0f);
		}

		public unsafe static VectorComplexSingle MultiplyAndAdd(Matrix<ComplexSingle> A, PreOperation operationA, Vector<ComplexSingle> x, Vector<ComplexSingle> y, ComplexSingle alpha, ComplexSingle beta)
		{
			if (A == null || x == null)
				throw new ArgumentNullException();

			// Same row-major handling as the other gemv wrappers: transpose and flip the code, or
			// repack for ConjugateTranspose.
			if (A.Layout == MatrixLayout.RowMajor)
			{
				if (operationA == PreOperation.ConjugateTranspose)
					A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<ComplexSingle>;
				else
				{
					A = A.Transpose() as Matrix<ComplexSingle>;
					operationA = operationA == PreOperation.Transpose ? PreOperation.Nothing : PreOperation.Transpose;
				}
			}
			int rowsA = A.RowCount;
			int colsA = A.ColumnCount;
			// x must match the columns of op(A) and the result has op(A)'s rows. E.g. 3 by 4 with
			// Transpose takes 3 elements and returns 4.
			int rowsResult = (operationA == PreOperation.Nothing) ? colsA : rowsA;
			int colsResult = (operationA == PreOperation.Nothing) ? rowsA : colsA;
			if (x.Count != rowsResult)
				throw new ArgumentOutOfRangeException("x", "Vector length is not compatible with matrix A dimensions");
			VectorComplexSingle result;
			if (y == null)
				result = new VectorComplexSingle(colsResult);
			else
			{
				if (y.Count != colsResult)
					throw new ArgumentOutOfRangeException("y", "Vector length is not compatible with matrix A dimensions");
				result = new VectorComplexSingle(y);
			}

			if (A.AsVector.Stride != 1)
				A = A.DeepCopy(MatrixLayout.ColumnMajor) as Matrix<ComplexSingle>;

			SByte tA = (SByte)'N';
			if (operationA == PreOperation.Transpose)
				tA = (SByte)'T';
			else if (operationA == PreOperation.ConjugateTranspose)
				tA = (SByte)'C';

			// Strides are forwarded to cgemv, so strided vectors are used where they are.
			int incx = x.Stride;
			int incy = result.Stride;
			fixed (ComplexSingle* aData = A.AsVector.Array)
			fixed (ComplexSingle* xVector = x.Array)
			fixed (ComplexSingle* yVector = result.Array)
			{
				if (IntPtr.Size == 4)
					cgemv(&tA, &rowsA, &colsA, &alpha, aData + A.AsVector.ArrayOffset, &rowsA, xVector + x.ArrayOffset, &incx, &beta, yVector + result.ArrayOffset, &incy);
				else if (IntPtr.Size == 8)
				{
					Int64 n_rowsA = rowsA;
					Int64 n_colsA = colsA;
					Int64 n_incx = incx;
					Int64 n_incy = incy;
					cgemv(&tA, &n_rowsA, &n_colsA, &alpha, aData + A.AsVector.ArrayOffset, &n_rowsA, xVector + x.ArrayOffset, &n_incx, &beta, yVector + result.ArrayOffset, &n_incy);
				}
            }
			return result;
		}
#endregion
		public unsafe static MatrixDouble Kronecker(IMatrix<double> A, IMatrix<double> B)
		{
			// Builds the (rowsA*rowsB) by (colsA*colsB) row-major Kronecker product, whose block
			// (r, c) is A[r, c]*B. IPP does the scaling and copying on contiguous buffers.
			int totalRows = A.RowCount * B.RowCount;
			int totalColumns = A.ColumnCount * B.ColumnCount;
			double[] storage = new double[totalRows * totalColumns];
			MatrixDouble C = new MatrixDouble(storage, totalRows, totalColumns, MatrixLayout.RowMajor);

			MatrixDouble AM = A as MatrixDouble;
			MatrixDouble BM = B as MatrixDouble;

			int columnsA = A.ColumnCount;
			int rowsA = A.RowCount;
			int sizeA = rowsA * columnsA;
			int columnsB = B.ColumnCount;
			int rowsB = B.RowCount;
			int sizeB = columnsB * rowsB;
			int counter = 0;

			// The loop reads A's array directly by row-major index, so any A that is not a packed
			// row-major MatrixDouble is first copied into one (AM).
			if (AM == null || AM.Layout == MatrixLayout.ColumnMajor || AM.Vector.Stride != 1)
			{
				// make me packed row major even if I'm not
				double[] storageA = new double[sizeA];
				for (int i = 0; i < rowsA; i++)
					for (int j = 0; j < columnsA; j++)
						storageA[counter++] = A[i, j];
				AM = new MatrixDouble(storageA, rowsA, columnsA, MatrixLayout.RowMajor);
			}
			// B is flattened row by row into unmanaged IPP memory whatever its layout, so scaling
			// all of B is one ippsMulC call over sizeB contiguous values.
			double* BData = IppAccessDouble.ippsMalloc_64f(sizeB);
			counter = 0;
			if (BM == null)
			{
				for (int i = 0; i < rowsB; i++)
					for (int j = 0; j < columnsB; j++)
						BData[counter++] = B[i, j];
			}
			else
			{
				for (int i = 0; i < rowsB; i++)
					for (int j = 0; j < columnsB; j++)
						BData[counter++] = BM.GetValueNoCheck(i, j);
			}
			fixed (double* ptrC = storage)
			{
				double* tempStorage = IppAccessDouble.ippsMalloc_64f(sizeB);
				double* endOfTempStorage = tempStorage + sizeB;
				// For each A element (r, c), all of B is scaled by A[r, c] into tempStorage. Its
				// rowsB rows of columnsB values are then copied into result rows r*rowsB onward,
				// starting at column c*columnsB. E.g. A 2 by 2 and B 2 by 3: C is 4 by 6, and
				// A[1,0]*B lands in rows 2 and 3, columns 0 to 2.
				for (int rowAIndex = 0; rowAIndex < rowsA; rowAIndex++)
				{
					double* destinationRow = ptrC + rowAIndex * rowsB * totalColumns;
					int AIndex = AM.Vector.ArrayOffset + rowAIndex * columnsA;
					for (int columnAIndex = 0; columnAIndex < columnsA; columnAIndex++)
					{
						double AValue = AM.Vector.m_dataArray[AIndex++];
						IppAccessDouble.ippsMulC_64f(BData, AValue, tempStorage, sizeB);
						double* destination = destinationRow;
						for (double* source = tempStorage; source < endOfTempStorage; source += columnsB)
						{
							IppAccessDouble.ippsCopy_64f(source, destination, columnsB);
							// Moving by totalColumns steps down one row of the row-major result.
							destination += totalColumns;
						}
						// The next A column's block starts columnsB further along the same result
						// rows.
						destinationRow += columnsB;
					}
				}
				IppAccessDouble.ippsFree(tempStorage);
			}
			// Both IPP buffers live outside managed memory and are released with ippsFree.
			IppAccessDouble.ippsFree(BData);
			return C;
		}

		public unsafe static MatrixComplex Kronecker(IMatrix<Complex> A, IMatrix<Complex> B)
		{
			// Complex version of the block-by-block Kronecker product, using IPP's complex
			// multiply and copy with the same index arithmetic as the double overload.
			int totalRows = A.RowCount * B.RowCount;
			int totalColumns = A.ColumnCount * B.ColumnCount;
			Complex[] storage = new Complex[totalRows * totalColumns];
			MatrixComplex C = new MatrixComplex(storage, totalRows, totalColumns);

			MatrixComplex AM = A as MatrixComplex;
			MatrixComplex BM = B as MatrixComplex;

			int columnsA = A.ColumnCount;
			int rowsA = A.RowCount;
			int sizeA = rowsA * columnsA;
			int columnsB = B.ColumnCount;
			int rowsB = B.RowCount;
			int sizeB = columnsB * rowsB;
			int counter = 0;

			if (AM == null || AM.Layout == MatrixLayout.ColumnMajor || AM.AsVector.Stride != 1)
			{
				// make me packed row major even if I'm not
				Complex[] storageA = new Complex[sizeA];
				for (int i = 0; i < rowsA; i++)
					for (int j = 0; j < columnsA; j++)
						storageA[counter++] = A[i, j];
				AM = new MatrixComplex(storageA, rowsA, columnsA);
			}
			Complex* BData = IppAccessComplex.ippsMalloc_64fc(sizeB);
			counter = 0;
			if (BM == null)
			{
				for (int i = 0; i < rowsB; i++)
					for (int j = 0; j < columnsB; j++)
						BData[counter++] = B[i, j];
			}
			else
			{
				for (int i = 0; i < rowsB; i++)
					for (int j = 0; j < columnsB; j++)
						BData[counter++] = BM.GetValueNoCheck(i, j);
			}
			fixed (Complex* ptrC = storage)
			{
				Complex* tempStorage = IppAccessComplex.ippsMalloc_64fc(sizeB);
				Complex* endOfTempStorage = tempStorage + sizeB;
				for (int rowAIndex = 0; rowAIndex < rowsA; rowAIndex++)
				{
					Complex* destinationRow = ptrC + rowAIndex * rowsB * totalColumns;
					int AIndex = AM.Vector.ArrayOffset + rowAIndex * columnsA;
					for (int columnAIndex = 0; columnAIndex < columnsA; columnAIndex++)
					{
						Complex AValue = AM.Vector.m_dataArray[AIndex++];
						IppAccessComplex.ippsMulC_64fc(BData, AValue, tempStorage, sizeB);
                        Complex* destination = destinationRow;
						for (Complex* source = tempStorage; source < endOfTempStorage; source += columnsB)
						{
							IppAccessComplex.ippsCopy_64fc(source, destination, columnsB);
							destination += totalColumns;
						}
						destinationRow += columnsB;
					}
				}
				IppAccessComplex.ippsFree(tempStorage);
			}
			IppAccessComplex.ippsFree(BData);
			return C;
		}

		public unsafe static MatrixDouble Kronecker(Matrix<double> A, Vector<double> B)
		{
			// Kronecker product of A with a column vector b of length p. The result is (rowsA*p)
			// by columnsA, and its row i*p + r is b[r] times row i of A.
			int totalRows = A.RowCount * B.Count;
			int columnsA = A.ColumnCount;
			double[] storage = new double[totalRows * columnsA];
			MatrixDouble C = new MatrixDouble(storage, totalRows, columnsA, MatrixLayout.RowMajor);

			MatrixDouble AM = A as MatrixDouble;

			int rowsA = A.RowCount;
			int sizeA = rowsA * columnsA;
			int counter = 0;

			// A must be packed row-major for the direct array reads below, so other layouts or
			// strides are copied into a new row-major MatrixDouble.
			if (AM == null || AM.Layout == MatrixLayout.ColumnMajor || AM.AsVector.Stride != 1)
			{
				// make me packed row major even if I'm not
				double[] storageA = new double[sizeA];
				for (int i = 0; i < rowsA; i++)
					for (int j = 0; j < columnsA; j++)
						storageA[counter++] = A.GetValueNoCheck(i, j);
				AM = new MatrixDouble(storageA, rowsA, columnsA, MatrixLayout.RowMajor);
			}
			fixed (double* ptrC = storage, ptrA = AM.Vector.m_dataArray)
			{
				double* tempStorage = IppAccessDouble.ippsMalloc_64f(sizeA);
				double* dataA = ptrA + AM.Vector.ArrayOffset;
				// For each b element, all of A is scaled at once into tempStorage, and its rows
				// are then scattered into the result.
				for (int rowBIndex = 0; rowBIndex < B.Count; rowBIndex++)
				{
					double BValue = B.GetValueNoCheck(rowBIndex);
					IppAccessDouble.ippsMulC_64f(dataA, BValue, tempStorage, sizeA);
					double* destinationRow = ptrC + rowBIndex * columnsA;
					// Row i of the scaled A goes to result row rowBIndex + i*B.Count, because each
					// step of columnsA*B.Count elements skips B.Count result rows. E.g. A 2 by 2
					// and b of length 3: C is 6 by 2, and b[1] times A row 1 goes to row 4.
					for (int i = 0; i < rowsA; i++)
						IppAccessDouble.ippsCopy_64f(tempStorage + i * columnsA, destinationRow + (i * columnsA * B.Count), columnsA);
				}
				IppAccessDouble.ippsFree(tempStorage);
			}
			return C;
		}

		public unsafe static MatrixComplex Kronecker(Matrix<Complex> A, Vector<Complex> B)
		{
			// Complex version of the matrix-by-vector Kronecker product with the same row
			// scattering: result row rowBIndex + i*B.Count holds B[rowBIndex] times A row i.
			int totalRows = A.RowCount * B.Count;
			int columnsA = A.ColumnCount;
			Complex[] storage = new Complex[totalRows * columnsA];
			MatrixComplex C = new MatrixComplex(storage, totalRows, columnsA, MatrixLayout.RowMajor);

			MatrixComplex AM = A as MatrixComplex;

			int rowsA = A.RowCount;
			int sizeA = rowsA * columnsA;
			int counter = 0;

			if (AM == null || AM.Layout == MatrixLayout.ColumnMajor || AM.AsVector.Stride != 1)
			{
				// make me packed row major even if I'm not
				Complex[] storageA = new Complex[sizeA];
				for (int i = 0; i < rowsA; i++)
					for (int j = 0; j < columnsA; j++)
						storageA[counter++] = A.GetValueNoCheck(i, j);
				AM = new MatrixComplex(storageA, rowsA, columnsA, MatrixLayout.RowMajor);
			}
			fixed (Complex* ptrC = storage, ptrA = AM.Vector.m_dataArray)
			{
				Complex* tempStorage = IppAccessComplex.ippsMalloc_64fc(sizeA);
				Complex* dataA = ptrA + AM.Vector.ArrayOffset;
				for (int rowBIndex = 0; rowBIndex < B.Count; rowBIndex++)
				{
					Complex BValue = B.GetValueNoCheck(rowBIndex);
					IppAccessComplex.ippsMulC_64fc(dataA, BValue, tempStorage, sizeA);
					Complex* destinationRow = ptrC + rowBIndex * columnsA;
					for (int i = 0; i < rowsA; i++)
						IppAccessComplex.ippsCopy_64fc(tempStorage + i * columnsA, destinationRow + (i * columnsA * B.Count), columnsA);
				}
				IppAccessComplex.ippsFree(tempStorage);
			}
			return C;
		}

		/// <summary>
		/// Multiples vector Op1 by Transpose of Vector Op2
		/// </summary>
		/// <param name="op1">Vector Op1</param>
		/// <param name="op2">Vector Op2</param>
		/// <returns></returns>
		public unsafe static MatrixFloat OuterProduct(IVector<float> op1, IVector<float> op2)
		{
			// op2 is copied into unmanaged IPP memory: as one block copy when its stride is 1,
			// element by element otherwise.
			float* op2V = IppAccessFloat.ippsMalloc_32f(op2.Count);
			Vector<float> op2Vector = op2 as Vector<float>;
			if (op2 != null && op2.Stride == 1)
				fixed (float* source = op2Vector.m_dataArray)
					IppAccessFloat.ippsCopy_32f(source + op2Vector.ArrayOffset, op2V, op2Vector.Count);
			else
				for (int i = 0; i < op2.Count; i++)
					*(op2V + i) = op2[i];

			// storage is filled one row at a time, and row i is op2 scaled by op1[i]. E.g. op1 (1,
			// 2) and op2 (3, 4, 5) give rows (3, 4, 5) and (6, 8, 10).
			float[] storage = new float[op1.Count * op2.Count];
			MatrixFloat N = new MatrixFloat(storage, op1.Count, op2.Count);
			fixed (float* ptrN = storage)
			{
				float* ptr = ptrN;
				for (int i = 0; i < op1.Count; i++)
				{
					IppAccessFloat.ippsMulC_32f(op2V, op1[i], ptr, op2.Count);
					ptr += op2.Count;
				}
			}
			// The IPP copy of op2 is released once every row has been written.
			IppAccessFloat.ippsFree(op2V);
			return N;
		}

		/// <summary>
		/// Multiples vector Op1 by Transpose of Vector Op2
		/// </summary>
		/// <param name="op1">Vector Op1</param>
		/// <param name="op2">Vector Op2</param>
		/// <returns></returns>
		public unsafe static MatrixDouble OuterProduct(IVector<double> op1, IVector<double> op2)
		{
			// Double version: op2 goes into IPP memory, by block copy for unit stride and element
			// by element otherwise.
			double* op2V = IppAccessDouble.ippsMalloc_64f(op2.Count);
			Vector<double> op2Vector = op2 as Vector<double>;
			if (op2 != null && op2.Stride == 1)
				fixed (double* source = op2Vector.m_dataArray)
					IppAccessDouble.ippsCopy_64f(source + op2Vector.ArrayOffset, op2V, op2Vector.Count);
			else
				for (int i = 0; i < op2.Count; i++)
					*(op2V + i) = op2[i];
	
			// Each result row i is op2 scaled by op1[i]; ptr advances op2.Count elements per row.
			double[] storage = new double[op1.Count * op2.Count];
			MatrixDouble N = new MatrixDouble(storage, op1.Count, op2.Count);
			fixed (double* ptrN = storage)
			{
				double* ptr = ptrN;
                for (int i = 0; i < op1.Count; i++,ptr += op2.Count)
					IppAccessDouble.ippsMulC_64f(op2V, op1[i], ptr, op2.Count);
			}
			IppAccessDouble.ippsFree(op2V);
			return N;
		}

		/// <summary>
		/// Multiples vector Op1 by Transpose of Vector Op2
		/// </summary>
		/// <param name="op1">Vector Op1</param>
		/// <param name="op2">Vector Op2</param>
		/// <returns></returns>
		public unsafe static MatrixComplex OuterProduct(IVector<Complex> op1, IVector<Complex> op2)
		{
			// Unlike the real versions, op2 is conjugated while it is copied, so entry (i, j) is
			// op1[i]*conj(op2[j]), the product op1*op2^H. E.g. op1 (1) and op2 (i) give -i.
			Complex* op2V = IppAccessComplex.ippsMalloc_64fc(op2.Count);
			Vector<Complex> op2Vector = op2 as Vector<Complex>;
			if (op2 != null && op2.Stride == 1)
				fixed (Complex* source = op2Vector.m_dataArray)
					IppAccessComplex.ippsConj_64fc(source + op2Vector.ArrayOffset, op2V, op2Vector.Count);
			else
				for (int i = 0; i < op2.Count; i++)
					*(op2V + i) = op2[i].Conjugate;

			Complex[] storage = new Complex[op1.Count * op2.Count];
			MatrixComplex N = new MatrixComplex(storage, op1.Count, op2.Count);
			fixed (Complex* ptrN = storage)
			{
				Complex* ptr = ptrN;
				for (int i = 0; i < op1.Count; i++)
				{
					IppAccessComplex.ippsMulC_64fc(op2V, op1[i], ptr, op2.Count);
					ptr += op2.Count;
				}
			}
			IppAccessComplex.ippsFree(op2V);
			return N;
		}

		/// <summary>
		/// Computes the singular values of matrix A = U S V'
		/// </summary>
		/// <param name="A">IMatrix</param>
		/// <param name="U">U matrix</param>
		/// <param name="Vt">Vt (V transpose) matrix</param>
		/// <returns>S (singular values) vector</returns>
		public unsafe static VectorDouble SingularValues(IMatrix<Complex> A, out IMatrix<Complex> U, out IMatrix<Complex> Vt)
		{
			int k = Math.Min(A.RowCount, A.ColumnCount);
			SByte jobu;
			SByte jobvt;
			int rows = A.RowCount;
			int columns = A.ColumnCount;
			// The overwrite option depends on the shape. For rows >= columns, jobu 'O' makes
			// zgesvd write the first columns left singular vectors over the copy of A, and jobvt
			// 'A' fills a full columns by columns V^H. For rows < columns the roles swap, and the
			// first rows rows of V^H are written over the copy.
			if (rows >= columns)
			{
				jobu = (SByte)'O';
				jobvt = (SByte)'A';
			}
			else
			{
				jobu = (SByte)'A';
				jobvt = (SByte)'O';
			}
			Complex[] Acopy = CopyMatrix<Complex>(A);
			double[] s = new double[k];
			VectorDouble S = new VectorDouble(s);

			Complex[] Uarray = null;
			// U and Vt wrap the arrays LAPACK writes. For a 5 by 3 input, U is a 5 by 3 view of
			// Acopy and Vt a new 3 by 3 array. For 3 by 5, U is a new 3 by 3 array and Vt a 3 by 5
			// view of Acopy.
			if (rows >= columns)
				U = new MatrixComplex(Acopy, rows, columns, MatrixLayout.ColumnMajor);
			else
			{
				Uarray = new Complex[rows * rows];
				U = new MatrixComplex(Uarray, rows, rows, MatrixLayout.ColumnMajor);
			}

			Complex[] Vtarray = null;
			if (rows < columns)
				Vt = new MatrixComplex(Acopy, rows, columns, MatrixLayout.ColumnMajor);
			else
			{
				Vtarray = new Complex[columns * columns];
				Vt = new MatrixComplex(Vtarray, columns, columns, MatrixLayout.ColumnMajor);
			}

			// rwork holds 5*min(rows, columns) doubles, as zgesvd requires.
			double[] rwork = new double[k * 5];

			Complex helper;
			Int32 lworkhelp = -1;
			Int32 info = 0;

            // For a given shape one of Uarray and Vtarray is null, and fixed on a null array gives
            // a null pointer. zgesvd does not reference that argument under the matching 'O'
            // option.
            fixed (Complex* m_a = Acopy, m_u = Uarray, m_vt = Vtarray)
			fixed (double* m_rwork = rwork, m_s = s)
				{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					// The first call is a workspace query: lwork -1 makes zgesvd only store the
					// optimal length in helper's real part. The second call runs with that much
					// workspace. The leading dimensions are rows for a and u and columns for vt.
					zgesvd(&jobu, &jobvt, &rows, &columns, m_a, &rows, m_s, m_u, &rows, m_vt, &columns, &helper, &lworkhelp, m_rwork, &info);
					lworkhelp = (int)helper.Real;
					Complex[] work = new Complex[lworkhelp];
					fixed (Complex* m_work = work)
						zgesvd(&jobu, &jobvt, &rows, &columns, m_a, &rows, m_s, m_u, &rows, m_vt, &columns, m_work, &lworkhelp, m_rwork, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_rows = rows;
					Int64 n_columns = columns;
					Int64 n_lworkhelp = lworkhelp;
					Int64 n_info = 0;
					zgesvd(&jobu, &jobvt, &n_rows, &n_columns, m_a, &n_rows, m_s, m_u, &n_rows, m_vt, &n_columns, &helper, &n_lworkhelp, m_rwork, &n_info);
					n_lworkhelp = (Int64)helper.Real;
					Complex[] work = new Complex[n_lworkhelp];
					fixed (Complex* m_work = work)
						zgesvd(&jobu, &jobvt, &n_rows, &n_columns, m_a, &n_rows, m_s, m_u, &n_rows, m_vt, &n_columns, m_work, &n_lworkhelp, m_rwork, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			// A nonzero info, from an illegal argument or from failed convergence, throws, so the
			// out matrices are never returned holding a failed result.
			if (info != 0)
				throw new InvalidOperationException("Single Value Decomposition did not succeed");
			return S;
		}

		/// <summary>
		/// Computes the singular values of matrix A = U S V'
		/// </summary>
		/// <param name="A">IMatrix</param>
		/// <returns>S (singular values) vector</returns>
		public unsafe static VectorDouble SingularValues(IMatrix<Complex> A)
		{
			int k = Math.Min(A.RowCount, A.ColumnCount);
			// jobz 'N' computes singular values only, so zgesdd does not reference u or vt; a
			// single scalar helper with leading dimension 1 stands in for both.
			SByte jobz = (SByte)'N';
			int rows = A.RowCount;
			int columns = A.ColumnCount;
			Complex[] Acopy = CopyMatrix<Complex>(A);
			double[] s = new double[k];
			VectorDouble S = new VectorDouble(s);
			Complex helper;
			Int32 lworkhelp = 1;
			Int32 lrworkhelp = 1;

			// There is no workspace query here: lwork is set to 2*min + max of the dimensions, the
			// minimum zgesdd accepts for jobz 'N'. E.g. a 5 by 3 matrix gets 2*3 + 5 = 11.
			lworkhelp = 2 * Math.Min(rows, columns) + Math.Max(rows, columns);
			Complex[] work = new Complex[lworkhelp];

			double[] rwork = new double[k * 5];
			Int32 info = 0;

            fixed (Complex* m_a = Acopy, m_work = work)
			fixed (double* m_rwork = rwork, m_s = s)
            {
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					// iwork holds 8*min(rows, columns) integers, of the same width as the other
					// integer arguments.
					Int32[] iwork = new Int32[k * 8];
					fixed (Int32* m_iwork = iwork)
						zgesdd(&jobz, &rows, &columns, m_a, &rows, m_s, &helper, &lrworkhelp, &helper, &lrworkhelp, m_work, &lworkhelp, m_rwork, m_iwork, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64[] iwork = new Int64[k * 8];
					Int64 n_rows = rows;
					Int64 n_columns = columns;
					Int64 n_lrworkhelp = lrworkhelp;
					Int64 n_info = 0;
					Int64 n_lworkhelp = lworkhelp;
					Complex helpervalue;
					fixed (Int64* m_iwork = iwork)
						zgesdd(&jobz, &n_rows, &n_columns, m_a, &n_rows, m_s, &helpervalue, &n_lrworkhelp, &helpervalue, &n_lrworkhelp, m_work, &n_lworkhelp, m_rwork, m_iwork, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			// On success S holds the min(rows, columns) singular values in descending order.
			if (info != 0)
				throw new InvalidOperationException("Single Value Decomposition did not succeed");
			return S;
		}

		/// <summary>
		/// Computes the singular values of matrix A = U S V'
		/// </summary>
		/// <param name="A">IMatrix</param>
		/// <param name="U">U matrix</param>
		/// <param name="Vt">Vt (V transpose) matrix</param>
		/// <returns>S (singular values) vector</returns>
		public unsafe static VectorDouble SingularValues(IMatrix<double> A, out IMatrix<double> U, out IMatrix<double> Vt)
		{
			int k = Math.Min(A.RowCount, A.ColumnCount);
			SByte jobu;
			SByte jobvt;
			int rows = A.RowCount;
			int columns = A.ColumnCount;
			// Same overwrite scheme as the complex overload: the smaller set of singular vectors
			// is written over the copy of A ('O') and the other goes into a new square array
			// ('A').
			if (rows >= columns)
			{
				jobu = (SByte)'O';
				jobvt = (SByte)'A';
			}
			else
			{
				jobu = (SByte)'A';
				jobvt = (SByte)'O';
			}
			double[] Acopy = CopyMatrix<double>(A);
			double[] s = new double[k];
			VectorDouble S = new VectorDouble(s);

			double[] Uarray = null;
			if (rows >= columns)
				U = new MatrixDouble(Acopy, rows, columns, MatrixLayout.ColumnMajor);
			else
			{
				Uarray = new double[rows * rows];
				U = new MatrixDouble(Uarray, rows, rows, MatrixLayout.ColumnMajor);
			}

			double[] Vtarray = null;
			if (rows < columns)
				Vt = new MatrixDouble(Acopy, rows, columns, MatrixLayout.ColumnMajor);
			else
			{
				Vtarray = new double[columns * columns];
				Vt = new MatrixDouble(Vtarray, columns, columns, MatrixLayout.ColumnMajor);
			}

			double helper;
			Int32 lworkhelp = -1;
			Int32 info = 0;

            fixed (double* m_a = Acopy, m_u = Uarray, m_vt = Vtarray)
			fixed (double* m_s = s)
            {
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					// Workspace query first (lwork -1 returns the optimal size in helper), then
					// the real computation with a work array of that length. dgesvd needs no
					// rwork.
					dgesvd(&jobu, &jobvt, &rows, &columns, m_a, &rows, m_s, m_u, &rows, m_vt, &columns, &helper, &lworkhelp, &info);
					lworkhelp = (int)helper;
					double[] work = new double[lworkhelp];
					fixed (double* m_work = work)
						dgesvd(&jobu, &jobvt, &rows, &columns, m_a, &rows, m_s, m_u, &rows, m_vt, &columns, m_work, &lworkhelp, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_rows = rows;
					Int64 n_columns = columns;
					Int64 n_lworkhelp = lworkhelp;
					Int64 n_info = 0;
					dgesvd(&jobu, &jobvt, &n_rows, &n_columns, m_a, &n_rows, m_s, m_u, &n_rows, m_vt, &n_columns, &helper, &n_lworkhelp, &n_info);
					n_lworkhelp = (Int64)helper;
					double[] work = new double[n_lworkhelp];
					fixed (double* m_work = work)
						dgesvd(&jobu, &jobvt, &n_rows, &n_columns, m_a, &n_rows, m_s, m_u, &n_rows, m_vt, &n_columns, m_work, &n_lworkhelp, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			if (info != 0)
				throw new InvalidOperationException("Single Value Decomposition did not succeed");
			return S;
		}

		/// <summary>
		/// Computes the Moore-Penrose matrix pseudoinverse
		/// </summary>
		/// <param name="A">Matrix A</param>
		/// <returns>Moore-Penrose Matrix pseudoinverse</returns>
		public static MatrixDouble PseudoInverse(IMatrix<double> A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			#endregion Input validation

			MatrixDouble X;
			try
			{
				// The real matrix is converted to complex so the complex SVD with U and Vt can be
				// reused; the real part is taken at the end.
				MatrixComplex B = new MatrixDouble(A);
				IMatrix<Complex> U;
				IMatrix<Complex> Vt;
				VectorDouble S = SingularValues(B, out U, out Vt);
				MatrixComplex u = (MatrixComplex)U;
				MatrixComplex vt = (MatrixComplex)Vt;
				// InvertS returns a k by k diagonal with k = min(rows, columns), which fits the
				// SVD's shapes. For 3 by 2 A: V 2 by 2, s 2 by 2, U^H 2 by 3. For 2 by 3 A: V 3 by
				// 2, s 2 by 2, U^H 2 by 2. Either way the result is columns by rows.
				MatrixComplex s = (MatrixComplex)(Matrix<double>)InvertS(S, A.ColumnCount, A.RowCount);
				// A^+ = V*S^+*U^H. E.g. a 3 by 2 A with singular values 2 and 0 has a tolerance of
				// about 1.3e-15, so S^+ is diag(0.5, 0) and the zero singular direction
				// contributes nothing.
				MatrixComplex v = vt.ConjugateTranspose() * s * u.ConjugateTranspose();
				X = v.RealPart();
			}
			catch
			{
				// Any failure inside, including one from the SVD, is rethrown as this single
				// InvalidOperationException, and the original exception is not attached.
				throw new InvalidOperationException("PseudoInverse cannot be calculated");
			}
			return X;
		}

		/// <summary>
		/// Computes the Moore-Penrose matrix pseudoinverse
		/// </summary>
		/// <param name="A">Matrix A</param>
		/// <returns>Moore-Penrose Matrix pseudoinverse</returns>
		public static MatrixComplex PseudoInverse(IMatrix<Complex> A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			#endregion Input validation

			MatrixComplex X;
			try
			{
				IMatrix<Complex> U;
				IMatrix<Complex> Vt;
				VectorDouble S = SingularValues(A, out U, out Vt);
				// For a tall matrix, U is already rows by columns, and the DeepCopy of all rows
				// and the first ColumnCount columns gives a separate matrix of that shape. With s
				// columns by columns, V*s*U^H is columns by rows.
				if (A.RowCount > A.ColumnCount)
				{
					MatrixComplex UU = (MatrixComplex)U.DeepCopy(Slice.All, new Slice(0, A.ColumnCount));
					MatrixComplex VtVt = (MatrixComplex)Vt;
					MatrixComplex s = InvertComplexS(S, A.ColumnCount, A.ColumnCount);
					X = VtVt.ConjugateTranspose() * s * UU.ConjugateTranspose();
				}
				else
				{
					// For a wide or square matrix, U is rows by rows and Vt rows by columns, so s
					// is rows by rows and the product is again columns by rows.
					MatrixComplex UU = (MatrixComplex)U;
					MatrixComplex VtVt = (MatrixComplex)Vt;
					MatrixComplex s = InvertComplexS(S, A.RowCount, A.RowCount);
					X = VtVt.ConjugateTranspose() * s * UU.ConjugateTranspose();
				}
			}
			catch
			{
				throw new InvalidOperationException("PseudoInverse cannot be calculated");
			}
			return X;
		}

		/// <summary>
		/// Computes the inverse of diag(S)
		/// </summary>
		/// <param name="S">Singular Values</param>
		/// <param name="RowCount">Row Count</param>
		/// <param name="ColumnCount">Column Count</param>
		/// <returns></returns>
		static MatrixComplex InvertComplexS(VectorDouble S, int RowCount, int ColumnCount)
		{
			// Singular values at or below the tolerance are treated as zero and get 0 instead of
			// their reciprocal, which keeps the pseudoinverse finite for rank-deficient input.
			// E.g. 4 by 4 with S (10, 1, 1e-20, 0): the tolerance is about 8.9e-15, so the
			// diagonal is (0.1, 1, 0, 0).
			double tolerance = Math.Pow(2, -52) * Math.Max(RowCount, ColumnCount) * S.Max();
			MatrixComplex s = new MatrixComplex(RowCount, ColumnCount, MatrixLayout.ColumnMajor);
			for (int i = 0; i < Math.Min(RowCount, ColumnCount); i++)
				if (S[i] > tolerance)
					s[i, i] = new Complex(1 / S[i]);
				else
					s[i, i] = new Complex(0);
			return s;
		}

		/// <summary>
		/// Computes the inverse of diag(S)
		/// </summary>
		/// <param name="S">Singular Values</param>
		/// <param name="rowCount">Row Count</param>
		/// <param name="columnCount">Column Count</param>
		/// <returns></returns>
		static MatrixDouble InvertS(VectorDouble S, int rowCount, int columnCount)
		{
			// The tolerance scales with the larger dimension and the largest singular value. E.g.
			// rowCount 2, columnCount 3 and a largest value of 5 give about 3.3e-15. The result is
			// k by k with k = min(rowCount, columnCount).
			double tolerance = Math.Pow(2, -52) * Math.Max(rowCount, columnCount) * S.Max();
			int k = Math.Min(rowCount, columnCount);
			MatrixDouble s = new MatrixDouble(k, k, MatrixLayout.ColumnMajor);
			for (int i = 0; i < k; i++)
				if (S[i] > tolerance)
					s[i, i] = 1 / S[i];
				else
					s[i, i] = 0;
			return s;
		}

        /// <summary>
        /// Computes the left generalized inverse of m   atrix A
        /// </summary>
        /// <param name="A"></param>
        /// <returns></returns>
        public static MatrixDouble LeftGeneralizedInverse(IMatrix<double> A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			#endregion Input validation

			MatrixDouble B;

			try
			{
				// Computes (A^T*A)^+ * A^T. For an A of full column rank this equals
				// (A^T*A)^-1*A^T, so B*A is the identity. E.g. A 4 by 2 gives A^T*A 2 by 2 and B 2
				// by 4. Using the pseudoinverse lets rank-deficient input still produce a result.
				MatrixDouble TransposeA = new MatrixDouble(A.Transpose());
				MatrixDouble AtA = TransposeA * new MatrixDouble(A);
				MatrixDouble AtAPinv = new MatrixDouble(MatrixMath.PseudoInverse(AtA));
				B = AtAPinv * TransposeA;
			}
			catch
			{
				// Any exception inside, including a failed SVD, becomes this
				// InvalidOperationException.
				throw new InvalidOperationException("Left Generalized Inverse cannot be calculated");
			}
			return B;
		}

		/// <summary>
		/// Computes the left generalized inverse
		/// </summary>
		/// <param name="A"></param>
		/// <returns></returns>
		public static MatrixComplex LeftGeneralizedInverse(IMatrix<Complex> A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			#endregion Input validation

			MatrixComplex B;

			try
			{
				// Complex form, using the conjugate transpose: (A^H*A)^+ * A^H.
				MatrixComplex TransposeA = new MatrixComplex(ConjugateTranspose(A));
				MatrixComplex AtA = TransposeA * new MatrixComplex(A);
				MatrixComplex AtAPinv = new MatrixComplex(MatrixMath.PseudoInverse(AtA));
				B = AtAPinv * TransposeA;
			}
			catch
			{
				throw new InvalidOperationException("Left Generalized Inverse cannot be calculated");
			}
			return B;
		}

        /// <summary>
        /// Computes the left generalized inverse of matrix A
        /// </summary>
        /// <param name="A"></param>
        /// <returns></returns>
        public static LargeMatrixDouble LeftGeneralizedInverse(LargeMatrixDouble A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			#endregion Input validation

			LargeMatrixDouble B;

			try
			{
				LargeMatrixDouble TransposeA = new LargeMatrixDouble(A.Transpose());
				// A^T*A is formed with the block product and then converted to an ordinary
				// MatrixDouble, because PseudoInverse works on dense matrices. It is columns by
				// columns, so its size depends only on A's column count.
				MatrixDouble AtA = new MatrixDouble(TransposeA * A);
				LargeMatrixDouble AtAPinv = new LargeMatrixDouble(MatrixMath.PseudoInverse(AtA));
				B = AtAPinv * TransposeA;
			}
			catch
			{
				throw new InvalidOperationException("PseudoInverse cannot be calculated");
			}
			return B;
		}

		/// <summary>
		/// Computes the left generalized inverse
		/// </summary>
		/// <param name="A"></param>
		/// <returns></returns>
		public static LargeMatrixComplex LeftGeneralizedInverse(LargeMatrixComplex A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			#endregion Input validation

			LargeMatrixComplex B;

			try
			{
				LargeMatrixComplex TransposeA = ConjugateTranspose(A);
				// Complex large form: A^H*A comes from the block product, is made dense for the
				// pseudoinverse, and the result is multiplied back by A^H block-wise.
				MatrixComplex AtA = new MatrixComplex(TransposeA * A);
				LargeMatrixComplex AtAPinv = new LargeMatrixComplex(MatrixMath.PseudoInverse(AtA));
				B = AtAPinv * TransposeA;
			}
			catch
			{
				throw new InvalidOperationException("PseudoInverse cannot be calculated");
			}
			return B;
		}

		/// <summary>
		/// Computes the eigenvalues of square matrix A
		/// </summary>
		/// <param name="A">Square matrix A</param>
		/// <returns>Vector of eigenvalues</returns>
		public unsafe static Vector<Complex> EigenValues(IMatrix<double> A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			#endregion Input validation

			int n = A.RowCount;

			// 'B' both permutes and scales A before the QR iterations. JOBVL 'N' is passed for
			// jobvl, jobvr and sense, so no eigenvectors or condition numbers are computed.
			SByte BALANC = (SByte)'B';
			SByte JOBVL = (SByte)'N';

			double[] Artemp = CopyMatrix<double>(A);
			double[] Ar = new double[n];
			double[] Ai = new double[n];
			double helper0;
			Int32 helper1 = 1;
			Int32 ili;
			Int32 ihi;
			double[] scale = new double[n];
			double abnrm;
			double[] rconde = new double[n];
			double[] rcondv = new double[n];
			Int32 lworkhelp = 0;
			// 2n doubles is the minimum work length dgeevx accepts when neither eigenvectors nor
			// condition numbers are requested; there is no workspace query here.
			Int32 lworkmax = 2 * n;
			double[] work = new double[lworkmax];
			// Size not determined by Intel Documentation, and no example
			Int32 iworksize = 2 * n - 2;

			fixed (double* m_a = Artemp, m_wr = Ar, m_wi = Ai, m_work = work)
			fixed (double* m_scale = scale, m_rconde = rconde, m_rcondv = rcondv)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					// With sense 'N' dgeevx does not reference iwork; for n = 1 the array is empty
					// and fixed passes a null pointer. helper0, with leading dimension helper1 =
					// 1, stands in for the unused vl and vr. The last argument, named lworkhelp
					// here, receives info.
					Int32[] iwork = new Int32[iworksize];
					fixed (Int32* m_iwork = iwork)
						dgeevx(&BALANC, &JOBVL, &JOBVL, &JOBVL, &n, m_a, &n, m_wr, m_wi, &helper0, &helper1, &helper0, &helper1, &ili, &ihi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &lworkmax, m_iwork, &lworkhelp);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64[] iwork = new Int64[iworksize];
					Int64 n_n = n;
					Int64 n_helper1 = helper1;
					Int64 n_lworkmax = lworkmax;
					fixed (Int64* m_iwork = iwork)
					{
						Int64 n_lworkhelp;
						Int64 ni_li, ni_hi;
						dgeevx(&BALANC, &JOBVL, &JOBVL, &JOBVL, &n_n, m_a, &n_n, m_wr, m_wi, &helper0, &n_helper1, &helper0, &n_helper1, &ni_li, &ni_hi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &n_lworkmax, m_iwork, &n_lworkhelp);
						lworkhelp = Convert.ToInt32(n_lworkhelp);
					}
					#endregion 64-bit platform
				}
			}
			// A negative info names the position of the illegal argument; a positive one means the
			// QR algorithm did not compute all eigenvalues.
			if (lworkhelp < 0)
				throw new InvalidOperationException("The call to zgeevx had an invalid argument in position " + (-lworkhelp).ToString());
			if (lworkhelp > 0)
				throw new InvalidOperationException("Could not calculate eigenvalues");

			IVector<double> vRealPart = new Vector<double>(Ar);
			IVector<double> vImagPart = new Vector<double>(Ai);
            // Pairs wr and wi element by element. E.g. wr (1, 1) and wi (2, -2) give 1+2i and
            // 1-2i, a conjugate pair in consecutive positions.
            return vRealPart.Apply<double, Complex>((x, y) => new Complex(x, y), vImagPart, null) as Vector<Complex>; 
        }

        /// <summary>
        /// Computes the eigenvalues of square matrix A
        /// </summary>
        /// <param name="A">Square matrix A</param>
        /// <returns>Vector of eigenvalues</returns>
        public unsafe static Vector<Complex> EigenValues(IMatrix<double> A, out IMatrix<Complex> VLeft, out IMatrix<Complex> VRight)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			#endregion Input validation

			int n = A.RowCount;
			SByte BALANC = (SByte)'B';
			SByte JOBVL = (SByte)'V';
			SByte JOBVR = (SByte)'V';
			SByte SENSE = (SByte)'N';

			IMatrix<Complex> ImA = null;
			// The real matrix is widened to complex and solved with zgeevx, so eigenvectors come
			// back as complex columns directly instead of the real and imaginary column pairs that
			// dgeevx produces.
			ImA = A.Apply(x => new Complex(x, 0), ImA);
			Complex[] Artemp = CopyMatrix<Complex>(ImA);

			Complex[] EigenArray = new Complex[n];
			Vector<Complex> EigenValues = new Vector<Complex>(EigenArray);

			Complex[] VLarray = new Complex[n * n];
			// VLeft and VRight wrap the arrays zgeevx fills: n by n, column-major, leading
			// dimension n, with column j belonging to eigenvalue j.
			VLeft = new Matrix<Complex>(VLarray, n, n, MatrixLayout.ColumnMajor);

			Complex[] VRarray = new Complex[n * n];
			VRight = new Matrix<Complex>(VRarray, n, n, MatrixLayout.ColumnMajor);

			Int32 ili;
			Int32 ihi;
			double[] scale = new double[n];
			double abnrm;
			double[] rconde = new double[n];
			double[] rcondv = new double[n];
			Int32 lworkhelp = 0;

			// Size not determined by Intel Documentation, and no example
			Int32 iworksize = 2 * n;
			// work and rwork of 2n each are the minimum lengths zgeevx takes with sense 'N'; there
			// is no workspace query. The final argument receives info, which is checked below.
			Complex[] work = new Complex[iworksize];
			Int32 lrworkmax = 2 * n;
			double[] rwork = new double[lrworkmax];
			fixed (Complex* m_a = Artemp, m_wr = EigenArray, m_work = work, m_vl = VLarray, m_vr = VRarray)
			fixed (double* m_scale = scale, m_rconde = rconde, m_rcondv = rcondv, m_rwork = rwork)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					zgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n, m_a, &n, m_wr, m_vl, &n, m_vr, &n, &ili, &ihi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &iworksize, m_rwork, &lworkhelp);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_iworksize = iworksize;
					Int64 n_lworkhelp;
					Int64 ni_li, ni_hi;
					zgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n_n, m_a, &n_n, m_wr, m_vl, &n_n, m_vr, &n_n, &ni_li, &ni_hi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &n_iworksize, m_rwork, &n_lworkhelp);
					lworkhelp = Convert.ToInt32(n_lworkhelp);
					#endregion 64-bit platform
				}
			}
			if (lworkhelp < 0)
				throw new InvalidOperationException("The call to zgeevx had an invalid argument in position " + (-lworkhelp).ToString());
			if (lworkhelp > 0)
				throw new InvalidOperationException("Could not calculate eigenvalues");

			return EigenValues;
		}

		/// <summary>
		/// Computes the eigenvalues of square matrix A
		/// </summary>
		/// <param name="A">Square matrix A</param>
		/// <returns>Vector of eigenvalues</returns>
		public unsafe static Vector<Complex> EigenValues(IMatrix<double> A, out IMatrix<Complex> VRight)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			#endregion Input validation

			int n = A.RowCount;
			SByte BALANC = (SByte)'B';
			SByte JOBVL = (SByte)'N';
			SByte JOBVR = (SByte)'V';
			SByte SENSE = (SByte)'N';

			IMatrix<Complex> ImA = null;
			ImA = A.Apply(x => new Complex(x, 0), ImA);
			Complex[] Artemp = CopyMatrix<Complex>(ImA);

			Complex[] EigenArray = new Complex[n];
			Vector<Complex> EigenValues = new Vector<Complex>(EigenArray);

			// helper0 with leading dimension 1 replaces VL, which zgeevx does not reference when
			// jobvl is 'N'.
			Complex helper0;
			Int32 helper1 = 1;

			Complex[] VRarray = new Complex[n * n];
			VRight = new Matrix<Complex>(VRarray, n, n, MatrixLayout.ColumnMajor);

			Int32 ili;
			Int32 ihi;
			double[] scale = new double[n];
			double abnrm;
			double[] rconde = new double[n];
			double[] rcondv = new double[n];
			Int32 lworkhelp = 0;

			// Size not determined by Intel Documentation, and no example
			Int32 iworksize = 2 * n;
			Complex[] work = new Complex[iworksize];
			Int32 lrworkmax = 2 * n;
			double[] rwork = new double[lrworkmax];
			fixed (Complex* m_a = Artemp, m_wr = EigenArray, m_work = work, m_vr = VRarray)
			fixed (double* m_scale = scale, m_rconde = rconde, m_rcondv = rcondv, m_rwork = rwork)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					zgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n, m_a, &n, m_wr, &helper0, &helper1, m_vr, &n, &ili, &ihi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &iworksize, m_rwork, &lworkhelp);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_iworksize = iworksize;
					Int64 n_helper1 = helper1;
					Int64 n_lworkhelp;
					Int64 ni_li, ni_hi;
					zgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n_n, m_a, &n_n, m_wr, &helper0, &n_helper1, m_vr, &n_n, &ni_li, &ni_hi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &n_iworksize, m_rwork, &n_lworkhelp);
					lworkhelp = Convert.ToInt32(n_lworkhelp);
					#endregion 64-bit platform
				}
			}
			if (lworkhelp < 0)
				throw new InvalidOperationException("The call to zgeevx had an invalid argument in position " + (-lworkhelp).ToString());
			if (lworkhelp > 0)
				throw new InvalidOperationException("Could not calculate eigenvalues");

			return EigenValues;
		}

		public static Vector<double> EigenValuesHermitian(IMatrix<Complex> A, out IMatrix<Complex> VRight, int numberOfEigenvalues, bool use_zheevr = false)
		{
			// Keeps the default of selecting the lowest eigenvalues, and the zheev path unless
			// use_zheevr is set.
			return EigenValuesHermitian(A, out VRight, numberOfEigenvalues, EigenvalueOptions.SmallestMagnitude, use_zheevr);
		}
		/// <summary>
		/// Returns numberOfEigenvalues eigenvalues of a Hermitian A, with their eigenvectors as the
		/// columns of VRight. SmallestMagnitude takes the lowest in ascending order and
		/// LargestMagnitude the highest, both by value rather than absolute size. By default every
		/// eigenpair is computed with zheev and then sliced; with use_zheevr only the requested
		/// index range is computed.
		/// </summary>
		public unsafe static Vector<double> EigenValuesHermitian(IMatrix<Complex> A, out IMatrix<Complex> VRight, int numberOfEigenvalues, EigenvalueOptions eigenvalueOptions, bool use_zheevr = false)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			if (numberOfEigenvalues < 1)
				throw new ArgumentException("The number of eigenvalues must be 1 or greater");
			if (numberOfEigenvalues > A.RowCount)
				throw new ArgumentException("The number of eigenvalues must be equal to or less the Row Count of the matrix");
			if (!MatrixMath.IsHermitian(A))
				throw new ArgumentException("The matrix must be hermitian");
			#endregion Input validation

			if (!use_zheevr)
			{
				if (eigenvalueOptions == EigenvalueOptions.SmallestMagnitude)
				{
					// Default path: all eigenpairs in ascending order, then the first
					// numberOfEigenvalues values and their columns.
					var eigVal = EigenValuesHermitian(A, out VRight, EigenValueOrder.Ascending, true);
					var slice = new Slice(0, numberOfEigenvalues);
					VRight = VRight[Slice.All, slice];
					return eigVal[slice] as Vector<double>;
				}

				{
					// Any option other than SmallestMagnitude takes the last numberOfEigenvalues.
					// E.g. n 5 with 2 requested: the slice starts at 3, giving indices 3 and 4,
					// the two highest.
					var eigVal = EigenValuesHermitian(A, out VRight, EigenValueOrder.Ascending, true);
					var slice = new Slice(A.RowCount - numberOfEigenvalues, numberOfEigenvalues);
					VRight = VRight[Slice.All, slice];
					return eigVal[slice] as Vector<double>;
				}

            }
			int n = A.RowCount;
			SByte jobz = (SByte)'V';
			// range 'I' asks zheevr for eigenvalues il through iu by 1-based ascending index. uplo
			// 'L' makes it read only the lower triangle, which is all CopyLowerTriangle supplies.
			SByte range = (SByte)'I';
			SByte uplo = (SByte)'L';

			Complex[] Acopy = CopyLowerTriangle<Complex>(A);
			double vl = 0.0;
			double vu = 0.0;
			Int32 il = 1;
			Int32 iu = numberOfEigenvalues;
			if (eigenvalueOptions == EigenvalueOptions.LargestMagnitude)
			{
				// LargestMagnitude shifts the window to the top. E.g. n 5 with 2 requested gives
				// il 4 and iu 5; the default gives il 1 and iu 2.
				il = A.RowCount - numberOfEigenvalues + 1;
				iu = A.RowCount;
			}
			Int32 m = 0;
			double[] w = new double[numberOfEigenvalues];
			Vector<double> EigWVector = new Vector<double>(w);

			// Z receives one column per found eigenvalue, so it is n by numberOfEigenvalues with
			// ldz n.
			Complex[] storageC = new Complex[n * numberOfEigenvalues];
			VRight = new Matrix<Complex>(storageC, n, numberOfEigenvalues, MatrixLayout.ColumnMajor);

			Int32 ldz = n;
			Int32 info = 0;
			Int32 lwork = -1;
			Int32 lrwork = -1;
			Int32 liwork = -1;

			//setup size of workspace parameters (must all be -1)

			Complex[] workspace_complex = new Complex[1];
			double[] workspace_float = new double[1];

			SByte cmach = (SByte)'S';
			double abstol = MatrixMath.dlamch(&cmach); //safe minimum


			if (System.IntPtr.Size == 4)
			{
				Int32[] workspace_Int = new Int32[1];
				Int32[] isuppz = new Int32[1];
				// zheevr writes isuppz only when the whole spectrum is selected, so a full 2n
				// array is allocated only for il 1 and iu n; otherwise a single element is passed.
				if (il == 1 && iu == A.RowCount)
				{
					isuppz = new Int32[2*A.RowCount];
				}


				// The first call, with lwork, lrwork and liwork all -1, only reports the needed
				// sizes in the first element of each workspace. The three arrays are then
				// reallocated at those sizes for the real call.
				zheevr(ref jobz, ref range, ref uplo, ref n, Acopy, ref n, ref vl, ref vu, ref il, ref iu, ref abstol,
					   ref m, w, storageC, ref ldz, isuppz, workspace_complex, ref lwork, workspace_float, ref lrwork, workspace_Int, ref liwork, ref info);
				if (info < 0)
					throw new InvalidOperationException("The call to zheevr had an invalid argument in position " +
														(-info).ToString());
				if (info > 0)
					throw new InvalidOperationException("Could not calculate zheevr workspace");

				// The sizes are read back from the workspace arrays themselves: from the complex
				// one's real part, directly from the integer one, and as a double from the real
				// one.
				lwork = (int)workspace_complex[0].Real;
				workspace_complex = new Complex[lwork];
				liwork = workspace_Int[0];
				workspace_Int = new Int32[liwork];
				lrwork = (int)workspace_float[0];
				workspace_float = new double[lrwork];


				// call again to calculate the eigenvectors
				zheevr(ref jobz, ref range, ref uplo, ref n, Acopy, ref n, ref vl, ref vu, ref il, ref iu, ref abstol,
					   ref m, w, storageC, ref ldz, isuppz, workspace_complex, ref lwork, workspace_float, ref lrwork, workspace_Int, ref liwork, ref info);

			}
			else if (System.IntPtr.Size == 8)
			{
				Int64[] workspace_Int = new Int64[1];
				Int64[] isuppz = new Int64[1];
				if (il == 1 && iu == A.RowCount)
				{
					isuppz = new Int64[2*A.RowCount];
				}
				// The 64-bit path widens every integer argument into Int64 locals and uses the
				// pointer overload. Each call has its own fixed block because the workspace arrays
				// are replaced between calls and must be pinned again.
				Int64 n_n = n;
				Int64 n_ldz = ldz;
				Int64 n_il = il;
				Int64 n_iu = iu;
				Int64 n_m = m;
				Int64 n_lwork = lwork;
				Int64 n_lrwork = lrwork;
				Int64 n_liwork = liwork;
				Int64 n_info = 0;

				//first call to zheevr only to calculate the needed workspace sizes.
				fixed (Complex* m_work = workspace_complex, m_A = Acopy, m_Z = storageC)
				fixed (Int64* m_pIWORK = workspace_Int,m_isuppz = isuppz)
				fixed (double* m_W = w, m_RWORK = workspace_float)
				{
					zheevr(&jobz, &range, &uplo, &n_n, m_A, &n_n, &vl, &vu, &n_il, &n_iu, &abstol, &n_m, m_W, m_Z, &n_ldz,
						   m_isuppz, m_work, &n_lwork, m_RWORK, &n_lrwork, m_pIWORK, &n_liwork, &n_info);

					info = Convert.ToInt32(n_info);
				}
				if (info < 0)
					throw new InvalidOperationException("The call to zheevr had an invalid argument in position " +
														(-info).ToString());
				if (info > 0)
					throw new InvalidOperationException("Could not calculate zheevr workspace");

				n_lwork = (long)workspace_complex[0].Real;
				workspace_complex = new Complex[n_lwork];
				n_liwork = workspace_Int[0];
				workspace_Int = new Int64[n_liwork];
				n_lrwork = (long)workspace_float[0];
				workspace_float = new double[n_lrwork];



				// call again to calculate the eigenvectors
				fixed (Complex* m_work = workspace_complex, m_A = Acopy, m_Z = storageC)
				fixed (Int64* m_pIWORK = workspace_Int,m_isuppz = isuppz)
				fixed (double* m_W = w, m_RWORK = workspace_float)
				{
					zheevr(&jobz, &range, &uplo, &n_n, m_A, &n_n, &vl, &vu, &n_il, &n_iu, &abstol, &n_m, m_W, m_Z, &n_ldz,
						   m_isuppz, m_work, &n_lwork, m_RWORK, &n_lrwork, m_pIWORK, &n_liwork, &n_info);
					info = Convert.ToInt32(n_info);
				}

			}
			// Checks the info of the second call on both paths: negative for an illegal argument,
			// positive for an internal failure.
			if (info < 0)
				throw new InvalidOperationException("The call to zheevr had an invalid argument in position " +
													(-info).ToString());
			if (info > 0)
				throw new InvalidOperationException("Could not calculate eigenvalues and eigenvectors");


			// w holds numberOfEigenvalues eigenvalues in ascending order, matching the columns of
			// VRight.
			return EigWVector;
		}

		public static Vector<double> EigenValuesSymmetric(IMatrix<double> A, out IMatrix<double> VRight, int numberOfEigenvalues)
		{
			// Defaults to the lowest eigenvalues.
			return EigenValuesSymmetric(A, out VRight, numberOfEigenvalues, EigenvalueOptions.SmallestMagnitude);
		}
		/// <summary>
		/// Real symmetric counterpart of the zheevr path. It copies the lower triangle, sizes the
		/// workspace with a query call and computes eigenvalues il through iu by ascending index.
		/// Unlike the Hermitian overload it has no compute-all-then-slice path.
		/// </summary>
		public unsafe static Vector<double> EigenValuesSymmetric(IMatrix<double> A, out IMatrix<double> VRight, int numberOfEigenvalues, EigenvalueOptions eigenvalueOptions)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			if (numberOfEigenvalues < 1)
				throw new ArgumentException("The number of eigenvalues must be 1 or greater");
			if (numberOfEigenvalues > A.RowCount)
				throw new ArgumentException("The number of eigenvalues must be equal to or less the Row Count of the matrix");
			if (!MatrixMath.IsSymmetric(A))
				throw new ArgumentException("The matrix must be symmetric");
			#endregion Input validation

			int n = A.RowCount;
			SByte jobz = (SByte)'V';
			SByte range = (SByte)'I';
			SByte uplo = (SByte)'L';

			double[] Acopy = CopyLowerTriangle<double>(A);
			double vl = 0.0;
			double vu = 0.0;
			Int32 il = 1;
			Int32 iu = numberOfEigenvalues;
			// E.g. n 6 with 3 requested: LargestMagnitude gives il 4 and iu 6; SmallestMagnitude
			// gives il 1 and iu 3.
			if (eigenvalueOptions == EigenvalueOptions.LargestMagnitude)
			{
				il = A.RowCount - numberOfEigenvalues + 1;
				iu = A.RowCount;
			}
			Int32 m = 0;
			double[] w = new double[numberOfEigenvalues];
			Vector<double> EigWVector = new Vector<double>(w);

			double[] storageC = new double[n * numberOfEigenvalues];
			VRight = new Matrix<double>(storageC, n, numberOfEigenvalues, MatrixLayout.ColumnMajor);

			Int32 ldz = n;
			Int32 info = 0;
			Int32 lwork = -1;
			Int32 liwork = -1;

			//setup size of workspace parameters (must all be -1)
			double[] workspace_float = new double[1];

			SByte cmach = (SByte)'S';
			double abstol = MatrixMath.dlamch(&cmach); //safe minimum


			// A, w and Z stay pinned across both calls; only the workspace arrays are pinned
			// again, because they are replaced after the size query.
			fixed (double* m_A = Acopy, m_W = w, m_Z = storageC)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					Int32[] workspace_Int = new Int32[1];
					Int32[] isuppz = new Int32[1];
					// As in the Hermitian path, isuppz is full size only when every eigenvalue is
					// requested.
					if (il == 1 && iu == A.RowCount)
					{
						isuppz = new Int32[2 * A.RowCount];
					}

					fixed (double* m_work = workspace_float)
					{
						fixed (Int32* m_pIWORK = workspace_Int, m_isuppz = isuppz)
						{
							dsyevr(&jobz, &range, &uplo, &n, m_A, &n, &vl, &vu, &il, &iu, &abstol,
								   &m, m_W, m_Z, &ldz, m_isuppz, m_work, &lwork, m_pIWORK, &liwork, &info);

						}
					}
					if (info < 0)
						throw new InvalidOperationException("The call to dsyevr had an invalid argument in position " +
															(-info).ToString());
					if (info > 0)
						throw new InvalidOperationException("Could not calculate dsyevr workspace");

					// dsyevr reports the real workspace length in work[0] as a double and the
					// integer one in iwork[0].
					lwork = (int)workspace_float[0];
					workspace_float = new double[lwork];
					liwork = workspace_Int[0];
					workspace_Int = new Int32[liwork];


					// call again to calculate the eigenvectors
					fixed (double* m_work = workspace_float)
					{
						fixed (Int32* m_pIWORK = workspace_Int, m_isuppz = isuppz)
						{
							dsyevr(&jobz, &range, &uplo, &n, m_A, &n, &vl, &vu, &il, &iu, &abstol,
								   &m, m_W, m_Z, &ldz, m_isuppz, m_work, &lwork, m_pIWORK, &liwork, &info);
						}
					}
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64[] workspace_Int = new Int64[1];
					Int64[] isuppz = new Int64[1];
					if (il == 1 && iu == A.RowCount)
					{
						isuppz = new Int64[2 * A.RowCount];
					}
					Int64 n_n = n;
					Int64 n_ldz = ldz;
					Int64 n_il = il;
					Int64 n_iu = iu;
					Int64 n_m = m;
					Int64 n_lwork = lwork;
					Int64 n_liwork = liwork;

					Int64 n_info = 0;

					//first call to dsyevr only to calculate the needed workspace sizes.
					fixed (double* m_work = workspace_float)
					fixed (Int64* m_pIWORK = workspace_Int,m_isuppz = isuppz)
					{
						dsyevr(&jobz, &range, &uplo, &n_n, m_A, &n_n, &vl, &vu, &n_il, &n_iu, &abstol,
							   &n_m, m_W, m_Z, &n_ldz, m_isuppz, m_work, &n_lwork, m_pIWORK, &n_liwork, &n_info);
						info = Convert.ToInt32(n_info);
					}
					if (info < 0)
						throw new InvalidOperationException("The call to dsyevr had an invalid argument in position " +
															(-info).ToString());
					if (info > 0)
						throw new InvalidOperationException("Could not calculate dsyevr workspace");

					n_lwork = (long)workspace_float[0];
					workspace_float = new double[n_lwork];
					n_liwork = workspace_Int[0];
					workspace_Int = new Int64[n_liwork];


					// call again to calculate the eigenvectors
					fixed (double* m_work = workspace_float)
					{
						fixed (Int64* m_pIWORK = workspace_Int,m_isuppz = isuppz)
						{
							dsyevr(&jobz, &range, &uplo, &n_n, m_A, &n_n, &vl, &vu, &n_il, &n_iu, &abstol,
								   &n_m, m_W, m_Z, &n_ldz, m_isuppz, m_work, &n_lwork, m_pIWORK, &n_liwork, &n_info);
							info = Convert.ToInt32(n_info);
						}
					}
					#endregion 64-bit platform
				}
			}
			// Final check on the computing call: a negative info is an illegal argument and a
			// positive one an internal failure, with no eigenvalues returned.
			if (info < 0)
				throw new InvalidOperationException("The call to dsyevr had an invalid argument in position " + (-info).ToString());
			if (info > 0)
				throw new InvalidOperationException("Could not calculate eigenvalues and eigenvectors");


			return EigWVector;
		}

		/// <summary>
		/// Computes the eigenvalues of square matrix A
		/// </summary>
		/// <param name="A">Square matrix A</param>
		/// <returns>Vector of eigenvalues</returns>
		public unsafe static Vector<Complex> EigenValues(IMatrix<Complex> A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			#endregion Input validation

			int n = A.RowCount;
			// Balancing 'B' with no eigenvectors. JOBVR 'N' is also passed as sense, so no
			// condition numbers are computed.
			SByte BALANC = (SByte)'B';
			SByte JOBVL = (SByte)'N';
			SByte JOBVR = (SByte)'N';

			Complex[] Artemp = CopyMatrix<Complex>(A);
			Complex[] EigenArray = new Complex[n];
			Vector<Complex> EigenValues = new Vector<Complex>(EigenArray);

			Complex helper0;
			Int32 helper1 = 1;
			Int32 ili;
			Int32 ihi;
			double[] scale = new double[n];
			double abnrm;
			double[] rconde = new double[n];
			double[] rcondv = new double[n];
			Int32 lworkhelp = 0;
			// 2n complex work and 2n real rwork are fixed minimum sizes; there is no workspace
			// query.
			Int32 lworkmax = 2 * n;
			Complex[] work = new Complex[lworkmax];
			// Size not determined by Intel Documentation, and no example
			Int32 lrworkmax = 2 * n;
			double[] rwork = new double[lrworkmax];

            fixed (Complex* m_a = Artemp, m_wr = EigenArray, m_work = work)
			fixed (double* m_scale = scale, m_rconde = rconde, m_rcondv = rcondv, m_rwork = rwork)
            {
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					zgeevx(&BALANC, &JOBVL, &JOBVR, &JOBVR, &n, m_a, &n, m_wr, &helper0, &helper1, &helper0, &helper1, &ili, &ihi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &lworkmax, m_rwork, &lworkhelp);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_lworkmax = lworkmax;
					Int64 n_helper1 = helper1;
					Int64 n_lworkhelp;
					Int64 ni_li, ni_hi;
					zgeevx(&BALANC, &JOBVL, &JOBVR, &JOBVR, &n_n, m_a, &n_n, m_wr, &helper0, &n_helper1, &helper0, &n_helper1, &ni_li, &ni_hi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &n_lworkmax, m_rwork, &n_lworkhelp);
					lworkhelp = Convert.ToInt32(n_lworkhelp);
					#endregion 64-bit platform
				}
			}
			// The last argument, named lworkhelp, is info: negative for an illegal argument,
			// positive if the QR algorithm failed.
			if (lworkhelp < 0)
				throw new InvalidOperationException("The call to zgeevx had an invalid argument in position " + (-lworkhelp).ToString());
			if (lworkhelp > 0)
				throw new InvalidOperationException("Could not calculate eigenvalues");

			return EigenValues;
		}
		/// <summary>
		/// Computes the eigenvalues of square matrix A
		/// </summary>
		/// <param name="A">Square matrix A</param>
		/// <returns>Vector of eigenvalues</returns>
		public unsafe static Vector<Complex> EigenValues(IMatrix<Complex> A, out IMatrix<Complex> VLeft, out IMatrix<Complex> VRight)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			#endregion Input validation

			int n = A.RowCount;
			SByte BALANC = (SByte)'B';
			// Both eigenvector sets, n by n column-major, with column j paired with eigenvalue j;
			// a left eigenvector u satisfies u^H*A = lambda*u^H.
			SByte JOBVL = (SByte)'V';
			SByte JOBVR = (SByte)'V';
			SByte SENSE = (SByte)'N';

			Complex[] Artemp = CopyMatrix<Complex>(A);

			Complex[] EigenArray = new Complex[n];
			Vector<Complex> EigenValues = new Vector<Complex>(EigenArray);

			Complex[] VLarray = new Complex[n * n];
			VLeft = new Matrix<Complex>(VLarray, n, n, MatrixLayout.ColumnMajor);

			Complex[] VRarray = new Complex[n * n];
			VRight = new Matrix<Complex>(VRarray, n, n, MatrixLayout.ColumnMajor);

			Int32 ili;
			Int32 ihi;
			double[] scale = new double[n];
			double abnrm;
			double[] rconde = new double[n];
			double[] rcondv = new double[n];
			Int32 lworkhelp = 0;

			// Size not determined by Intel Documentation, and no example
			Int32 iworksize = 2 * n;
			Complex[] work = new Complex[iworksize];
			Int32 lrworkmax = 2 * n;
			double[] rwork = new double[lrworkmax];
            fixed (Complex* m_a = Artemp, m_wr = EigenArray, m_work = work, m_vl = VLarray, m_vr = VRarray)
			fixed (double* m_scale = scale, m_rconde = rconde, m_rcondv = rcondv, m_rwork = rwork)
            {
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					zgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n, m_a, &n, m_wr, m_vl, &n, m_vr, &n, &ili, &ihi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &iworksize, m_rwork, &lworkhelp);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_iworksize = iworksize;
					Int64 n_lworkhelp;
					Int64 ni_li, ni_hi;
					zgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n_n, m_a, &n_n, m_wr, m_vl, &n_n, m_vr, &n_n, &ni_li, &ni_hi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &n_iworksize, m_rwork, &n_lworkhelp);
					lworkhelp = Convert.ToInt32(n_lworkhelp);
					#endregion 64-bit platform
				}
			}
			if (lworkhelp < 0)
				throw new InvalidOperationException("The call to zgeevx had an invalid argument in position " + (-lworkhelp).ToString());
			if (lworkhelp > 0)
				throw new InvalidOperationException("Could not calculate eigenvalues");

			return EigenValues;
		}

		/// <summary>
		/// Computes the eigenvalues of square matrix A
		/// </summary>
		/// <param name="A">Square matrix A</param>
		/// <returns>Vector of eigenvalues</returns>
		public unsafe static Vector<Complex> EigenValues(IMatrix<Complex> A, out IMatrix<Complex> VRight)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			#endregion Input validation

			int n = A.RowCount;
			SByte BALANC = (SByte)'B';
			SByte JOBVL = (SByte)'N';
			// Right eigenvectors only; VL is replaced by a scalar with leading dimension 1.
			SByte JOBVR = (SByte)'V';
			SByte SENSE = (SByte)'N';

			Complex[] Artemp = CopyMatrix<Complex>(A);

			Complex[] EigenArray = new Complex[n];
			Vector<Complex> EigenValues = new Vector<Complex>(EigenArray);

			Complex helper0;
			Int32 helper1 = 1;

			Complex[] VRarray = new Complex[n * n];
			VRight = new Matrix<Complex>(VRarray, n, n, MatrixLayout.ColumnMajor);

			Int32 ili;
			Int32 ihi;
			double[] scale = new double[n];
			double abnrm;
			double[] rconde = new double[n];
			double[] rcondv = new double[n];
			Int32 lworkhelp = 0;

			// Size not determined by Intel Documentation, and no example
			Int32 iworksize = 2 * n;
			Complex[] work = new Complex[iworksize];
			Int32 lrworkmax = 2 * n;
			double[] rwork = new double[lrworkmax];
			fixed (Complex* m_a = Artemp, m_wr = EigenArray, m_work = work, m_vr = VRarray)
			fixed (double* m_scale = scale, m_rconde = rconde, m_rcondv = rcondv, m_rwork = rwork)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					zgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n, m_a, &n, m_wr, &helper0, &helper1, m_vr, &n, &ili, &ihi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &iworksize, m_rwork, &lworkhelp);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_iworksize = iworksize;
					Int64 n_helper1 = helper1;
					Int64 n_lworkhelp;
					Int64 ni_li, ni_hi;
					zgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n_n, m_a, &n_n, m_wr, &helper0, &n_helper1, m_vr, &n_n, &ni_li, &ni_hi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &n_iworksize, m_rwork, &n_lworkhelp);
					lworkhelp = Convert.ToInt32(n_lworkhelp);
					#endregion 64-bit platform
				}
			}
			if (lworkhelp < 0)
				throw new InvalidOperationException("The call to zgeevx had an invalid argument in position " + (-lworkhelp).ToString());
			if (lworkhelp > 0)
				throw new InvalidOperationException("Could not calculate eigenvalues");

			return EigenValues;
        }
        public unsafe static Vector<ComplexSingle> EigenValues(IMatrix<ComplexSingle> A, out IMatrix<ComplexSingle> VRight)
        {
            #region Input validation
            if (A == null)
                throw new ArgumentNullException("A");
            if (A.RowCount != A.ColumnCount)
                throw new ArgumentException("The matrix must be square");
            #endregion Input validation

            // Single-precision complex version through cgeevx: right eigenvectors only, with float
            // scale, condition and work arrays.
            int n = A.RowCount;
            SByte BALANC = (SByte)'B';
            SByte JOBVL = (SByte)'N';
            SByte JOBVR = (SByte)'V';
            SByte SENSE = (SByte)'N';

            ComplexSingle[] Artemp = CopyMatrix<ComplexSingle>(A);

            ComplexSingle[] EigenArray = new ComplexSingle[n];
            Vector<ComplexSingle> EigenValues = new Vector<ComplexSingle>(EigenArray);

            ComplexSingle helper0;
            Int32 helper1 = 1;

            ComplexSingle[] VRarray = new ComplexSingle[n * n];
            VRight = new Matrix<ComplexSingle>(VRarray, n, n, MatrixLayout.ColumnMajor);

            Int32 ili;
            Int32 ihi;
            Single[] scale = new Single[n];
            Single abnrm;
            Single[] rconde = new Single[n];
            Single[] rcondv = new Single[n];
            Int32 lworkhelp = 0;

            // Size not determined by Intel Documentation, and no example
            Int32 iworksize = 2 * n;
            ComplexSingle[] work = new ComplexSingle[iworksize];
            Int32 lrworkmax = 2 * n;
            Single[] rwork = new Single[lrworkmax];
            fixed (ComplexSingle* m_a = Artemp, m_wr = EigenArray, m_work = work, m_vr = VRarray)
            fixed (Single* m_scale = scale, m_rconde = rconde, m_rcondv = rcondv, m_rwork = rwork)
            {
                if (System.IntPtr.Size == 4)
                {
                    #region 32-bit platform
                    cgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n, m_a, &n, m_wr, &helper0, &helper1, m_vr, &n, &ili, &ihi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &iworksize, m_rwork, &lworkhelp);
                    #endregion 32-bit platform
                }
                else if (System.IntPtr.Size == 8)
                {
                    #region 64-bit platform
                    Int64 n_n = n;
                    Int64 n_iworksize = iworksize;
                    Int64 n_helper1 = helper1;
                    Int64 n_lworkhelp;
                    Int64 ni_li, ni_hi;
                    cgeevx(&BALANC, &JOBVL, &JOBVR, &SENSE, &n_n, m_a, &n_n, m_wr, &helper0, &n_helper1, m_vr, &n_n, &ni_li, &ni_hi, m_scale, &abnrm, m_rconde, m_rcondv, m_work, &n_iworksize, m_rwork, &n_lworkhelp);
                    lworkhelp = Convert.ToInt32(n_lworkhelp);
                    #endregion 64-bit platform
                }
            }
            if (lworkhelp < 0)
                throw new InvalidOperationException("The call to cgeevx had an invalid argument in position " + (-lworkhelp).ToString());
            if (lworkhelp > 0)
                throw new InvalidOperationException("Could not calculate eigenvalues");

            return EigenValues;
        }
		/// <summary>
		/// Computes the eigenVectors and eigenvalues of square matrix A, return the eigenvalues sorted in ascending order
		/// </summary>
		/// <param name="A">Hermitian matrix A</param>
		/// <param name="eigVect">The eigenvectors</param>
		/// <returns>Vector of eigenvalues</returns>
		public static Vector<float> EigenValuesHermitian(IMatrix<ComplexSingle> A, out IMatrix<ComplexSingle> eigVect)
		{
			#region Input validation
			// There is no Hermitian check here: uplo 'U' makes cheev read only the upper triangle,
			// so entries below the diagonal have no effect.
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			#endregion Input validation

			int n = A.RowCount;
			SByte JOBZ = (SByte)'V';
			SByte UPLO = (SByte)'U';
			Int32 lda = n;
			// lwork 2n-1 and rwork 3n-2 are the minimum sizes cheev accepts; there is no workspace
			// query. E.g. n 4 gives 7 complex and 10 real elements.
			int lworkhelp = 2 * n - 1;
			Int32 info = 0;

			ComplexSingle[] Ctemp = CopyMatrix<ComplexSingle>(A);

			ComplexSingle[] work = new ComplexSingle[lworkhelp];
			float[] W = new float[n];
			float[] rwork = new float[3 * n - 2];

			if (System.IntPtr.Size == 4)
			{
				#region 32-bit platform
				// With jobz 'V', Ctemp holds the orthonormal eigenvectors column by column on
				// return, matching W's ascending eigenvalues.
				cheev(ref JOBZ, ref UPLO, ref n, Ctemp, ref lda, W, work, ref lworkhelp, rwork, ref info);
				#endregion 32-bit platform
			}
			else if (System.IntPtr.Size == 8)
			{
				#region 64-bit platform
				Int64 n_n = n;
				Int64 n_lda = lda;
				Int64 n_lworkhelp = lworkhelp;
				Int64 n_info = info;
				cheev(ref JOBZ, ref UPLO, ref n_n, Ctemp, ref n_lda, W, work, ref n_lworkhelp, rwork, ref n_info);
				info = Convert.ToInt32(n_info);
				#endregion 64-bit platform
			}

			if (info != 0)
				throw new InvalidOperationException("Lapack CHEEV routine failed.");

			// eigVect wraps Ctemp directly, packed column-major at offset 0; the descending
			// overload relies on this when it swaps columns in the array.
			eigVect = new Matrix<ComplexSingle>(Ctemp, n, n, MatrixLayout.ColumnMajor);
			return new Vector<float>(W);
		}
		public static Vector<float> EigenValuesHermitian(IMatrix<ComplexSingle> A, out IMatrix<ComplexSingle> eigVect, EigenValueOrder sort)
		{
			// Descending order is produced afterwards: the eigenvalue array is reversed, and
			// eigenvector columns i and n-1-i are swapped in place through one temporary column.
			// E.g. n 3 swaps columns 0 and 2 and leaves column 1.
			if (sort == EigenValueOrder.Ascending)
				return EigenValuesHermitian(A, out eigVect);
			else
			{
				Vector<float> eigenValues = EigenValuesHermitian(A, out eigVect);
				Array.Reverse(eigenValues.Array);
				int rowCount = eigVect.RowCount;
				ComplexSingle[] eigArray = eigVect.AsVector.Array;
				ComplexSingle[] tempColumn = new ComplexSingle[rowCount];
				// Only the first half of the columns drives the loop, so each pair is swapped
				// once, and with an odd count the middle column stays put.
				for (int i = 0; i < eigVect.ColumnCount / 2; i++)
				{
					Array.Copy(eigArray, i * rowCount, tempColumn, 0, rowCount);
					int offset = (eigVect.ColumnCount - i - 1) * rowCount;
					Array.Copy(eigArray, offset, eigArray, i * rowCount, rowCount);
					Array.Copy(tempColumn, 0, eigArray, offset, rowCount);
				}
				return eigenValues;
			}
		}

		/// <summary>
		/// Computes the eigenVectors and eigenvalues of square matrix A, returns the eigenvalues sorted in ascending order
		/// </summary>
		/// <param name="A">Hermitian matrix A</param>
		/// <param name="eigVect">The eigenVectors</param>
		/// <returns>Vector of eigenvalues</returns>
		public static Vector<double> EigenValuesHermitian(IMatrix<Complex> A, out IMatrix<Complex> eigVect, bool throwOnComputationalError = true)
		{
			#region Input validation
			// Double-precision zheev version. When zheev reports a failure and
			// throwOnComputationalError is false, the eigenvectors are an n by n NaN matrix and
			// every eigenvalue is NaN, instead of an exception.
			if (A == null)
				throw new ArgumentNullException("A");
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("The matrix must be square");
			#endregion Input validation

			int n = A.RowCount;
			SByte JOBZ = (SByte)'V';
			SByte UPLO = (SByte)'U';
			Int32 lda = n;
			// Fixed minimum workspace sizes: 2n-1 complex and 3n-2 real. E.g. n 3 gives 5 and 7.
			int lworkhelp = 2 * n - 1;
			Int32 info = 0;

			Complex[] Ctemp = CopyMatrix<Complex>(A);

			Complex[] work = new Complex[lworkhelp];
			double[] W = new double[n];
			double[] rwork = new double[3 * n - 2];

			if (System.IntPtr.Size == 4)
			{
				#region 32-bit platform
				zheev(ref JOBZ, ref UPLO, ref n, Ctemp, ref lda, W, work, ref lworkhelp, rwork, ref info);
				#endregion 32-bit platform
			}
			else if (System.IntPtr.Size == 8)
			{
				#region 64-bit platform
				Int64 n_n = n;
				Int64 n_lda = lda;
				Int64 n_lworkhelp = lworkhelp;
				Int64 n_info = info;
				zheev(ref JOBZ, ref UPLO, ref n_n, Ctemp, ref n_lda, W, work, ref n_lworkhelp, rwork, ref n_info);
				info = Convert.ToInt32(n_info);
				#endregion 64-bit platform
			}

			if (info != 0)
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("Lapack ZHEEV routine failed.");
				else
				{
					// A nonzero info covers both an illegal argument and non-convergence; without
					// throwing, both give all-NaN results.
					eigVect = CreateNanMatrixComplex(n, n, MatrixLayout.ColumnMajor);
					FillNan(ref W);
					return new Vector<double>(W);
				}
			}

			eigVect = new Matrix<Complex>(Ctemp, n, n, MatrixLayout.ColumnMajor);
			return new Vector<double>(W);
		}

		public static Vector<double> EigenValuesHermitian(IMatrix<Complex> A, out IMatrix<Complex> eigVect, EigenValueOrder sort, bool throwOnComputationalError = true)
		{
			// Same reversal as the single-precision overload; on the NaN path every value is NaN,
			// so reversing changes nothing visible.
			if (sort == EigenValueOrder.Ascending)
				return EigenValuesHermitian(A, out eigVect, throwOnComputationalError);
			else
			{
				Vector<double> eigenValues = EigenValuesHermitian(A, out eigVect, throwOnComputationalError);
				Array.Reverse(eigenValues.Array);
				int rowCount = eigVect.RowCount;
				Complex[] eigArray = eigVect.AsVector.Array;
				Complex[] tempColumn = new Complex[rowCount];
				for (int i = 0; i < eigVect.ColumnCount / 2; i++)
				{
					Array.Copy(eigArray, i * rowCount, tempColumn, 0, rowCount);
					int offset = (eigVect.ColumnCount - i - 1) * rowCount;
					Array.Copy(eigArray, offset, eigArray, i * rowCount, rowCount);
					Array.Copy(tempColumn, 0, eigArray, offset, rowCount);
				}
				return eigenValues;
			}
		}

        /// <summary>
        /// Computes an LU factorization of a general m-by-n matrix using partial pivoting with row interchanges.
        /// </summary>
        /// <param name="A">Matrix A</param>
        /// <param name="L">The lower triangular part of A with unit elements on the diagonal</param>
        /// <param name="U">The upper triangular matrix</param>
        public static void LUFactorization(IMatrix<Complex> A, out IMatrix<Complex> L, out IMatrix<Complex> U)
		{
			// temp is the packed factor from zgetrf, with L's multipliers below the diagonal and U
			// on and above it. The pivot order is not returned, so L*U reproduces A with its rows
			// interchanged as zgetrf chose, not A itself.
			var temp = LUFactorization(A, true);
			// Shapes follow the smaller dimension. For m > n, L is m by n and U is n by n;
			// otherwise L is m by m and U is m by n. E.g. 3 by 2 gives L 3 by 2 and U 2 by 2; 2 by
			// 3 gives L 2 by 2 and U 2 by 3.
			if (A.RowCount > A.ColumnCount)
			{
				L = MatrixMath.IdentityComplex(A.RowCount, A.ColumnCount, temp.Layout);
				U = new Matrix<Complex>(A.ColumnCount, A.ColumnCount, temp.Layout);
			}
			else
			{
				L = MatrixMath.IdentityComplex(A.RowCount);
				U = new Matrix<Complex>(A.RowCount, A.ColumnCount);
			}
			// L starts as identity, so only the strictly lower entries are copied; j also stops at
			// L's column count for the tall case.
			for (int i = 1; i < L.RowCount; i++)
				for (int j = 0; j < i && j < L.ColumnCount; j++)
					L[i, j] = temp[i, j];
			// U takes the diagonal and everything to its right from the packed factor.
			for (int i = 0; i < U.RowCount; i++)
				for (int j = i; j < U.ColumnCount; j++)
					U[i, j] = temp[i, j];
		}

        /// <summary>
        /// Computes the LU factorization of a general m-by-n matrix using partial pivoting with row interchanges
        /// </summary>
        /// <param name="A">Matrix A</param>
        /// <returns>The factorized matrix form of L and U</returns>
        public static Matrix<Complex> LUFactorization(IMatrix<Complex> A, bool throwOnComputationalError = true)
		{
			int rowSwaps;
			// Discards the swap count. The flag chooses between an exception and a NaN matrix for
			// a singular input.
			return LUFactorization(A, throwOnComputationalError, out rowSwaps);
		}

		unsafe static Matrix<Complex> LUFactorization(IMatrix<Complex> A, bool throwOnComputationalError, out int rowSwaps)
		{
			// Factors a column-major copy with zgetrf, counts row interchanges from ipiv for
			// Determinant, and wraps the overwritten copy as the result.
			rowSwaps = 0;
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			#endregion Input validation

			Int32 Rows = A.RowCount;
			Int32 Columns = A.ColumnCount;
			Complex[] CtempData = CopyMatrix<Complex>(A);
			Int32 info = 0;
			Matrix<Complex> LU;

            fixed (Complex* m_a = CtempData)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					// ipiv has min(m, n) entries, at least one. ipiv[i] holds the 1-based row
					// swapped with row i+1, so each entry other than i+1 is one interchange. E.g.
					// ipiv (3, 2, 3): only the first position swapped, so rowSwaps is 1.
					Int32[] ipiv = new Int32[Math.Max(1, Math.Min(Rows, Columns))];
					fixed (Int32* m_piv = ipiv)
						zgetrf(&Rows, &Columns, m_a, &Rows, m_piv, &info);
					for (int i = 0; i < ipiv.Length; i++) if (ipiv[i] != i + 1) rowSwaps++;
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_Rows = Rows;
					Int64 n_Columns = Columns;
					Int64 n_info;
					Int64[] ipiv = new Int64[Math.Max(1, Math.Min(Rows, Columns))];
					fixed (Int64* m_piv = ipiv)
						zgetrf(&n_Rows, &n_Columns, m_a, &n_Rows, m_piv, &n_info);
					for (int i = 0; i < ipiv.Length; i++) if (ipiv[i] != i + 1) rowSwaps++;
					info = Convert.ToInt32(n_info);
					#endregion  64-bit platform
				}
			}

			// A negative info means an illegal argument and always throws. A positive info means U
			// has an exactly zero diagonal entry at that position: the factor is complete but
			// singular.
			if (info < 0)
				throw new InvalidOperationException("LU Factorization failed because of an illegal arguement to zgetrf in position " + (-info).ToString());
			if (info > 0)
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("LU Factorization cannot be performed");

                // With the flag false, a singular matrix yields an all-NaN matrix of the input's
                // shape instead of the factor.
                return CreateNanMatrixComplex(Rows, Columns, MatrixLayout.ColumnMajor);
			}

			LU = new Matrix<Complex>(CtempData, Rows, Columns, MatrixLayout.ColumnMajor);
			return LU;
		}

        /// <summary>
        /// Computes an LU factorization of a general m-by-n matrix using partial pivoting with row interchanges.
        /// </summary>
        /// <param name="A">Matrix A</param>
        /// <param name="L">The lower triangular part of A with unit elements on the diagonal</param>
        /// <param name="U">The upper triangular matrix</param>
        public static void LUFactorization(IMatrix<double> A, out IMatrix<double> L, out IMatrix<double> U)
		{
			// Real version of the unpacking above, with the same shapes; the pivot order is again
			// not returned, and L and U take LUtemp's layout.
			IMatrix<double> LUtemp = LUFactorization(A);
			if (A.RowCount > A.ColumnCount)
			{
				L = MatrixMath.Identity(A.RowCount, A.ColumnCount, LUtemp.Layout);
				U = new Matrix<double>(A.ColumnCount, A.ColumnCount, LUtemp.Layout);
			}
			else
			{
				L = MatrixMath.Identity(A.RowCount, LUtemp.Layout);
				U = new Matrix<double>(A.RowCount, A.ColumnCount, LUtemp.Layout);
			}
			for (int i = 1; i < L.RowCount; i++)
				for (int j = 0; j < i && j < L.ColumnCount; j++)
					L[i, j] = LUtemp[i, j];
			for (int i = 0; i < U.RowCount; i++)
				for (int j = i; j < U.ColumnCount; j++)
					U[i, j] = LUtemp[i, j];
		}

		/// <summary>
		/// Computes the LU factorization of a general m-by-n matrix using partial pivoting with row interchanges
		/// </summary>
		/// <param name="A">Matrix A</param>
		/// <returns>The factorized matrix form of L and U</returns>
		public static Matrix<double> LUFactorization(IMatrix<double> A)
		{
			int rowSwaps;
			// Real LU without a flag: a singular matrix throws rather than returning NaN.
			return LUFactorization(A, out rowSwaps);
		}

		/// <summary>
		/// rowSwaps counts the row interchanges of the pivoting; each one flips the determinant's
		/// sign.
		/// </summary>
		unsafe static Matrix<double> LUFactorization(IMatrix<double> A, out int rowSwaps)
		{
			rowSwaps = 0;
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			#endregion Input validation

			int Rows = A.RowCount;
			int Columns = A.ColumnCount;
			double[] temp = CopyMatrix<double>(A);
			int info = 0;
			Matrix<double> LU;

            fixed (double* m_a = temp)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					// As in the complex version, each ipiv entry that differs from its 1-based
					// position counts as one interchange, and Determinant flips the sign for each.
					Int32[] ipiv = new Int32[Math.Max(1, Math.Min(Rows, Columns))];
					fixed (Int32* m_piv = ipiv)
						dgetrf(&Rows, &Columns, m_a, &Rows, m_piv, &info);
					for (int i = 0; i < ipiv.Length; i++) if (ipiv[i] != i + 1) rowSwaps++;
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_Rows = Rows;
					Int64 n_Columns = Columns;
					Int64 n_info;
					Int64[] ipiv = new Int64[Math.Max(1, Math.Min(Rows, Columns))];
					fixed (Int64* m_piv = ipiv)
						dgetrf(&n_Rows, &n_Columns, m_a, &n_Rows, m_piv, &n_info);
					for (int i = 0; i < ipiv.Length; i++) if (ipiv[i] != i + 1) rowSwaps++;
					info = Convert.ToInt32(n_info);
					#endregion  64-bit platform
				}
			}

			if (info < 0)
				throw new InvalidOperationException("LU Factorization failed because of an illegal arguement to zgetrf in position " + (-info).ToString());
			// A positive info, an exactly zero pivot, throws here unconditionally, whatever the
			// caller intended.
			if (info > 0)
				throw new InvalidOperationException("LU Factorization cannot be performed");

			LU = new Matrix<double>(temp, Rows, Columns, MatrixLayout.ColumnMajor);
			return LU;
		}

		/// <summary>
		/// Computes the Cholesky factorization of a Hermitian positive-definite matrix
		/// </summary>
		/// <param name="A">Hermitian Matrix A</param>
		/// <returns></returns>
		public unsafe static Matrix<Complex> CholeskyFactorization(IMatrix<Complex> A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("Must be a square matrix", "A");
			if (!MatrixMath.IsHermitian(A))
				throw new ArgumentException("The matrix must be hermitian");
			#endregion Input validation

			Int32 n = A.RowCount;
			// With uplo 'U', zpotrf writes U with A = U^H*U into the upper triangle, and the
			// strictly lower part of the copy still holds A's original entries.
			SByte uplo = (SByte)'U';
			Complex[] tempArray = CopyMatrix<Complex>(A);
			// temp wraps tempArray, so the in-place native result becomes temp's contents without
			// another copy.
			Matrix<Complex> temp = new Matrix<Complex>(tempArray, n, n, MatrixLayout.ColumnMajor);
			Int32 info = 0;

            fixed (Complex* m_a = tempArray)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					zpotrf(&uplo, &n, m_a, &n, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_info;
					zpotrf(&uplo, &n_n, m_a, &n_n, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			// A positive info is the order of the first leading minor that is not positive
			// definite; the factor is then incomplete.
			if (info > 0)
				throw new InvalidOperationException("Cholesky Factorization cannot be performed as the matrix is not positive definite");
			// The lower entries left over from A are cleared, so temp is exactly the
			// upper-triangular factor.
			for (int i = 1; i < temp.RowCount; i++)
				for (int j = 0; j < i; j++)
					temp[i, j] = new Complex(0);

			return temp;
		}

		/// <summary>
		/// Computes the Cholesky factorization of a Hermitian positive-definite matrix
		/// </summary>
		/// <param name="A">Hermitian Matrix A</param>
		/// <returns></returns>
		public unsafe static Matrix<double> CholeskyFactorization(IMatrix<double> A)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("Must be a square matrix", "A");
			if (!MatrixMath.IsSymmetric(A))
				throw new ArgumentException("The matrix must be symmetric");
			#endregion Input validation

			Int32 n = A.RowCount;
			// E.g. A with rows (4, 2) and (2, 5) factors to U with rows (2, 1) and (0, 2), since
			// U^T*U gives back 4, 2, 2 and 1 + 4 = 5.
			SByte uplo = (SByte)'U';
			double[] tempArray = CopyMatrix<double>(A);
			Matrix<double> temp = new Matrix<double>(tempArray, n, n, MatrixLayout.ColumnMajor);
			Int32 info = 0;

            fixed (double* m_a = tempArray)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					dpotrf(&uplo, &n, m_a, &n, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_info;
					dpotrf(&uplo, &n_n, m_a, &n_n, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			// A positive info, the order of the first minor that is not positive definite, throws;
			// TryCholeskyFactorization relies on this being an InvalidOperationException.
			if (info > 0)
				throw new InvalidOperationException("Cholesky Factorization cannot be performed as the matrix is not positive definite");
			// Clears the lower triangle left over from A, as in the complex version.
			for (int i = 1; i < temp.RowCount; i++)
				for (int j = 0; j < i; j++)
					temp[i, j] = 0;

			return temp;
		}

		/// <summary>
		/// Gives the Cholesky factor of A in L, or false where A is not positive definite.
		/// </summary>
		static bool TryCholeskyFactorization(IMatrix<double> A, out Matrix<double> L)
		{
			try
			{
				// Only InvalidOperationException becomes false, so an ArgumentException for a
				// non-symmetric input still propagates. Determinant checks symmetry first, so from
				// there only the not-positive-definite case returns false.
				L = CholeskyFactorization(A);
				return true;
			}
			catch (InvalidOperationException)
			{
				L = null;
				return false;
			}
		}

		/// <summary>
		/// Gives the Cholesky factor of A in L, or false where A is not positive definite.
		/// </summary>
		static bool TryCholeskyFactorization(IMatrix<Complex> A, out Matrix<Complex> L)
		{
			try
			{
				// Same pattern for the Hermitian case; a non-Hermitian input still throws
				// ArgumentException out of here.
				L = CholeskyFactorization(A);
				return true;
			}
			catch (InvalidOperationException)
			{
				L = null;
				return false;
			}
		}

		/// <summary>
		/// Computes the inverse of a general matrix using its LU factorization
		/// </summary>
		/// <param name="A">Matrix A</param>
		/// <returns>Square Matrix A^-1</returns>
		public unsafe static Matrix<double> Inverse(IMatrix<double> A, bool throwOnComputationalError = true)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("Must be a square matrix", "A");
			#endregion Input validation

			#region Make 1, 2 and 3 by 3 matrices shortcuts
			// Orders 1 to 3 avoid LAPACK. Only an exactly zero or NaN determinant is rejected, so
			// a nearly singular matrix still gets a very large inverse.
			if (A.RowCount == 1)
			{
				// A 1 by 1 inverse is the reciprocal; e.g. 4 gives 0.25.
				double det = A[0, 0];
				if (det == 0 || Double.IsNaN(det))
					if (throwOnComputationalError)
						throw new InvalidOperationException("One by one matrix inverse can not be performed as determinant is zero");
					else
						return CreateNanMatrixDouble(1, 1, MatrixLayout.ColumnMajor);
				else
					return new Matrix<double>(new double[] { 1 / det }, 1, 1);
			}
			else if (A.RowCount == 2)
			{
				double det = MatrixMath.Determinant(A, throwOnComputationalError);
				if (det == 0 || Double.IsNaN(det))
					if (throwOnComputationalError)
						throw new InvalidOperationException("two by two matrix inverse can not be performed as determinant is zero");
					else
						return CreateNanMatrixDouble(2, 2, MatrixLayout.ColumnMajor);
				else
				{
					// Adjugate over determinant, with the array in column-major order: column 0 is
					// (A[1,1], -A[1,0]) and column 1 is (-A[0,1], A[0,0]). E.g. rows (4, 7) and
					// (2, 6) have det 10 and inverse rows (0.6, -0.7) and (-0.2, 0.4).
					Matrix<double> M = new Matrix<double>(new double[] {A[1,1], -A[1,0],-A[0,1],A[0,0]}, 2, 2, MatrixLayout.ColumnMajor) * (1/det);
					return M;
							
				}
			}
			else if (A.RowCount == 3)
			{
				double det = MatrixMath.Determinant(A, throwOnComputationalError);
				if (det == 0 || Double.IsNaN(det))
					if (throwOnComputationalError)
						throw new InvalidOperationException("two by two matrix inverse can not be performed as determinant is zero");
					else
						return CreateNanMatrixDouble(3, 3, MatrixLayout.ColumnMajor);
				else
				{
					// Adjugate by cofactors: M[r, c] is the cofactor of A[c, r], so M is the
					// transpose of the cofactor matrix. E.g. diag(2, 3, 4) has det 24 and M[0,0] =
					// 12, which scales to 0.5.
					Matrix<double> M = new Matrix<double>(3,3,MatrixLayout.ColumnMajor);
                    M[0, 0] = A[1, 1] * A[2, 2]-A[1,2]*A[2,1];
                    M[1, 0] = -(A[1, 0] * A[2, 2] - A[1, 2] * A[2, 0]);
                    M[2, 0] = A[1, 0] * A[2, 1] - A[1, 1] * A[2, 0];
					M[0, 1] = -(A[0, 1] * A[2, 2] - A[0, 2] * A[2, 1]);
					M[1, 1] = A[0, 0] * A[2, 2] - A[0, 2] * A[2, 0];
					M[2, 1] = -(A[0, 0] * A[2, 1] - A[0, 1] * A[2, 0]);
					M[0, 2] = A[0, 1] * A[1, 2] - A[0, 2]  *A[1, 1];
					M[1, 2] = -(A[0, 0] * A[1, 2] - A[0, 2] * A[1, 0]);
					M[2, 2] = A[0, 0] * A[1, 1] - A[0, 1] * A[1, 0];
					M *= 1 / det;
					return M;
				}
			}
			#endregion Make 1 and 2 by 2 shortcuts

			//General algorithm here.
			int n = A.RowCount;
			// General case: LU in place with dgetrf, then a dgetri workspace query, then dgetri
			// with that workspace. dgetri must get the same pivot array, so it is allocated once,
			// in the integer width the process uses.
			double[] tempArray = CopyMatrix<double>(A);
			Matrix<double> temp = new Matrix<double>(tempArray, n, n, MatrixLayout.ColumnMajor);
			Int32[] ipivint32 = null;
			Int64[] ipivint64 = null;
			if (System.IntPtr.Size == 4)
				ipivint32 = new Int32[n];
			else
				ipivint64 = new Int64[n];
			Int32 info = 0;

            fixed (double* m_a = tempArray)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					fixed (Int32* m_iv = ipivint32)
						dgetrf(&n, &n, m_a, &n, m_iv, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_info;
					fixed (Int64* m_iv = ipivint64)
						dgetrf(&n_n, &n_n, m_a, &n_n, m_iv, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}


			// A positive info from dgetrf means an exactly zero pivot: the matrix is singular and
			// cannot be inverted.
			if (info < 0)
				throw new InvalidOperationException("LU Factorization failed because of an illegal arguement to dgetrf in position " + (-info).ToString());
			if (info > 0)
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("LU Factorization cannot be performed");
				else
					return CreateNanMatrixDouble(n, n, MatrixLayout.ColumnMajor);
			}


			// lwork -1 asks dgetri only for the optimal workspace length, which comes back in
			// work[0].
			Int32 ldim = -1;
			double[] work = new double[1];
            fixed (double* m_a = tempArray, m_work = work)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					fixed (Int32* m_iv = ipivint32)
						dgetri(&n, m_a, &n, m_iv, m_work, &ldim, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_ldim = ldim;
					Int64 n_info;
					fixed (Int64* m_iv = ipivint64)
						dgetri(&n_n, m_a, &n_n, m_iv, m_work, &n_ldim, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}

			if (info < 0)
				throw new InvalidOperationException("workspace query failed because of an illegal arguement to dgetri in position " + (-info).ToString());
			if (info > 0)
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("workspace query failed");
				else
					return CreateNanMatrixDouble(n, n, MatrixLayout.ColumnMajor);
			}


			ldim = (int)work[0];
			work = new double[ldim];

            // The second dgetri call overwrites tempArray with the inverse, and temp already wraps
            // that array, so temp is what is returned.
            fixed (double* m_a = tempArray, m_work = work)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					fixed (Int32* m_iv = ipivint32)
						dgetri(&n, m_a, &n, m_iv, m_work, &ldim, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_ldim = ldim;
					Int64 n_info;
					fixed (Int64* m_iv = ipivint64)
						dgetri(&n_n, m_a, &n_n, m_iv, m_work, &n_ldim, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}

			if (info < 0)
				throw new InvalidOperationException("Inverse failed because of an illegal arguement to dgetri in position " + (-info).ToString());
			if (info > 0)
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("Inverse cannot be solved (singularity)");
				else
					return CreateNanMatrixDouble(n, n, MatrixLayout.ColumnMajor);
			}
			return temp;
		}

		/// <summary>
		/// Computes the inverse of a general matrix using its LU factorization
		/// </summary>
		/// <param name="A">Matrix A</param>
		/// <returns>Square Matrix A^-1</returns>
		public unsafe static Matrix<Complex> Inverse(IMatrix<Complex> A, bool throwOnComputationalError = true)
		{
			#region Input validation
			if (A == null)
				throw new ArgumentNullException();
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("Must be a square matrix", "A");
			#endregion Input validation

			#region Make 1, 2 and 3 by 3 matrices shortcuts
			// Same shortcuts as the real version. ColumnCount equals RowCount after validation, so
			// testing either gives the same result.
			if (A.ColumnCount == 1)
			{
				Complex det = A[0, 0];
				if (det == Complex.Zero || Complex.IsNaN(det))
					if (throwOnComputationalError)
						throw new InvalidOperationException("One by one matrix inverse can not be performed as determinant is zero");
					else
						return CreateNanMatrixComplex(1, 1, MatrixLayout.ColumnMajor);
				else
					return new Matrix<Complex>(new Complex[] { 1 / det }, 1, 1);
			}
			else if (A.ColumnCount == 2)
			{
				Complex det = MatrixMath.Determinant(A, throwOnComputationalError);
				if (det == Complex.Zero || Complex.IsNaN(det))
					if (throwOnComputationalError)
						throw new InvalidOperationException("two by two matrix inverse can not be performed as determinant is zero");
					else
						return CreateNanMatrixComplex(2, 2, MatrixLayout.ColumnMajor);
				else
					return new Matrix<Complex>(new Complex[] { A[1, 1], -A[1, 0], -A[0, 1], A[0, 0] }, 2, 2, MatrixLayout.ColumnMajor) * (1 / det);
			}
			else if (A.ColumnCount == 3)
			{
				Complex det = MatrixMath.Determinant(A, throwOnComputationalError);
				if (det == Complex.Zero || Complex.IsNaN(det))
					if (throwOnComputationalError)
						throw new InvalidOperationException("two by two matrix inverse can not be performed as determinant is zero");
					else
						return CreateNanMatrixComplex(3, 3, MatrixLayout.ColumnMajor);
				else
				{
                    Matrix<Complex> M = new Matrix<Complex>(3, 3, MatrixLayout.ColumnMajor);
                    M[0, 0] = A[1, 1] * A[2, 2] - A[1, 2] * A[2, 1];
                    M[1, 0] = -(A[1, 0] * A[2, 2] - A[1, 2] * A[2, 0]);
                    M[2, 0] = A[1, 0] * A[2, 1] - A[1, 1] * A[2, 0];
					M[0, 1] = -(A[0, 1] * A[2, 2] - A[0, 2] * A[2, 1]);
					M[1, 1] = A[0, 0] * A[2, 2] - A[0, 2] * A[2, 0];
					M[2, 1] = -(A[0, 0] * A[2, 1] - A[0, 1] * A[2, 0]);
					M[0, 2] = A[0, 1] * A[1, 2] - A[0, 2] * A[1, 1];
					M[1, 2] = -(A[0, 0] * A[1, 2] - A[0, 2] * A[1, 0]);
					M[2, 2] = A[0, 0] * A[1, 1] - A[0, 1] * A[1, 0];
					M *= 1 / det;
					return M;
				}
			}
			#endregion Make 1 and 2 by 2 shortcuts

			//General algorithm here.
			int n = A.RowCount;
			// General case: zgetrf, a zgetri workspace query, then zgetri, all on one copy with
			// one pivot array.
			Complex[] tempArray = CopyMatrix<Complex>(A);
			Matrix<Complex> temp = new Matrix<Complex>(tempArray, n, n, MatrixLayout.ColumnMajor);

			Int32[] ipivint32 = null;
			Int64[] ipivint64 = null;
			if (System.IntPtr.Size == 4)
				ipivint32 = new Int32[n];
			else
				ipivint64 = new Int64[n];

			Int32 info = 0;

            fixed (Complex* m_a = tempArray)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					fixed (Int32* m_iv = ipivint32)
						zgetrf(&n, &n, m_a, &n, m_iv, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_info;
					fixed (Int64* m_iv = ipivint64)
						zgetrf(&n_n, &n_n, m_a, &n_n, m_iv, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			if (info < 0)
				throw new InvalidOperationException("LU Factorization failed because of an illegal arguement to zgetrf in position " + (-info).ToString());
			if (info > 0)
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("LU Factorization cannot be performed");
				else
					return CreateNanMatrixComplex(n, n, MatrixLayout.ColumnMajor);
			}


			Int32 ldim = -1;
			Complex[] work = new Complex[1];
            fixed (Complex* m_a = tempArray, m_work = work)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					fixed (Int32* m_iv = ipivint32)
						zgetri(&n, m_a, &n, m_iv, m_work, &ldim, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_ldim = ldim;
					Int64 n_info;
					fixed (Int64* m_iv = ipivint64)
						zgetri(&n_n, m_a, &n_n, m_iv, m_work, &n_ldim, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			if (info < 0)
				throw new InvalidOperationException("workspace query failed because of an illegal arguement to zgetri in position " + (-info).ToString());
			if (info > 0)
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("workspace query failed");
				else
					return CreateNanMatrixComplex(n, n, MatrixLayout.ColumnMajor);
			}

			// zgetri reports the optimal workspace length in the real part of work[0].
			ldim = (int)work[0].Real;
			work = new Complex[ldim];

            fixed (Complex* m_a = tempArray, m_work = work)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					fixed (Int32* m_iv = ipivint32)
						zgetri(&n, m_a, &n, m_iv, m_work, &ldim, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_ldim = ldim;
					Int64 n_info;
					fixed (Int64* m_iv = ipivint64)
						zgetri(&n_n, m_a, &n_n, m_iv, m_work, &n_ldim, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			if (info < 0)
				throw new InvalidOperationException("Inverse failed because of an illegal arguement to zgetri in position " + (-info).ToString());
			if (info > 0)
			{
				if (throwOnComputationalError)
					throw new InvalidOperationException("Inverse cannot be solved (singularity)");
				else
					return CreateNanMatrixComplex(n, n, MatrixLayout.ColumnMajor);
			}
			return temp;
		}

		/// <summary>
		/// Computed the solution of a system of linear equations with a general n-by-n matrix using LU factorization
		/// </summary>
		/// <param name="A">Matrix A in A*X = B</param>
		/// <param name="B">Matrix B where A*X = B</param>
		/// <returns></returns>
		public unsafe static Matrix<double> Solve(IMatrix<double> A, IMatrix<double> B)
		{
			#region Input validation
			if (A == null || B == null)
				throw new ArgumentNullException();
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("Must be a square matrix", "A");
			if (A.RowCount != B.RowCount)
				throw new ArgumentException("Right-hand side matrix B must have the same number of rows as A", "B");
			#endregion Input validation

			// Both inputs are copied, so A and B are left unchanged. dgesv overwrites Atemp with
			// the LU factors and Btemp with the solution X, one column per right-hand side.
			double[] Atemp = CopyMatrix<double>(A);
			double[] Btemp = CopyMatrix<double>(B);
			int n = A.RowCount;
			// nrhs is B's column count. E.g. A 3 by 3 and B 3 by 2 solve two systems at once and
			// give X 3 by 2.
			int nrhs = B.ColumnCount;
			int info = 0;

            fixed (double* m_a = Atemp, m_b = Btemp)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					Int32[] ipiv = new Int32[n];
					fixed (Int32* m_pipiv = ipiv)
						dgesv(&n, &nrhs, m_a, &n, m_pipiv, m_b, &n, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_nrhs = nrhs;
					Int64 n_info;
					Int64[] ipiv = new Int64[n];
					fixed (Int64* m_pipiv = ipiv)
						dgesv(&n_n, &n_nrhs, m_a, &n_n, m_pipiv, m_b, &n_n, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			if (info < 0)
				throw new InvalidOperationException("Solve failed because of an illegal parameter to zgesv");
			// A positive info means an exactly zero pivot, so A is singular and no solution is
			// returned.
			if (info > 0)
				throw new InvalidOperationException("Equations cannot be solved (singularity)");

			Matrix<double> X = new Matrix<double>(Btemp, n, nrhs, MatrixLayout.ColumnMajor);
			return X;
		}

		/// <summary>
		/// Computed the solution of a system of linear equations with a general n-by-n matrix using LU factorization
		/// </summary>
		/// <param name="A">Matrix A in A*X = B</param>
		/// <param name="B">Matrix B where A*X = B</param>
		/// <returns></returns>
		public unsafe static Matrix<Complex> Solve(IMatrix<Complex> A, IMatrix<Complex> B)
		{
			#region Input validation
			if (A == null || B == null)
				throw new ArgumentNullException();
			if (A.RowCount != A.ColumnCount)
				throw new ArgumentException("Must be a square matrix", "A");
			if (A.RowCount != B.RowCount)
				throw new ArgumentException("Right-hand side matrix B must have the same number of rows as A", "B");
			#endregion Input validation

			// Complex form: zgesv solves all nrhs columns of B against one LU factorization of the
			// copy of A.
			Complex[] Atemp = CopyMatrix<Complex>(A);
			Complex[] Btemp = CopyMatrix<Complex>(B);
			int n = A.RowCount;
			int nrhs = B.ColumnCount;
			int info = 0;

            fixed (Complex* m_a = Atemp, m_b = Btemp)
			{
				if (System.IntPtr.Size == 4)
				{
					#region 32-bit platform
					Int32[] ipiv = new Int32[n];
					fixed (Int32* m_pipiv = ipiv)
						zgesv(&n, &nrhs, m_a, &n, m_pipiv, m_b, &n, &info);
					#endregion 32-bit platform
				}
				else if (System.IntPtr.Size == 8)
				{
					#region 64-bit platform
					Int64 n_n = n;
					Int64 n_nrhs = nrhs;
					Int64 n_info;
					Int64[] ipiv = new Int64[n];
					fixed (Int64* m_pipiv = ipiv)
						zgesv(&n_n, &n_nrhs, m_a, &n_n, m_pipiv, m_b, &n_n, &n_info);
					info = Convert.ToInt32(n_info);
					#endregion 64-bit platform
				}
			}
			if (info < 0)
				throw new InvalidOperationException("Solve failed because of an illegal parameter to zgesv");
			if (info > 0)
				throw new InvalidOperationException("Equations cannot be solved (singularity)");

			Matrix<Complex> X = new Matrix<Complex>(Btemp, n, nrhs, MatrixLayout.ColumnMajor);
			return X;
		}


		/// <summary>
		/// Computes a matrix X such that A*X = B
		/// </summary>
		/// <param name="A"></param>
		/// <param name="B"></param>
		/// <returns></returns>
		public static Matrix<double> RightSolve(IMatrix<double> A, IMatrix<double> B)
		{
			// Solves B^T*Y = A^T and returns Y^T, so the result X satisfies X*B = A, and B must be
			// square. E.g. A 2 by 3 and B 3 by 3 give X 2 by 3.
			return Solve(B.Transpose(), A.Transpose()).Transpose() as Matrix<double>;
		}

		public static Matrix<Complex> RightSolve(IMatrix<Complex> A, IMatrix<Complex> B)
		{
			// Complex form using conjugate transposes: it solves B^H*Y = A^H, so X = Y^H satisfies
			// X*B = A.
			return ConjugateTranspose(Solve(ConjugateTranspose(B), ConjugateTranspose(A))) as Matrix<Complex>;
		}

		/// <summary>
		/// Computes a linear least-squares solution for the underdetermined system AX=B, minimizing ||W(AX-B)||
		/// </summary>
		/// <param name="A">Matrix A</param>
		/// <param name="B">Matrix B</param>
		/// <param name="W">Matrix W</param>
		/// <returns></returns>
		public static Matrix<double> SolveUCLS(IMatrix<double> A, IMatrix<double> B, IMatrix<double> W)
		{
			#region Input validation
			if (A == null || B == null || W == null)
				throw new ArgumentNullException();
			if (A.RowCount != B.RowCount)
				throw new ArgumentException("Right-hand side matrix B must have the same number of rows as A", "B");
			if (A.RowCount != W.RowCount)
				throw new ArgumentException("Weighting matrix W must have the same number of rows as A", "W");
			if (W.RowCount != W.ColumnCount)
				throw new ArgumentException("Must be a square matrix", "W");
			#endregion Input validation

			try
			{
				// Solves the weighted normal equations (A^T*W*A)*X = A^T*W*B with an LU solve,
				// using W as given. E.g. A 4 by 2, W 4 by 4 and B 4 by 1 give LHS 2 by 2, RHS 2 by
				// 1 and X 2 by 1. A, B and W must be Matrix<double> instances; otherwise the as
				// casts give null and Multiply throws ArgumentNullException.
				Matrix<double> LHS = MatrixMath.Multiply(MatrixMath.Multiply(A.Transpose() as Matrix<double>, W as Matrix<double>), A as Matrix<double>);
				Matrix<double> RHS = MatrixMath.Multiply(MatrixMath.Multiply(A.Transpose() as Matrix<double>, W as Matrix<double>), B as Matrix<double>);
				Matrix<double> X = MatrixMath.Solve(LHS, RHS);
				return X;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

		/// <summary>
		/// Computes a linear equality constrained least-squares (ECLS) solution for the underdetermined system AX=B with constraint DX=C, minimizing ||W(AX-B)||
		/// </summary>
		/// <param name="A">Matrix A</param>
		/// <param name="B">Matrix B</param>
		/// <param name="C">Matrix C</param>
		/// <param name="D">Matrix D</param>
		/// <param name="W">Matrix W weighting matrix</param>
		/// <param name="gamma">Square root of the condition number of lambda</param>
		/// <returns></returns>
		public static Matrix<double> SolveECLS(IMatrix<double> A, IMatrix<double> B, IMatrix<double> C, IMatrix<double> D, IMatrix<double> W, double gamma)
		{
			#region Input validation
			if (A == null || B == null || C == null || D == null || W == null)
				throw new ArgumentNullException();
			// By these checks, A and C are the data (A*X fitted to C, weighted by W), while B and
			// D form the constraint B*X = D. B must have A's column count, and D must have B's row
			// count and C's column count.
			if (C.RowCount != A.RowCount)
				throw new ArgumentException("Right-hand side matrix C must have the same number of rows as A", "C");
			if (W.RowCount != A.RowCount)
				throw new ArgumentException("Weighting matrix W must have the same number of rows as A", "W");
			if (W.RowCount != W.ColumnCount)
				throw new ArgumentException("Must be a square matrix", "W");
			if (B.ColumnCount != A.ColumnCount)
				throw new ArgumentException("Constraint coefficient matrix B must have the same number of columns as A", "B");
			if (D.RowCount != B.RowCount)
				throw new ArgumentException("Constraint right-hand side matrix D must have the same number of rows as B", "D");
			if (D.ColumnCount != C.ColumnCount)
				throw new ArgumentException("Constraint right-hand side matrix D must have the same number of columns as C", "D");
			#endregion Input validation

			try
			{
				// lambda = (A^T*W*A + gamma*I)^-1: MultiplyAndAdd adds gamma times the identity as
				// its C term.
				Matrix<double> lambda = Inverse((IMatrix<double>)MultiplyAndAdd(A as Matrix<double>, PreOperation.Transpose, Multiply(W as Matrix<double>, A as Matrix<double>), PreOperation.Nothing, Identity(A.ColumnCount) as Matrix<double>, 1, gamma), true);
				Matrix<double> WtimesC = Multiply(Multiply(A.Transpose() as Matrix<double>, W as Matrix<double>), C as Matrix<double>);
				Matrix<double> Blambda = Multiply(B as Matrix<double>, lambda);
				// E = B*lambda*B^T is the system matrix for the constraint multipliers K, and F =
				// B*lambda*A^T*W*C - D is the constraint residual of the unconstrained estimate.
				Matrix<double> E = Multiply(Blambda, B.Transpose() as Matrix<double>);
				Matrix<double> F = MultiplyAndAdd(Blambda, PreOperation.Nothing, WtimesC, PreOperation.Nothing, D as Matrix<double>, 1, -1);
				Matrix<double> K = MatrixMath.Solve(E, F);
				// X = lambda*(A^T*W*C - B^T*K), so B*X = (F + D) - E*K = D and the constraint
				// holds. E.g. A 5 by 3, C 5 by 1, B 2 by 3 and D 2 by 1 give lambda 3 by 3, E 2 by
				// 2, K 2 by 1 and X 3 by 1.
				Matrix<double> X = Multiply(lambda, MultiplyAndAdd(B as Matrix<double>, PreOperation.Transpose, K, PreOperation.Nothing, WtimesC, -1, 1));
				return X;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }
        /// <summary>
        /// Copies values of a matrix into a one dimensional array
        /// </summary>
        /// <typeparam name="T">data type stored in matrix or vector</typeparam>
        /// <param name="matrix">IMatrix<T> </param>
        /// <returns>A one dimentional array</returns>
        private static T[] CopyMatrix<T>(IMatrix<T> matrix)
		{
			T[] array = new T[matrix.AsVector.Count];
			// A column-major matrix is copied straight from its backing vector; anything else is
			// read column by column, so the array is column-major for LAPACK either way. E.g.
			// row-major rows (1, 2, 3) and (4, 5, 6) become 1, 4, 2, 5, 3, 6.
			if (matrix.Layout == MatrixLayout.ColumnMajor)
				matrix.AsVector.CopyTo(array, 0);
			else
			{
				int i = 0;
				Matrix<T> M = matrix as Matrix<T>;
				// Matrix<T> instances are read with GetValueNoCheck, other IMatrix implementations
				// through the indexer, in the same column-by-column order.
				if (M != null)
				{
					for (int j = 0; j < M.ColumnCount; j++)
						for (int k = 0; k < M.RowCount; k++)
							array[i++] = M.GetValueNoCheck(k, j);
				}
				else
				{
					for (int j = 0; j < matrix.ColumnCount; j++)
						for (int k = 0; k < matrix.RowCount; k++)
							array[i++] = matrix[k, j];
				}
			}
			return array;
		}

		/// <summary>
		/// Copities the lower triangular part of a symmetric or Hermitian matrix
		/// </summary>
		/// <typeparam name="T">data type stored in matrix or vector</typeparam>
		/// <param name="matrix">IMatrix<T></param>
		/// <returns>A one dimensional array</returns>
		private static T[] CopyLowerTriangle<T>(IMatrix<T> matrix)
		{
			T[] storage = new T[matrix.AsVector.Count];
			// Writes row j, column i for j >= i at column-major index j + i*n, leaving the strict
			// upper part at default(T). E.g. n 3 fills indices 0, 1, 2, 4, 5 and 8. Only RowCount
			// is used, so the matrix is taken as square; the uplo 'L' routines read only what is
			// written here.
			for (int i = 0; i < matrix.RowCount; i++)
				for (int j = i; j < matrix.RowCount; j++)
					storage[j + i * matrix.RowCount] = matrix[j, i];
			return storage;
		}

		/// <summary>
		/// Checks to see if a matrix is symmetric
		/// </summary>
		/// <param name="matrix">matrix to be checked</param>
		/// <returns>true if symmetric</returns>
		private static bool IsSymmetric(IMatrix<double> matrix)
		{
			// Compares each strictly lower entry with its mirror, relative to the lower one:
			// |(a[i,j] - a[j,i]) / a[i,j]| above 1e-10 fails. E.g. 1 against 1 + 1e-12 passes. Two
			// zeros give 0/0 = NaN, which never compares greater, so they pass; a zero opposite a
			// nonzero gives an infinite ratio and fails.
			for (int i = 1; i < matrix.RowCount; i++)
				for (int j = 0; j < i; j++)
					if (Math.Abs((matrix[i, j] - matrix[j, i]) / matrix[i, j]) > 1e-10)
						return false;
			return true;
		}

		/// <summary>
		/// Checks to see if a matrix is Hermitian
		/// </summary>
		/// <param name="matrix">matrix to be checked</param>
		/// <returns>true if symmetric</returns>
		private static bool IsHermitian(IMatrix<Complex> matrix)
		{
			// Uses the default relative tolerance of 1e-10.
			return MatrixMath.IsHermitian(matrix, 1e-10);
		}

		private static bool IsHermitian(IMatrix<Complex> matrix, double tolerance)
		{
			// Diagonal imaginary parts must be within 1e-12 in absolute terms, whatever the
			// tolerance. Off the diagonal, real parts must match and imaginary parts be opposite,
			// each relative to the lower entry, with the same zero handling as IsSymmetric. E.g.
			// a[1,0] = 1+2i and a[0,1] = 1-2i pass.
			for (int i = 0; i < matrix.RowCount; i++)
			{
				if (Math.Abs(matrix[i, i].Imag) > 1e-12)
					return false;
				for (int j = 0; j < i; j++)
				{
					if (Math.Abs((matrix[i, j].Real - matrix[j, i].Real) / matrix[i, j].Real) > tolerance)
						return false;
					if (Math.Abs((matrix[i, j].Imag + matrix[j, i].Imag) / matrix[i, j].Imag) > tolerance)
						return false;
				}
			}
			return true;
		}

		private static bool IsHermitian(IMatrix<ComplexSingle> matrix)
		{
			return MatrixMath.IsHermitian(matrix, 1e-10);
		}

		private static bool IsHermitian(IMatrix<ComplexSingle> matrix, double tolerance)
		{
			// Single-precision version of the same diagonal and mirrored-entry checks.
			for (int i = 0; i < matrix.RowCount; i++)
			{
				if (Math.Abs(matrix[i, i].Imag) > 1e-12)
					return false;
				for (int j = 0; j < i; j++)
				{
					if (Math.Abs((matrix[i, j].Real - matrix[j, i].Real) / matrix[i, j].Real) > tolerance)
						return false;
					if (Math.Abs((matrix[i, j].Imag + matrix[j, i].Imag) / matrix[i, j].Imag) > tolerance)
						return false;
				}
			}
			return true;
		}
        #region Making Not a Number matrices
		private static Matrix<Complex> CreateNanMatrixComplex(int rowCount, int columnCount, MatrixLayout layout)
		{
			// Allocates a matrix and sets every element of its backing span to Complex.NaN; used
			// where a failed computation must return a matrix without throwing.
			var matrix = new Matrix<Complex>(rowCount, columnCount, layout);
			MatrixMath.FillNan(matrix);
			return matrix;
		}

		private static void FillNan(IMatrix<Complex> matrix)
		{
			IVector<Complex> asVector = matrix.AsVector;
			MatrixMath.FillNan(asVector);
		}

		private static void FillNan(IVector<Complex> vector)
		{
			Complex[] array = vector.Array;
			MatrixMath.FillNan(array, vector.ArrayOffset, vector.Count);
		}

		private static void FillNan(Complex[] array)
		{
			MatrixMath.FillNan(array, 0, array.Length);
		}

		private static void FillNan(Complex[] array, int offset, int length)
		{
			// Writes NaN over length elements starting at offset; for a freshly built matrix that
			// span is exactly its data.
			for (int i = offset; i < offset + length; i++)
				array[i] = Complex.NaN;
		}

		private static Matrix<double> CreateNanMatrixDouble(int rowCount, int columnCount, MatrixLayout layout)
		{
			// Real version of the NaN-matrix helper used by Inverse, going through the same chain
			// of FillNan overloads down to the array span.
			IMatrix<double> matrix = new Matrix<double>(rowCount, columnCount, layout);
			MatrixMath.FillNan(ref matrix);
			return (Matrix<double>)matrix;
		}

		private static void FillNan(ref IMatrix<double> matrix)
		{
			IVector<double> asVector = matrix.AsVector;
			MatrixMath.FillNan(ref asVector);
		}

		private static void FillNan(ref IVector<double> vector)
		{
			double[] array = vector.Array;
			MatrixMath.FillNan(ref array, vector.ArrayOffset, vector.Count);
		}

		private static void FillNan(ref double[] array)
		{
			// Fills the whole array; EigenValuesHermitian uses it for the eigenvalues when zheev
			// fails without throwing.
			MatrixMath.FillNan(ref array, 0, array.Length);
		}

		private static void FillNan(ref double[] array, int offset, int length)
		{
			for (int i = offset; i < offset + length; i++)
				array[i] = Double.NaN;
		}
        #endregion Making Not a Number matrices

		/// <summary>
		/// Ascending is the order zheev and cheev return; Descending is produced by reversing the
		/// values and the eigenvector columns.
		/// </summary>
		public enum EigenValueOrder
		{
			Ascending = 0,
			Descending = 1,
		}

		/// <summary>
		/// Chooses the low or high end of the ascending spectrum by index, not by absolute value.
		/// </summary>
		public enum EigenvalueOptions
		{
			SmallestMagnitude = 0,
			LargestMagnitude = 1,
		}

		/// <summary>
		/// Maps to the BLAS trans codes 'N', 'T' and 'C' in the gemm and gemv wrappers.
		/// </summary>
		public enum PreOperation
		{
			Nothing = 0,
			Transpose = 1,
			ConjugateTranspose = 2,
		}
    }
}

/*
 * Provides the same IPP bridge for double vectors: extern bindings to the 64-bit floating-point
 * routines plus helpers that validate Vector<double> arguments, pin their arrays, call a routine
 * passed as a delegate and check its status. Strided inputs are deep-copied to contiguous storage,
 * and strided outputs are filled from a contiguous scratch vector after the call, as in the
 * complex single-precision wrapper. An extra in-place helper serves routines that take only one
 * buffer, such as the ascending sort.
 */
namespace PRIROLOR.Platform.Data {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

  /// <summary>
  /// Utility class to access unmanaged Intel IPP functions for <see cref="double"/> vectors.
  /// </summary>
  public static class IppAccessDouble {
    #region IPP Functions

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsAdd_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsAdd_64f(double* pSrc1, double* pSrc2, double* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsAddC_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsAddC_64f(double* pSrc, double val, double* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSub_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSub_64f(double* pSrc1, double* pSrc2, double* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSubC_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSubC_64f(double* pSrc, double val, double* pDst, int len);

    /// <summary>
    /// Reversed form: each output element is the constant minus the source element.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSubCRev_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSubCRev_64f(double* pSrc, double val, double* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMul_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsMul_64f(double* pSrc1, double* pSrc2, double* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMulC_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsMulC_64f(double* pSrc, double val, double* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDiv_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDiv_64f(double* pSrc1, double* pSrc2, double* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDivC_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDivC_64f(double* pSrc, double val, double* pDst, int len);

    /// <summary>
    /// Reversed form: each output element is the constant divided by the source element.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDivCRev_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDivCRev_64f(double* pSrc, double val, double* pDst, int len);

    /// <summary>
    /// The _I routines overwrite pSrcDst with the result, reading it as the left operand.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsAdd_64f_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsAdd_64f_I(double* pSrc, double* pSrcDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSub_64f_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSub_64f_I(double* pSrc, double* pSrcDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMul_64f_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsMul_64f_I(double* pSrc, double* pSrcDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDiv_64f_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDiv_64f_I(double* pSrc, double* pSrcDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDotProd_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDotProd_64f(double* pSrc1, double* pSrc2, int len, double* pDp);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMalloc_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double* ippsMalloc_64f(int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsFree"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ippsFree(void* ptr);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsCopy_64f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsCopy_64f(double* pSrc, double* pDst, int len);

    /// <summary>
    /// Sorts pSrcDst in ascending order in place; it has the single-buffer shape of
    /// BinaryInplaceFunction2.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSortAscend_64f_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSortAscend_64f_I(double* pSrcDst, int len);

    #endregion

    #region Static initializer for IPP

    /// <summary>
    /// Static Constructor. This constructor initializes Intel IPP
    /// </summary>
    static IppAccessDouble() {
      // Being in the static constructor, this call has run before any extern routine or helper of
      // this class executes.
      IppLoad.Initialize();
    }

    #endregion

    #region IPP Function helpers

    /// <summary>
    /// These delegate shapes let the extern routines be passed as method groups: two sources and a
    /// destination, a source and a constant, a source and an in-place buffer, and a lone in-place
    /// buffer.
    /// </summary>
    internal unsafe delegate int BinaryFunction(double* pSrc1, double* pSrc2, double* pDst, int length);

    internal unsafe delegate int BinaryConstantFunction(double* pSrc1, double constant, double* pDst, int length);

    internal unsafe delegate int BinaryInplaceFunction(double* pSrc, double* pSrcDst, int length);

    internal unsafe delegate int BinaryInplaceFunction2(double* pSrcDst, int length);

    /// <summary>
    /// Applies a two-operand routine to the first src1.Count elements; a longer src2 or dst keeps
    /// its extra elements untouched.
    /// </summary>
    internal static unsafe void Binary(
      BinaryFunction function,
      Vector<double> src1,
      Vector<double> src2,
      Vector<double> dst
      ) {
      if (src1 == null) {
        throw new ArgumentNullException("src1");
      }

      if (src2 == null) {
        throw new ArgumentNullException("src2");
      }

      if (dst == null) {
        throw new ArgumentNullException("dst");
      }

      // src1.Count is the length handed to IPP, so the other two vectors must be at least that
      // long.
      if (src2.Count < src1.Count) {
        throw new ArgumentOutOfRangeException("src2", "Vector size too small");
      }

      if (dst.Count < src1.Count) {
        throw new ArgumentOutOfRangeException("dst", "Vector size too small");
      }

      // Strided inputs are deep-copied to contiguous storage because IPP reads consecutive doubles
      // from the pointer it gets.
      if (src1.Stride != 1) {
        src1 = (Vector<double>) src1.DeepCopy();
      }

      if (src2.Stride != 1) {
        src2 = (Vector<double>) src2.DeepCopy();
      }

      var dest = dst;

      // Results go to a contiguous scratch VectorDouble when dst is strided and are copied back
      // after the call; e.g. for a dst with Stride 2 and Count 3, the three results reach its
      // elements 0, 1 and 2 through SetValueNoCheck rather than adjacent array cells.
      if (dst.Stride != 1) {
        dest = new VectorDouble(src1.Count);
      }

      int status;

      fixed (double* src1Ptr = src1.m_dataArray) {
        fixed (double* src2Ptr = src2.m_dataArray) {
          fixed (double* dstPtr = dest.m_dataArray) {
            // fixed pins the arrays for the duration of the call, and ArrayOffset moves each
            // pointer to the vector's first element.
            status = function(src1Ptr + src1.ArrayOffset, src2Ptr + src2.ArrayOffset, dstPtr + dest.ArrayOffset,
              src1.Count
              );
          }
        }
      }

      // Only negative IPP status codes raise; zero and positive codes are accepted.
      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      if (dst.Stride != 1) {
        for (var i = 0; i < src1.Count; i++) {
          dst.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Vector-and-constant version; the constant is passed by value, so only src1 and dst need
    /// pinning.
    /// </summary>
    internal static unsafe void Binary(
      BinaryConstantFunction function,
      Vector<double> src1,
      double constant,
      Vector<double> dst
      ) {
      if (src1 == null) {
        throw new ArgumentNullException("src1");
      }

      if (dst == null) {
        throw new ArgumentNullException("dst");
      }

      if (dst.Count < src1.Count) {
        throw new ArgumentOutOfRangeException("dst", "Vector size too small");
      }

      if (src1.Stride != 1) {
        src1 = (Vector<double>) src1.DeepCopy();
      }

      var dest = dst;

      if (dst.Stride != 1) {
        dest = new VectorDouble(src1.Count);
      }

      int status;

      fixed (double* src1Ptr = src1.m_dataArray) {
        fixed (double* dstPtr = dest.m_dataArray) {
          status = function(src1Ptr + src1.ArrayOffset, constant, dstPtr + dest.ArrayOffset, src1.Count);
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      if (dst.Stride != 1) {
        for (var i = 0; i < src1.Count; i++) {
          dst.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Updates srcDst in place from src over srcDst.Count elements; src must be at least as long as
    /// srcDst.
    /// </summary>
    internal static unsafe void BinaryInplace(BinaryInplaceFunction function, Vector<double> src, Vector<double> srcDst) {
      if (src == null) {
        throw new ArgumentNullException("src");
      }

      if (srcDst == null) {
        throw new ArgumentNullException("srcDst");
      }

      if (src.Count < srcDst.Count) {
        throw new ArgumentOutOfRangeException("src", "Vector size too small");
      }

      if (src.Stride != 1) {
        src = (Vector<double>) src.DeepCopy();
      }

      var dest = srcDst;

      // A strided srcDst is deep-copied, not replaced by an empty vector, because the routine
      // reads its existing values before overwriting them.
      if (srcDst.Stride != 1) {
        dest = (Vector<double>) srcDst.DeepCopy();
      }

      int status;

      fixed (double* srcPtr = src.m_dataArray) {
        fixed (double* dstPtr = dest.m_dataArray) {
          status = function(srcPtr + src.ArrayOffset, dstPtr + dest.ArrayOffset, srcDst.Count);
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      // Copies the updated values back into the strided srcDst.
      if (srcDst.Stride != 1) {
        for (var i = 0; i < srcDst.Count; i++) {
          srcDst.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Runs a single-buffer routine such as ippsSortAscend_64f_I on srcDst; a strided vector is
    /// processed in a contiguous copy and written back element by element, so strided values 3, 1,
    /// 2 end up as 1, 2, 3 in the same slots.
    /// </summary>
    internal static unsafe void BinaryInplace(BinaryInplaceFunction2 function, Vector<double> srcDst) {
      if (srcDst == null) {
        throw new ArgumentNullException("srcDst");
      }

      var dest = srcDst;

      if (srcDst.Stride != 1) {
        dest = (Vector<double>) srcDst.DeepCopy();
      }

      int status;

      fixed (double* dstPtr = dest.m_dataArray) {
        status = function(dstPtr + dest.ArrayOffset, srcDst.Count);
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      if (srcDst.Stride != 1) {
        for (var i = 0; i < srcDst.Count; i++) {
          srcDst.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Returns the IPP dot product of two vectors of equal length; a count mismatch throws instead
    /// of truncating.
    /// </summary>
    internal static unsafe double DotProduct(Vector<double> src1, Vector<double> src2) {
      if (src1 == null) {
        throw new ArgumentNullException("src1");
      }

      if (src2 == null) {
        throw new ArgumentNullException("src2");
      }

      if (src1.Count != src2.Count) {
        throw new ArgumentOutOfRangeException("The two vectors don't have the same size");
      }

      if (src1.Stride != 1) {
        src1 = (Vector<double>) src1.DeepCopy();
      }

      if (src2.Stride != 1) {
        src2 = (Vector<double>) src2.DeepCopy();
      }

      double sum;
      int status;

      fixed (double* src1Ptr = src1.m_dataArray) {
        fixed (double* src2Ptr = src2.m_dataArray) {
          // sum is a local, so its address needs no pinning; IPP writes the result into it, and
          // the status is checked before it is returned.
          status = ippsDotProd_64f(src1Ptr + src1.ArrayOffset, src2Ptr + src2.ArrayOffset, src1.Count, &sum);
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      return sum;
    }

    #endregion
  }
}

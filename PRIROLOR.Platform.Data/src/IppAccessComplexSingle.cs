/*
 * Wraps Intel IPP signal-processing routines for ComplexSingle data and applies them to
 * Vector<ComplexSingle> objects. The extern declarations bind the native entry points. The helper
 * methods take one of these routines as a delegate, check their arguments, pin the vectors'
 * backing arrays with fixed, call the routine on pointers offset by ArrayOffset, and turn a
 * negative IPP status into an InvalidOperationException. IPP walks contiguous memory, so a vector
 * whose Stride is not 1 is first deep-copied into contiguous form, and a strided destination gets
 * its results element by element afterwards. The static constructor runs IppLoad.Initialize before
 * any of this is used.
 */
namespace PRIROLOR.Platform.Data {
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

  /// <summary>
  /// Utility class to access unmanaged Intel IPP functions for <see cref="ComplexSingle"/> vectors.
  /// </summary>
  public static class IppAccessComplexSingle {
    #region IPP Functions

    // Binary vector-vector functions
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsAdd_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsAdd_32fc(ComplexSingle* pSrc1, ComplexSingle* pSrc2, ComplexSingle* pDst,
      int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsAddC_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsAddC_32fc(
      ComplexSingle* pSrc,
      ComplexSingle val,
      ComplexSingle* pDst,
      int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSub_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSub_32fc(ComplexSingle* pSrc1, ComplexSingle* pSrc2, ComplexSingle* pDst,
      int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSubC_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSubC_32fc(
      ComplexSingle* pSrc,
      ComplexSingle val,
      ComplexSingle* pDst,
      int len);

    /// <summary>
    /// Reversed form, per IPP's convention: each output element is the constant minus the source
    /// element, not the element minus the constant.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSubCRev_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSubCRev_32fc(
      ComplexSingle* pSrc,
      ComplexSingle val,
      ComplexSingle* pDst,
      int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMul_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsMul_32fc(ComplexSingle* pSrc1, ComplexSingle* pSrc2, ComplexSingle* pDst,
      int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMulC_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsMulC_32fc(
      ComplexSingle* pSrc,
      ComplexSingle val,
      ComplexSingle* pDst,
      int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDiv_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDiv_32fc(ComplexSingle* pSrc1, ComplexSingle* pSrc2, ComplexSingle* pDst,
      int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDivC_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDivC_32fc(
      ComplexSingle* pSrc,
      ComplexSingle val,
      ComplexSingle* pDst,
      int len);

    /// <summary>
    /// Reversed form: each output element is the constant divided by the source element.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDivCRev_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDivCRev_32fc(
      ComplexSingle* pSrc,
      ComplexSingle val,
      ComplexSingle* pDst,
      int len);

    /// <summary>
    /// The _I routines work in place: the result overwrites pSrcDst, which is also read as the left
    /// operand.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsAdd_32fc_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsAdd_32fc_I(ComplexSingle* pSrc, ComplexSingle* pSrcDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSub_32fc_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSub_32fc_I(ComplexSingle* pSrc, ComplexSingle* pSrcDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMul_32fc_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsMul_32fc_I(ComplexSingle* pSrc, ComplexSingle* pSrcDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDiv_32fc_I"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDiv_32fc_I(ComplexSingle* pSrc, ComplexSingle* pSrcDst, int len);

    /// <summary>
    /// Interleaves separate real and imaginary float arrays into complex values; the Convert
    /// helpers below call it both with and without an imaginary source.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsRealToCplx_32f"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsRealToCplx_32f(float* pSrcRe, float* pSrcIm, ComplexSingle* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsReal_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsReal_32fc(ComplexSingle* pSrc, float* pDstRe, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsImag_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsImag_32fc(ComplexSingle* pSrc, float* pDstIm, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMagnitude_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsMagnitude_32fc(ComplexSingle* pSrc, float* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsPhase_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsPhase_32fc(ComplexSingle* pSrc, float* pDst, int len);

    /// <summary>
    /// Writes re*re + im*im per element, the square of what ippsMagnitude_32fc gives; e.g. 3+4i
    /// yields 25, against a magnitude of 5.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsPowerSpectr_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsPowerSpectr_32fc(ComplexSingle* pSrc, float* pDst, int len);

    /// <summary>
    /// The sum is written through pDp rather than returned; the int result is only the status.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsDotProd_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsDotProd_32fc(ComplexSingle* pSrc1, ComplexSingle* pSrc2, int len,
      ComplexSingle* pDp);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsConj_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsConj_32fc(ComplexSingle* pSrc, ComplexSingle* pDst, int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsSet_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsSet_32fc(ComplexSingle val, ComplexSingle* pDst, int len);

    /// <summary>
    /// Allocates len complex values in native memory, which the garbage collector does not track;
    /// such a buffer is released with ippsFree.
    /// </summary>
    [DllImport("ipps-8.0.dll", EntryPoint = "ippsMalloc_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ComplexSingle* ippsMalloc_32fc(int len);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsFree"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ippsFree(void* ptr);

    [DllImport("ipps-8.0.dll", EntryPoint = "ippsCopy_32fc"), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ippsCopy_32fc(ComplexSingle* pSrc, ComplexSingle* pDst, int len);

    #endregion

    #region Static initializer for IPP

    /// <summary>
    /// Static Constructor. This constructor initializes Intel IPP
    /// </summary>
    static IppAccessComplexSingle() {
      // Being in the static constructor, this call has run before any extern routine or helper of
      // this class executes.
      IppLoad.Initialize();
    }

    #endregion

    #region IPP Function helpers

    /// <summary>
    /// Matches the two-operand extern routines such as ippsAdd_32fc, so they can be passed to
    /// Binary as method groups.
    /// </summary>
    internal unsafe delegate int BinaryFunction(ComplexSingle* pSrc1, ComplexSingle* pSrc2, ComplexSingle* pDst,
      int length);

    /// <summary>
    /// Matches the vector-and-constant routines, including the reversed SubCRev and DivCRev forms.
    /// </summary>
    internal unsafe delegate int BinaryConstantFunction(ComplexSingle* pSrc1, ComplexSingle constant, ComplexSingle* pDst,
      int length);

    /// <summary>
    /// Matches both the in-place _I routines and the one-input, one-output routines such as
    /// ippsConj_32fc and ippsCopy_32fc, which is why Unary also takes this type.
    /// </summary>
    internal unsafe delegate int BinaryInplaceFunction(ComplexSingle* pSrc, ComplexSingle* pSrcDst, int length);

    /// <summary>
    /// Matches the routines that reduce each complex element to one float, such as ippsReal_32fc,
    /// ippsMagnitude_32fc and ippsPowerSpectr_32fc.
    /// </summary>
    internal unsafe delegate int ConvertFunction(ComplexSingle* pSrc, float* pdst, int length);

    /// <summary>
    /// Applies a two-operand routine element-wise to the first src1.Count elements; src2 and dst
    /// may be longer, and their extra elements are left untouched.
    /// </summary>
    internal static unsafe void Binary(BinaryFunction function, Vector<ComplexSingle> src1, Vector<ComplexSingle> src2,
      Vector<ComplexSingle> dst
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

      // The length passed to IPP is src1.Count, so both other vectors must have at least that many
      // elements, or the routine would run past their data.
      if (src2.Count < src1.Count) {
        throw new ArgumentOutOfRangeException("src2", "Vector size too small");
      }

      if (dst.Count < src1.Count) {
        throw new ArgumentOutOfRangeException("dst", "Vector size too small");
      }

      // A strided vector's elements are not adjacent in m_dataArray, but IPP reads one element
      // after another; the pointer arithmetic below relies on the deep copy having contiguous
      // storage.
      if (src1.Stride != 1) {
        src1 = (Vector<ComplexSingle>) src1.DeepCopy();
      }

      if (src2.Stride != 1) {
        src2 = (Vector<ComplexSingle>) src2.DeepCopy();
      }

      var dest = dst;

      // A fresh contiguous scratch vector takes the results when dst is strided, since writing
      // straight into dst's array would overwrite the cells between its strided slots.
      if (dst.Stride != 1) {
        dest = new VectorComplexSingle(src1.Count);
      }

      int status;

      // Pinning keeps the garbage collector from moving the arrays while the native routine holds
      // raw pointers into them; the pointers are valid only inside these blocks.
      fixed (ComplexSingle* src1Ptr = src1.m_dataArray) {
        fixed (ComplexSingle* src2Ptr = src2.m_dataArray) {
          fixed (ComplexSingle* dstPtr = dest.m_dataArray) {
            // ArrayOffset moves each pointer to the vector's first element; e.g. a vector with
            // ArrayOffset 2 and Count 3 hands IPP cells 2 to 4 of its array.
            status = function(src1Ptr + src1.ArrayOffset, src2Ptr + src2.ArrayOffset, dstPtr + dest.ArrayOffset,
              src1.Count
              );
          }
        }
      }

      // Only a negative status counts as failure; zero and positive IPP codes pass through without
      // an exception.
      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      // Copies the scratch results back into the strided dst one element at a time; the unchecked
      // accessors are used because the size check above already covers these indices.
      if (dst.Stride != 1) {
        for (var i = 0; i < src1.Count; i++) {
          dst.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Same flow as the vector-vector Binary, but the second operand is a single constant passed by
    /// value, so only one source needs to be made contiguous.
    /// </summary>
    internal static unsafe void Binary(BinaryConstantFunction function, Vector<ComplexSingle> src1, ComplexSingle constant,
      Vector<ComplexSingle> dst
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
        src1 = (Vector<ComplexSingle>) src1.DeepCopy();
      }

      var dest = dst;

      if (dst.Stride != 1) {
        dest = new VectorComplexSingle(src1.Count);
      }

      int status;

      fixed (ComplexSingle* src1Ptr = src1.m_dataArray) {
        fixed (ComplexSingle* dstPtr = dest.m_dataArray) {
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
    /// Combines src into srcDst in place over srcDst.Count elements; here src must be the longer or
    /// equal vector, the reverse of the size rule in Binary.
    /// </summary>
    internal static unsafe void BinaryInplace(BinaryInplaceFunction function, Vector<ComplexSingle> src, Vector<ComplexSingle> srcDst) {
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
        src = (Vector<ComplexSingle>) src.DeepCopy();
      }

      var dest = srcDst;

      // Unlike Binary, a strided srcDst is deep-copied rather than replaced by an empty vector,
      // because the in-place routine reads its current values as the left operand.
      if (srcDst.Stride != 1) {
        dest = (Vector<ComplexSingle>) srcDst.DeepCopy();
      }

      int status;

      fixed (ComplexSingle* srcPtr = src.m_dataArray) {
        fixed (ComplexSingle* dstPtr = dest.m_dataArray) {
          // The length is srcDst.Count, which the size check above keeps within src.
          status = function(srcPtr + src.ArrayOffset, dstPtr + dest.ArrayOffset, srcDst.Count);
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      // Writes the combined values from the contiguous copy back over the original strided srcDst.
      if (srcDst.Stride != 1) {
        for (var i = 0; i < srcDst.Count; i++) {
          srcDst.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Runs a one-input, one-output routine such as ippsConj_32fc or ippsCopy_32fc over input.Count
    /// elements, reusing the BinaryInplaceFunction shape of two pointers and a length.
    /// </summary>
    internal static unsafe void Unary(BinaryInplaceFunction function, Vector<ComplexSingle> input, Vector<ComplexSingle> output) {
      if (input == null) {
        throw new ArgumentNullException("input");
      }

      if (output == null) {
        throw new ArgumentNullException("output");
      }

      if (output.Count < input.Count) {
        throw new ArgumentOutOfRangeException("output", "Vector is too small");
      }

      if (input.Stride != 1) {
        input = (Vector<ComplexSingle>) input.DeepCopy();
      }

      var dest = output;

      // The scratch vector holds exactly input.Count elements, so the copy-back loop, which runs
      // to dest.Count, touches only the first input.Count slots of output.
      if (output.Stride != 1) {
        dest = new VectorComplexSingle(input.Count);
      }

      int status;

      fixed (ComplexSingle* srcPtr = input.m_dataArray) {
        fixed (ComplexSingle* dstPtr = dest.m_dataArray) {
          status = function(srcPtr + input.ArrayOffset, dstPtr + dest.ArrayOffset, input.Count);
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      if (output.Stride != 1) {
        for (var i = 0; i < dest.Count; i++) {
          output.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Widens a float vector into complex values: each element of from becomes the real part of the
    /// matching element of to.
    /// </summary>
    internal static unsafe void Convert(Vector<float> from, Vector<ComplexSingle> to) {
      if (from == null) {
        throw new ArgumentNullException("from");
      }

      if (to == null) {
        throw new ArgumentNullException("to");
      }

      if (from.Stride != 1) {
        from = (Vector<float>) from.DeepCopy();
      }

      var dest = to;

      if (to.Stride != 1) {
        dest = new VectorComplexSingle(from.Count);
      }

      int status;

      fixed (float* fromPtr = from.m_dataArray) {
        fixed (ComplexSingle* toPtr = dest.m_dataArray) {
          // The imaginary source pointer is null, so only the real parts are supplied, taken from
          // from.
          status = ippsRealToCplx_32f(fromPtr + from.ArrayOffset, null, toPtr + dest.ArrayOffset, from.Count);
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      if (to.Stride != 1) {
        for (var i = 0; i < dest.Count; i++) {
          to.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }


    /// <summary>
    /// Reduces each complex element to one float through the given routine, e.g. ippsMagnitude_32fc
    /// turns 3+4i into 5; results reach a strided to through a contiguous scratch VectorFloat.
    /// </summary>
    internal static unsafe void Convert(ConvertFunction function, Vector<ComplexSingle> from, Vector<float> to) {
      if (from.Stride != 1) {
        from = (Vector<ComplexSingle>) from.DeepCopy();
      }

      var dest = to;

      if (to.Stride != 1) {
        dest = new VectorFloat(from.Count);
      }

      int status;

      fixed (ComplexSingle* fromPtr = from.m_dataArray) {
        fixed (float* toPtr = dest.m_dataArray) {
          status = function(fromPtr + from.ArrayOffset, toPtr + dest.ArrayOffset, from.Count);
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      if (to.Stride != 1) {
        for (var i = 0; i < dest.Count; i++) {
          to.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Builds complex values from separate real and imaginary float vectors, pairing srcReal[i]
    /// with srcImag[i] for the first srcReal.Count elements.
    /// </summary>
    internal static unsafe void Convert(Vector<float> srcReal, Vector<float> srcImag, Vector<ComplexSingle> dst) {
      if (srcReal == null) {
        throw new ArgumentNullException("srcReal");
      }

      if (srcImag == null) {
        throw new ArgumentNullException("srcImag");
      }

      if (dst == null) {
        throw new ArgumentNullException("dst");
      }

      // srcReal sets the length, so srcImag and dst must each hold at least srcReal.Count
      // elements.
      if (srcImag.Count < srcReal.Count) {
        throw new ArgumentOutOfRangeException("srcImag", "Vector size too small");
      }

      if (dst.Count < srcReal.Count) {
        throw new ArgumentOutOfRangeException("dst", "Vector size too small");
      }

      if (srcReal.Stride != 1) {
        srcReal = (Vector<float>) srcReal.DeepCopy();
      }

      if (srcImag.Stride != 1) {
        srcImag = (Vector<float>) srcImag.DeepCopy();
      }

      var dest = dst;

      if (dst.Stride != 1) {
        dest = new VectorComplexSingle(srcReal.Count);
      }

      int status;

      fixed (float* srcRealPtr = srcReal.m_dataArray) {
        fixed (float* srcImagPtr = srcImag.m_dataArray) {
          fixed (ComplexSingle* dstPtr = dest.m_dataArray) {
            status = ippsRealToCplx_32f(
              srcRealPtr + srcReal.ArrayOffset,
              srcImagPtr + srcImag.ArrayOffset,
              dstPtr + dest.ArrayOffset,
              srcReal.Count
              );
          }
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      if (dst.Stride != 1) {
        for (var i = 0; i < srcReal.Count; i++) {
          dst.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    /// <summary>
    /// Returns the IPP dot product of two complex vectors; unlike the other helpers it demands
    /// equal counts rather than a minimum length.
    /// </summary>
    internal static unsafe ComplexSingle DotProduct(Vector<ComplexSingle> src1, Vector<ComplexSingle> src2) {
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
        src1 = (Vector<ComplexSingle>) src1.DeepCopy();
      }

      if (src2.Stride != 1) {
        src2 = (Vector<ComplexSingle>) src2.DeepCopy();
      }

      ComplexSingle sum;
      int status;

      fixed (ComplexSingle* src1Ptr = src1.m_dataArray) {
        fixed (ComplexSingle* src2Ptr = src2.m_dataArray) {
          // sum is a stack local, so its address can be taken without fixed; IPP writes the result
          // there.
          status = ippsDotProd_32fc(src1Ptr + src1.ArrayOffset, src2Ptr + src2.ArrayOffset, src1.Count, &sum);
        }
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      return sum;
    }

    /// <summary>
    /// Fills every element of dst with val.
    /// </summary>
    internal static unsafe void Set(Vector<ComplexSingle> dst, ComplexSingle val) {
      if (dst == null) {
        throw new ArgumentNullException("dst");
      }

      var dest = dst;

      // A strided dst goes through a contiguous deep copy that IPP fills, after which the loop
      // below spreads the value back into dst's strided slots.
      if (dst.Stride != 1) {
        dest = (Vector<ComplexSingle>) dst.DeepCopy();
      }

      int status;

      fixed (ComplexSingle* dstPtr = dest.m_dataArray) {
        status = ippsSet_32fc(val, dstPtr + dest.ArrayOffset, dst.Count);
      }

      if (status < 0) {
        throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
      }

      if (dst.Stride != 1) {
        for (var i = 0; i < dst.Count; i++) {
          dst.SetValueNoCheck(i, dest.GetValueNoCheck(i));
        }
      }
    }

    #endregion
  }
}

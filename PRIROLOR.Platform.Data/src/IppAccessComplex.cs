/*
 * Wraps native IPP complex-vector routines (element-wise add, subtract, multiply and divide,
 * conversions between complex and double, dot product and fill) behind managed Vector<Complex> and
 * Vector<Double> arguments. Each wrapper validates its arguments and replaces any input whose
 * Stride is not 1 with a deep copy. When the destination is strided, it writes into a fresh
 * contiguous scratch vector instead. It then pins the backing m_dataArray arrays, offsets each
 * pointer by ArrayOffset, calls the native routine (often the one passed as a delegate) and throws
 * on a negative status. Finally it copies scratch results back, element by element, into the
 * strided destination.
 */
#region Using

using System;
using System.Runtime.InteropServices;
using System.Security;

using PRIROLOR.Platform.Data;

#endregion Using

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Externs whose signature matches one of the delegates below can be handed to the generic
    /// wrappers (Binary, BinaryInplace, Unary, Convert), which then take care of validation,
    /// striding, pinning and the status check around the native call.
    /// </summary>
    public static class IppAccessComplex
    {
        #region Delegates

        /// <summary>
        /// Shape of the scalar variants that combine every element with one constant, such as
        /// ippsAddC_64fc, ippsSubCRev_64fc or ippsDivC_64fc; the constant overload of Binary takes
        /// this delegate.
        /// </summary>
        internal unsafe delegate int BinaryConstantFunction(
            Complex* pSrc1,
            Complex constant,
            Complex* pDst,
            int length);

        /// <summary>
        /// Shape of the two-array routines such as ippsAdd_64fc or ippsDiv_64fc, which combine
        /// pSrc1[i] and pSrc2[i] into pDst[i] for length elements.
        /// </summary>
        internal unsafe delegate int BinaryFunction(
                    Complex* pSrc1,
            Complex* pSrc2,
            Complex* pDst,
            int length);

        /// <summary>
        /// Two pointers plus a length. Besides the _I in-place routines, Unary reuses this shape
        /// for source-to-destination routines such as ippsConj_64fc, so the second pointer is not
        /// always read as well as written.
        /// </summary>
        internal unsafe delegate int BinaryInplaceFunction(
            Complex* pSrc,
                        Complex* pSrcDst,
            int length);

        /// <summary>
        /// Matches the complex-to-double extractors ippsReal_64fc, ippsImag_64fc,
        /// ippsMagnitude_64fc, ippsPhase_64fc and ippsPowerSpectr_64fc, each producing one Double
        /// per input element.
        /// </summary>
        internal unsafe delegate int ConvertFunction(
            Complex* pSrc,
                        Double* pdst,
            int length);

        #endregion Delegates

        #region Constructors

        /// <summary>
        /// Runs once before the class is first used, so IppLoad.Initialize has finished before any
        /// native entry point declared here is reached.
        /// </summary>
        static IppAccessComplex()
        {
            IppLoad.Initialize();
        }

        #endregion Constructors

        #region Binary Operations

        /// <summary>
        /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk for unmanaged code.
        /// The int these imports return is the IPP status, and the wrappers treat only negative
        /// values as errors.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsAdd_64fc(Complex* pSrc1, Complex* pSrc2, Complex* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsAddC_64fc(Complex* pSrc, Complex val, Complex* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsSub_64fc(Complex* pSrc1, Complex* pSrc2, Complex* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsSubC_64fc(Complex* pSrc, Complex val, Complex* pDst, int len);

        /// <summary>
        /// The CRev variant reverses the operand order, computing val minus each element rather
        /// than each element minus val.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsSubCRev_64fc(Complex* pSrc, Complex val, Complex* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsMul_64fc(Complex* pSrc1, Complex* pSrc2, Complex* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsMulC_64fc(Complex* pSrc, Complex val, Complex* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsDiv_64fc(Complex* pSrc1, Complex* pSrc2, Complex* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsDivC_64fc(Complex* pSrc, Complex val, Complex* pDst, int len);

        /// <summary>
        /// Reversed division: val is divided by each element, not each element by val.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsDivCRev_64fc(Complex* pSrc, Complex val, Complex* pDst, int len);

        /// <summary>
        /// Processes exactly src1.Count elements, so src2 and dst may be longer and their extra
        /// elements are left untouched. For example, src1 of 3, src2 of 5 and dst of 4 produce
        /// three results in dst[0..2].
        /// </summary>
        internal static unsafe void Binary(
            BinaryFunction function,
            Vector<Complex> src1,
            Vector<Complex> src2,
            Vector<Complex> dst)
        {
            if (src1 == null)
            {
                throw new ArgumentNullException("src1");
            }
            else if (src2 == null)
            {
                throw new ArgumentNullException("src2");
            }
            else if (dst == null)
            {
                throw new ArgumentNullException("dst");
            }
            else if (src2.Count < src1.Count)
            {
                throw new ArgumentOutOfRangeException("src2", "Vector size too small");
            }
            else if (dst.Count < src1.Count)
            {
                throw new ArgumentOutOfRangeException("dst", "Vector size too small");
            }

            // A strided vector's elements are not adjacent in m_dataArray, but the native routine
            // walks memory contiguously, so the deep copy gives it a packed run. Only the local
            // parameter is reassigned, so the caller's vector is not modified.
            if (src1.Stride != 1)
            {
                src1 = src1.DeepCopy() as Vector<Complex>;
            }

            if (src2.Stride != 1)
            {
                src2 = src2.DeepCopy() as Vector<Complex>;
            }

            Vector<Complex> _dst = dst;
            // The scratch destination is sized to src1.Count, and its results are copied back
            // afterwards. When dst is contiguous, the native routine writes straight into dst's
            // array at its offset.
            if (dst.Stride != 1)
            {
                _dst = new VectorComplex(src1.Count);
            }

            int status;
            // fixed pins all three arrays so the garbage collector cannot move them while native
            // code holds the pointers. ArrayOffset moves each pointer to the vector's first
            // element inside its backing array.
            fixed (Complex* _pSrc1 = src1.m_dataArray, _pSrc2 = src2.m_dataArray, _pDst = _dst.m_dataArray)
            {
                status = function(
                    _pSrc1 + src1.ArrayOffset,
                    _pSrc2 + src2.ArrayOffset,
                    _pDst + _dst.ArrayOffset,
                    src1.Count);
            }

            // Only negative codes are failures, so zero and positive warning codes fall through to
            // the copy-back.
            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            // Example: dst has stride 2 and three results. The scratch holds r0, r1 and r2
            // contiguously, and SetValueNoCheck(i, ...) stores each at dst's logical index i,
            // skipping the stride gaps in its backing array.
            if (dst.Stride != 1)
            {
                for (int i = 0; i < src1.Count; i++)
                {
                    dst.SetValueNoCheck(i, _dst.GetValueNoCheck(i));
                }
            }
        }

        /// <summary>
        /// Same flow as the two-vector overload, with the scalar passed by value to the native
        /// call. Only dst's size is checked against src1, since there is no second array.
        /// </summary>
        internal static unsafe void Binary(
            BinaryConstantFunction function,
            Vector<Complex> src1, Complex constant,
            Vector<Complex> dst)
        {
            if (src1 == null)
            {
                throw new ArgumentNullException("src1");
            }
            else if (dst == null)
            {
                throw new ArgumentNullException("dst");
            }
            else if (dst.Count < src1.Count)
            {
                throw new ArgumentOutOfRangeException("dst", "Vector size too small");
            }

            if (src1.Stride != 1)
            {
                src1 = src1.DeepCopy() as Vector<Complex>;
            }

            Vector<Complex> _dst = dst;
            if (dst.Stride != 1)
            {
                _dst = new VectorComplex(src1.Count);
            }

            int status;
            fixed (Complex* _pSrc1 = src1.m_dataArray, _pDst = _dst.m_dataArray)
            {
                status = function(
                    _pSrc1 + src1.ArrayOffset, constant,
                    _pDst + _dst.ArrayOffset,
                    src1.Count);
            }

            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            if (dst.Stride != 1)
            {
                for (int i = 0; i < src1.Count; i++)
                {
                    dst.SetValueNoCheck(i, _dst.GetValueNoCheck(i));
                }
            }
        }

        #endregion Binary Operations

        #region Inplace Operations

        // src is Immutable, srcDst is in place
        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsAdd_64fc_I(Complex* pSrc, Complex* pSrcDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsSub_64fc_I(Complex* pSrc, Complex* pSrcDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsMul_64fc_I(Complex* pSrc, Complex* pSrcDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsDiv_64fc_I(Complex* pSrc, Complex* pSrcDst, int len);

        /// <summary>
        /// The length passed is srcDst.Count, so src must be at least that long. srcDst's current
        /// values are both an input and the output.
        /// </summary>
        internal static unsafe void BinaryInplace(
            BinaryInplaceFunction function,
            Vector<Complex> src,
            Vector<Complex> srcDst)
        {
            if (src == null)
            {
                throw new ArgumentNullException("src");
            }
            else if (srcDst == null)
            {
                throw new ArgumentNullException("srcDst");
            }
            else if (src.Count < srcDst.Count)
            {
                throw new ArgumentOutOfRangeException("src", "Vector size too small");
            }

            if (src.Stride != 1)
            {
                src = src.DeepCopy() as Vector<Complex>;
            }

            Vector<Complex> _srcDst = srcDst;
            // A strided srcDst is deep-copied rather than replaced by an empty scratch vector,
            // because the in-place routine reads its current values before overwriting them.
            if (srcDst.Stride != 1)
            {
                _srcDst = srcDst.DeepCopy() as Vector<Complex>;
            }

            int status;
            fixed (Complex* _pSrc = src.m_dataArray, _pSrcDst = _srcDst.m_dataArray)
            {
                status = function(
                    _pSrc + src.ArrayOffset,
                    _pSrcDst + _srcDst.ArrayOffset,
                    srcDst.Count);
            }

            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            // Writes the updated packed values back into the caller's strided srcDst, by logical
            // index, for srcDst.Count elements.
            if (srcDst.Stride != 1)
            {
                for (int i = 0; i < srcDst.Count; i++)
                {
                    srcDst.SetValueNoCheck(i, _srcDst.GetValueNoCheck(i));
                }
            }
        }

        #endregion Inplace Operations

        #region Unary Operations

        // Complex to double
        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsRealToCplx_64f(Double* pSrcRe, Double* pSrcIm, Complex* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsReal_64fc(Complex* pSrc, Double* pDstRe, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsImag_64fc(Complex* pSrc, Double* pDstIm, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsMagnitude_64fc(Complex* pSrc, Double* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsPhase_64fc(Complex* pSrc, Double* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsPowerSpectr_64fc(Complex* pSrc, Double* pDst, int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsDotProd_64fc(Complex* pSrc1, Complex* pSrc2, int len, Complex* pDp);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsConj_64fc(Complex* pSrc, Complex* pDst, int len);

        /// <summary>
        /// Copies input.Count results. With the BinaryInplaceFunction shape, the first pointer is
        /// read and the second is written; for example, passing ippsConj_64fc stores the conjugate
        /// of each input element in output.
        /// </summary>
        internal static unsafe void Unary(
            BinaryInplaceFunction function,
            Vector<Complex> input,
            Vector<Complex> output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            else if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            else if (output.Count < input.Count)
            {
                throw new ArgumentOutOfRangeException("output", "Vector is too small");
            }

            if (input.Stride != 1)
            {
                input = input.DeepCopy() as Vector<Complex>;
            }

            Vector<Complex> _output = output;
            if (output.Stride != 1)
            {
                _output = new VectorComplex(input.Count);
            }

            int status;
            fixed (Complex* _pSrc = input.m_dataArray, _pDst = _output.m_dataArray)
            {
                status = function(
                    _pSrc + input.ArrayOffset,
                    _pDst + _output.ArrayOffset,
                    input.Count);
            }

            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            if (output.Stride != 1)
            {
                // In this branch the scratch was created with input.Count elements, so
                // _output.Count bounds the copy to exactly the computed results.
                for (int i = 0; i < _output.Count; i++)
                {
                    output.SetValueNoCheck(i, _output.GetValueNoCheck(i));
                }
            }
        }

        #endregion Unary Operations

        #region Conversion

        /// <summary>
        /// Builds complex values from the doubles in from alone. Null is passed as the imaginary
        /// source, which leaves the imaginary parts to the native routine's handling of that case.
        /// The length used is from.Count.
        /// </summary>
        internal static unsafe void Convert(Vector<Double> from, Vector<Complex> to)
        {
            if (from == null)
            {
                throw new ArgumentNullException("from");
            }
            else if (to == null)
            {
                throw new ArgumentNullException("to");
            }

            if (from.Stride != 1)
            {
                from = from.DeepCopy() as Vector<Double>;
            }

            Vector<Complex> _to = to;
            if (to.Stride != 1)
            {
                _to = new VectorComplex(from.Count);
            }

            int status;
            // Nested fixed statements are needed because one fixed statement can only declare
            // pointers of a single type, and here the source is Double* while the destination is
            // Complex*.
            fixed (Double* _pSrc = from.m_dataArray)
            {
                fixed (Complex* _pDst = _to.m_dataArray)
                {
                    status = ippsRealToCplx_64f(
                        _pSrc + from.ArrayOffset, null,
                        _pDst + _to.ArrayOffset,
                        from.Count);
                }
            }

            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            if (to.Stride != 1)
            {
                for (int i = 0; i < _to.Count; i++)
                {
                    to.SetValueNoCheck(i, _to.GetValueNoCheck(i));
                }
            }
        }

        /// <summary>
        /// Reduces each complex element of from to one double in to, using whichever extractor is
        /// passed. For example, ippsMagnitude_64fc turns 3+4i into 5. The length used is
        /// from.Count, and a strided to gets a VectorDouble scratch of that size.
        /// </summary>
        internal static unsafe void Convert(ConvertFunction function, Vector<Complex> from, Vector<Double> to)
        {
            if (from.Stride != 1)
            {
                from = from.DeepCopy() as Vector<Complex>;
            }

            Vector<Double> _to = to;
            if (to.Stride != 1)
            {
                _to = new VectorDouble(from.Count);
            }

            int status;
            fixed (Complex* _pSrc = from.m_dataArray)
            {
                fixed (Double* _pDst = _to.m_dataArray)
                {
                    status = function(
                        _pSrc + from.ArrayOffset,
                        _pDst + _to.ArrayOffset,
                        from.Count);
                }
            }

            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            if (to.Stride != 1)
            {
                for (int i = 0; i < _to.Count; i++)
                {
                    to.SetValueNoCheck(i, _to.GetValueNoCheck(i));
                }
            }
        }

        /// <summary>
        /// Pairs two double arrays into complex values: dst[i] gets real part srcReal[i] and
        /// imaginary part srcImag[i] for srcReal.Count elements. For example, srcReal {1, 2} and
        /// srcImag {3, 4} give {1+3i, 2+4i}. srcImag and dst may be longer than srcReal.
        /// </summary>
        internal static unsafe void Convert(Vector<Double> srcReal, Vector<Double> srcImag, Vector<Complex> dst)
        {
            if (srcReal == null)
            {
                throw new ArgumentNullException("srcReal");
            }
            else if (srcImag == null)
            {
                throw new ArgumentNullException("srcImag");
            }
            else if (dst == null)
            {
                throw new ArgumentNullException("dst");
            }
            else if (srcImag.Count < srcReal.Count)
            {
                throw new ArgumentOutOfRangeException("srcImag", "Vector size too small");
            }
            else if (dst.Count < srcReal.Count)
            {
                throw new ArgumentOutOfRangeException("dst", "Vector size too small");
            }

            if (srcReal.Stride != 1)
            {
                srcReal = srcReal.DeepCopy() as Vector<Double>;
            }

            if (srcImag.Stride != 1)
            {
                srcImag = srcImag.DeepCopy() as Vector<Double>;
            }

            Vector<Complex> _dst = dst;
            if (dst.Stride != 1)
            {
                _dst = new VectorComplex(srcReal.Count);
            }

            int status;
            // Both double arrays share one fixed statement because their pointers have the same
            // type; the Complex destination needs its own, nested fixed statement.
            fixed (Double* _pSrcRe = srcReal.m_dataArray, _pSrcIm = srcImag.m_dataArray)
            {
                fixed (Complex* _pDst = _dst.m_dataArray)
                {
                    status = ippsRealToCplx_64f(
                        _pSrcRe + srcReal.ArrayOffset,
                        _pSrcIm + srcImag.ArrayOffset,
                        _pDst + _dst.ArrayOffset,
                        srcReal.Count);
                }
            }

            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            if (dst.Stride != 1)
            {
                // Copies back srcReal.Count values, which is the size of the scratch vector
                // created for a strided dst.
                for (int i = 0; i < srcReal.Count; i++)
                {
                    dst.SetValueNoCheck(i, _dst.GetValueNoCheck(i));
                }
            }
        }

        #endregion Conversion

        #region Special Functions

        /// <summary>
        /// Unlike the element-wise wrappers, this requires equal counts and returns a single value
        /// instead of filling a vector. Strided inputs are packed by deep copies, exactly as in
        /// Binary.
        /// </summary>
        internal static unsafe Complex DotProduct(
                        Vector<Complex> src1,
            Vector<Complex> src2)
        {
            if (src1 == null)
            {
                throw new ArgumentNullException("src1");
            }
            else if (src2 == null)
            {
                throw new ArgumentNullException("src2");
            }
            else if (src1.Count != src2.Count)
            {
                throw new ArgumentOutOfRangeException("The two vectors don't have the same size");
            }

            if (src1.Stride != 1)
            {
                src1 = src1.DeepCopy() as Vector<Complex>;
            }

            if (src2.Stride != 1)
            {
                src2 = src2.DeepCopy() as Vector<Complex>;
            }

            Complex _dp;
            int status;
            fixed (Complex* _pSrc1 = src1.m_dataArray, _pSrc2 = src2.m_dataArray)
            {
                // The native routine writes its result through &_dp. The local lives on the stack,
                // so taking its address needs no pinning.
                status = ippsDotProd_64fc(_pSrc1 + src1.ArrayOffset, _pSrc2 + src2.ArrayOffset, src1.Count, &_dp);
            }

            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            return _dp;
        }

        #endregion Special Functions

        #region Set

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsSet_64fc(
            Complex val,
            Complex* pDst,
            int len);

        /// <summary>
        /// Fills every one of dst.Count elements with val. A strided dst is deep-copied rather than
        /// freshly allocated, but the fill overwrites each copied value before the copy-back.
        /// </summary>
        internal static unsafe void Set(Vector<Complex> dst, Complex val)
        {
            if (dst == null)
            {
                throw new ArgumentNullException("dst");
            }

            Vector<Complex> _dst = dst;
            if (dst.Stride != 1)
            {
                _dst = dst.DeepCopy() as Vector<Complex>;
            }

            int status;
            fixed (Complex* _pDst = _dst.m_dataArray)
            {
                // dst.Count equals _dst.Count in both branches, so the fill length matches the
                // vector that the pointer addresses.
                status = ippsSet_64fc(val, _pDst + _dst.ArrayOffset, dst.Count);
            }

            if (status < 0)
            {
                throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));
            }

            if (dst.Stride != 1)
            {
                for (int i = 0; i < dst.Count; i++)
                {
                    dst.SetValueNoCheck(i, _dst.GetValueNoCheck(i));
                }
            }
        }

        #endregion Set

        #region Memory

        /// <summary>
        /// Returns a pointer to unmanaged memory outside the garbage collector's control. It must
        /// be released with ippsFree, and since no wrapper here manages it, ownership stays with
        /// the caller.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern Complex* ippsMalloc_64fc(int len);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern void ippsFree(void* ptr);

        #endregion Memory

        #region Move

        /// <summary>
        /// Copies len contiguous elements from pSrc to pDst. No wrapper here handles strides or
        /// pinning for this routine, so callers must pass packed, pinned buffers themselves.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("ipps-8.0.dll")]
        internal static unsafe extern int ippsCopy_64fc(Complex* pSrc, Complex* pDst, int len);

        #endregion Move
    }
}

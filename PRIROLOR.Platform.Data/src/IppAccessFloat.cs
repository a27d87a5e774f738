/*
 * Runs element-wise float arithmetic and dot products on Vector<float> data through imported
 * native IPP signal-processing routines. The static constructor calls IppLoad.Initialize before
 * the class is first used. The Binary overloads and BinaryInplace take one of the imported
 * routines as a delegate and check sizes. They make strided operands contiguous, pin the backing
 * arrays, and pass raw pointers and an element count. DotProduct does the same for ippsDotProd_32f
 * directly. A negative native status becomes an InvalidOperationException, and results meant for a
 * strided destination are copied back one element at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace PRIROLOR.Platform.Data
{
   public static class IppAccessFloat
   {
      /// <summary>
      /// The three delegate shapes match the imported signatures, so a caller can pass ippsAdd_32f
      /// as a BinaryFunction, ippsMulC_32f as a BinaryConstantFunction or ippsDiv_32f_I as a
      /// BinaryInplaceFunction to the matching helper below.
      /// </summary>
      internal unsafe delegate int BinaryFunction(float* pSrc1, float* pSrc2, float* pDst, int length);

      internal unsafe delegate int BinaryConstantFunction(float* pSrc1, float constant, float* pDst, int length);

      internal unsafe delegate int BinaryInplaceFunction(float* pSrc, float* pSrcDst, int length);

      /// <summary>
      /// The arithmetic imports return a native status code, and the helpers here treat only
      /// negative values as errors; the _I forms write their result back through the second
      /// pointer.
      /// </summary>
      [DllImport("ipps-8.0.dll", EntryPoint = "ippsAdd_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsAdd_32f(float* pSrc1, float* pSrc2, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsAddC_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsAddC_32f(float* pSrc, float val, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsSub_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsSub_32f(float* pSrc1, float* pSrc2, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsSubC_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsSubC_32f(float* pSrc, float val, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsSubCRev_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsSubCRev_32f(float* pSrc, float val, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsMul_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsMul_32f(float* pSrc1, float* pSrc2, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsMulC_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsMulC_32f(float* pSrc, float val, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsDiv_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsDiv_32f(float* pSrc1, float* pSrc2, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsDivC_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsDivC_32f(float* pSrc, float val, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsDivCRev_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsDivCRev_32f(float* pSrc, float val, float* pDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsAdd_32f_I"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsAdd_32f_I(float* pSrc, float* pSrcDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsSub_32f_I"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsSub_32f_I(float* pSrc, float* pSrcDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsMul_32f_I"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsMul_32f_I(float* pSrc, float* pSrcDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsDiv_32f_I"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsDiv_32f_I(float* pSrc, float* pSrcDst, int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsDotProd_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsDotProd_32f(float* pSrc1, float* pSrc2, int len, float* pDp);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsMalloc_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe float* ippsMalloc_32f(int len);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsFree"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe void ippsFree(void* ptr);

      [DllImport("ipps-8.0.dll", EntryPoint = "ippsCopy_32f"), SuppressUnmanagedCodeSecurity]
      internal static extern unsafe int ippsCopy_32f(float* pSrc, float* pDst, int len);

      /// <summary>
      /// Static constructor: runs IppLoad.Initialize once, before the first call into this class.
      /// </summary>
      static IppAccessFloat()
      {
         IppLoad.Initialize();
      }

      /// <summary>
      /// Computes function(src1[i], src2[i]) into dst[i] for i below src1.Count. src1 sets the
      /// length, so src2 and dst may be longer and their extra elements are left alone. Example:
      /// src1 with 3 elements, src2 with 5 and dst with 4 use src2[0..2] and fill dst[0..2],
      /// leaving dst[3] unchanged.
      /// </summary>
      internal static unsafe void Binary(BinaryFunction function, Vector<float> src1, Vector<float> src2, Vector<float> dst)
      {
         if (null == src1)
            throw new ArgumentNullException("src1");
         if (null == src2)
            throw new ArgumentNullException("src2");
         if (null == dst)
            throw new ArgumentNullException("dst");
         if (src2.Count < src1.Count)
            throw new ArgumentOutOfRangeException("src2", "Vector size too small");
         if (dst.Count < src1.Count)
            throw new ArgumentOutOfRangeException("dst", "Vector size too small");


         // The native routine reads src1.Count consecutive floats from ArrayOffset, so a vector
         // whose stride is not 1 is replaced by its DeepCopy before pinning; the caller's own
         // vector is not modified.
         if (src1.Stride != 1)
            src1 = (Vector<float>)src1.DeepCopy();

         if (src2.Stride != 1)
            src2 = (Vector<float>)src2.DeepCopy();

         // A strided destination gets a fresh contiguous VectorFloat as scratch output; a
         // contiguous dst is written directly.
         Vector<float> tmpDst = dst;
         if (dst.Stride != 1)
            tmpDst = new VectorFloat(src1.Count);

         int status;
         // fixed pins the arrays so the garbage collector cannot move them while the native
         // routine holds the pointers; adding ArrayOffset moves each pointer to element 0 of its
         // vector.
         fixed (float* src1Ptr = src1.m_dataArray, src2Ptr = src2.m_dataArray, dstPtr = tmpDst.m_dataArray)
         {
            status = function(src1Ptr + src1.ArrayOffset, src2Ptr + src2.ArrayOffset, dstPtr + tmpDst.ArrayOffset, src1.Count);
         }

         // Only negative status values throw. The throw comes before the copy-back, so a strided
         // dst stays untouched on failure, while a contiguous dst may already hold output.
         if (status < 0)
            throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));

         if (dst.Stride != 1)
         {
            for (int i = 0; i < src1.Count; ++i)
               dst.SetValueNoCheck(i, tmpDst.GetValueNoCheck(i));
         }
      }


      /// <summary>
      /// Same flow as the two-vector Binary, with a scalar as second operand: ippsMulC_32f with
      /// constant 2 turns src1 values 1, 2, 3 into dst values 2, 4, 6.
      /// </summary>
      internal static unsafe void Binary(BinaryConstantFunction function, Vector<float> src1, float constant, Vector<float> dst)
      {
         if (null == src1)
            throw new ArgumentNullException("src1");
         if (null == dst)
            throw new ArgumentNullException("dst");
         if (dst.Count < src1.Count)
            throw new ArgumentOutOfRangeException("dst", "Vector size too small");

         if (src1.Stride != 1)
            src1 = (Vector<float>)src1.DeepCopy();

         Vector<float> tmpDst = dst;
         if (dst.Stride != 1)
            tmpDst = new VectorFloat(src1.Count);

         int status;
         fixed (float* src1Ptr = src1.m_dataArray, dstPtr = tmpDst.m_dataArray)
         {
            status = function(src1Ptr + src1.ArrayOffset, constant, dstPtr + tmpDst.ArrayOffset, src1.Count);
         }

         if (status < 0)
            throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));

         if (dst.Stride != 1)
         {
            for (int i = 0; i < src1.Count; ++i)
               dst.SetValueNoCheck(i, tmpDst.GetValueNoCheck(i));
         }
      }


      /// <summary>
      /// Applies function(src[i], srcDst[i]) and stores the result back into srcDst; srcDst.Count
      /// is the length here, so src must have at least that many elements.
      /// </summary>
      internal static unsafe void BinaryInplace(BinaryInplaceFunction function, Vector<float> src, Vector<float> srcDst)
      {
         if (null == src)
            throw new ArgumentNullException("src");
         if (null == srcDst)
            throw new ArgumentNullException("srcDst");
         if (src.Count < srcDst.Count)
            throw new ArgumentOutOfRangeException("src", "Vector size too small");

         if (src.Stride != 1)
            src = (Vector<float>)src.DeepCopy();

         Vector<float> tmpDst = srcDst;
         // Unlike the blank scratch in Binary, this temporary is a DeepCopy of srcDst, because the
         // in-place routine also reads the current destination values.
         if (srcDst.Stride != 1)
            tmpDst = (Vector<float>)srcDst.DeepCopy();

         int status;
         fixed (float* src1Ptr = src.m_dataArray, srcDstPtr = tmpDst.m_dataArray)
         {
            status = function(src1Ptr + src.ArrayOffset, srcDstPtr + tmpDst.ArrayOffset, srcDst.Count);
         }

         if (status < 0)
            throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));

         if (srcDst.Stride != 1)
         {
            for (int i=0; i < srcDst.Count; ++i)
               srcDst.SetValueNoCheck(i, tmpDst.GetValueNoCheck(i));
         }
      }


      /// <summary>
      /// Returns the sum of src1[i] * src2[i]; unlike Binary, both counts must be equal. The native
      /// routine writes through a pointer to the local dotProduct.
      /// </summary>
      internal static unsafe float DotProduct(Vector<float> src1, Vector<float> src2)
      {
         if (null == src1)
            throw new ArgumentNullException("src1");
         if (null == src2)
            throw new ArgumentNullException("src2");
         if (src1.Count != src2.Count)
            throw new ArgumentOutOfRangeException("The two vectors don't have the same size");

         if (src1.Stride != 1)
            src1 = (Vector<float>)src1.DeepCopy();

         if (src2.Stride != 1)
            src2 = (Vector<float>)src2.DeepCopy();

         float dotProduct;
         int status;
         fixed (float* src1Ptr = src1.m_dataArray, src2Ptr = src2.m_dataArray)
         {
            status = ippsDotProd_32f(src1Ptr+ src1.ArrayOffset, src2Ptr + src2.ArrayOffset, src1.Count, &dotProduct);
         }

         if (status < 0)
            throw new InvalidOperationException(string.Format("Ipp returned a bad status: {0}", status));

         return dotProduct;
      }
   }
}

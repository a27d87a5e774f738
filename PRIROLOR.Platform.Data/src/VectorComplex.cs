using System;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// An <see cref="IVector"/> implementation for <see cref="Complex"/> elements.  This class implements
    /// nearly all <see cref="Vector{Complex}"/> functions due to how closely tied
    /// the performance of much vector algebra (complex <see cref="Add(Vector{Complex})"/> for instance) with Intel's
    /// Integrated Performance Primatives (IPP) libraries.
    /// </summary>
    public class VectorComplex : Vector<Complex>
    {
        /// <summary>
        /// Creates a VectorComplex from a IVector{Complex}.
        /// </summary>
        /// <param name="vectorBase">Vector to copy.</param>
        public VectorComplex(IVector<Complex> vectorBase) : base(vectorBase.Array, vectorBase.Count, vectorBase.ArrayOffset, vectorBase.Stride) { }
        /// <summary>
        /// Allocates a new <see cref="VectorComplex"/> whose elements are default-initialized (set to zero).
        /// </summary>
        /// <param name="count">Number of elements in the vector.</param>
        public VectorComplex(int count) : base(count) { }
        /// <summary>
        /// Creates a VectorComplex from a Complex[].  The new vector will have a length equal to 
        /// the length of the source array.
        /// </summary>
        /// <param name="data">Array to create length(data) vector from.</param>
        public VectorComplex(Complex[] data) : base(data) { }
        /// <summary>
        /// Creates a vector of the specificed size and assigns each element the specified
        /// constant value.
        /// </summary>
        /// <param name="count">Size of the new vector.</param>
        /// <param name="constant">Value to set all vector elements to.</param>
        public VectorComplex(int count, Complex constant) : this(count) { IppAccessComplex.Set(this, constant); }
        /// <summary>
        /// Initializes a new instance of the <see cref="VectorComplex" /> class. The internal data array will
        /// point to the provided array reference.
        /// </summary>
        /// <param name="data">The Complex array to back this strided vector.</param>
        /// <param name="count">The number of elements in this strided vector.</param>
        /// <param name="arrayOffset">The index into the Complex array for the first vector element.</param>
        /// <param name="stride">The indexing increment.</param>
        public VectorComplex(Complex[] data, int count, int arrayOffset, int stride) : base(data, count, arrayOffset, stride) { }
        /// <summary>
        /// Create a complex vector from two real vectors, one for the real content (in-phase) 
        /// and one for the imaginary content (quadrature).
        /// </summary>
        /// <param name="real">Real content (in-phase).</param>
        /// <param name="imaginary">The imaginary content (quadrature).</param>
        public VectorComplex(Vector<double> real, Vector<double> imaginary) : base(real.Count)
        {
            // Both parts are written into a vector sized from real.Count, so the length follows
            // the real part.
            IppAccessComplex.Convert(real, imaginary, this);
        }

        #region Operators
        /// <summary>
        /// Performs a deep-copy of the complex vector.
        /// </summary>
        /// <param name="operand">Source complex vector to be copied.</param>
        /// <returns>Deep-copy of the source complex vector.</returns>
        public static VectorComplex operator +(VectorComplex operand)
        {
            // Unary plus returns a deep copy, never the same instance. Mutating the result does
            // not affect the operand.
            return operand.DeepCopy();
        }

        /// <summary>
        /// Performs an vector-with-vector complex addition operation.
        /// </summary>
        /// <param name="op1">Vector addition operand 1.</param>
        /// <param name="op2">Vector addition operand 2.</param>
        /// <returns>Complex vector that is the sum of the two operand vectors.</returns>
        public static unsafe VectorComplex operator +(VectorComplex op1, Vector<Complex> op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            // The IPP two-source functions take their sources as (src1, src2). Operands are passed
            // here in reverse order so that the subtraction and division overloads below compute
            // op1 - op2 and op1 / op2, because IPP returns src2 - src1 and src2 / src1. Addition
            // and multiplication keep the same order for consistency. The result length is taken
            // from op1.
            IppAccessComplex.Binary(IppAccessComplex.ippsAdd_64fc, op2, op1, result);
            return result;
        }

        /// <summary>
        /// Performs an vector-with-vector complex addition operation.
        /// </summary>
        /// <param name="op1">Vector addition operand 1.</param>
        /// <param name="op2">Vector addition operand 2.</param>
        /// <returns>Complex vector that is the sum of the two operand vectors.</returns>
        public static unsafe VectorComplex operator +(Vector<Complex> op1, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsAdd_64fc, op2, op1, result);
            return result;
        }

        /// <summary>
        /// Performs an complex vector-with-complex vector addition operation.
        /// </summary>
        /// <param name="op1">Vector addition operand 1.</param>
        /// <param name="op2">Vector addition operand 2.</param>
        /// <returns>Complex vector that is the sum of the two operand vectors.</returns>
        public static unsafe VectorComplex operator +(VectorComplex op1, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsAdd_64fc, op2, op1, result);
            return result;
        }

        /// <summary>
        /// Performs an vector-with-scalar complex addition operation.
        /// </summary>
        /// <param name="op1">Vector addition operand 1.</param>
        /// <param name="val">Scalar addition operand 2.</param>
        /// <returns>Complex vector that is the sum of the two operands.</returns>
        public static unsafe VectorComplex operator +(VectorComplex op1, Complex val)
        {
            // Each element receives val added to it. The result is a new vector of op1's length.
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsAddC_64fc, op1, val, result);
            return result;
        }

        /// <summary>
        /// Performs an scalar-with-vector complex addition operation.
        /// </summary>
        /// <param name="val">Scalar addition operand 1.</param>
        /// <param name="op2">Vector addition operand 2.</param>
        /// <returns>Complex vector that is the sum of the two operands.</returns>
        public static unsafe VectorComplex operator +(Complex val, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op2.Count);
            // Addition commutes, so the scalar-first form reuses the same add-constant call.
            IppAccessComplex.Binary(IppAccessComplex.ippsAddC_64fc, op2, val, result);
            return result;
        }

        /// <summary>
        /// Performs a unary minus (negation) operation on the specified complex vector.
        /// </summary>
        /// <param name="operand">Vector on which to perform unary minus (negation).</param>
        /// <returns>Result of performing unary minus (negation) on each element of the specified vector.</returns>
        public static VectorComplex operator -(VectorComplex operand)
        {
            // Negation reuses the scalar-minus-vector path, so each result element is 0 - x. This
            // always allocates a new vector.
            return Complex.Zero - operand;
        }

        /// <summary>
        /// Performs a vector-vector complex subtraction operation.
        /// </summary>
        /// <param name="op1">Vector subtraction minuend.</param>
        /// <param name="op2">Vector subtraction subtrahend.</param>
        /// <returns>Difference of the two operand vectors.</returns>
        public static unsafe VectorComplex operator -(VectorComplex op1, Vector<Complex> op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsSub_64fc, op2, op1, result);
            // IPP subtraction computes src2 - src1. Passing op2 first therefore gives op1 - op2
            // element by element.
            return result;
        }

        /// <summary>
        /// Performs a vector-vector complex subtraction operation.
        /// </summary>
        /// <param name="op1">Vector subtraction minuend.</param>
        /// <param name="op2">Vector subtraction subtrahend.</param>
        /// <returns>Difference of the two operand vectors.</returns>
        public static unsafe VectorComplex operator -(Vector<Complex> op1, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsSub_64fc, op2, op1, result);
            // The operands are reversed for the same reason as above, so the result is op1 - op2.
            // The result length is taken from op1.
            return result;
        }

        /// <summary>
        /// Performs a vector-vector complex subtraction operation.
        /// </summary>
        /// <param name="op1">Vector subtraction minuend.</param>
        /// <param name="op2">Vector subtraction subtrahend.</param>
        /// <returns>Difference of the two operand vectors.</returns>
        public static unsafe VectorComplex operator -(VectorComplex op1, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            // The result is op1 - op2, because IPP returns src2 - src1.
            IppAccessComplex.Binary(IppAccessComplex.ippsSub_64fc, op2, op1, result);
            return result;
        }

        /// <summary>
        /// Performs a vector-scalar complex subtraction operation.
        /// </summary>
        /// <param name="vector">Vector subtraction minuend.</param>
        /// <param name="val">Scalar subtraction subtrahend.</param>
        /// <returns>Difference of the vector and scalar operands.</returns>
        public static unsafe VectorComplex operator -(VectorComplex vector, Complex val)
        {
            VectorComplex result = new VectorComplex(vector.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsSubC_64fc, vector, val, result);
            // Each result element is element - val.
            return result;
        }

        /// <summary>
        /// Performs a scalar-vector complex subtraction operation.
        /// </summary>
        /// <param name="val">Scalar subtraction minuend.</param>
        /// <param name="vector">Vector subtraction subtrahend.</param>
        /// <returns>Difference of the two operand vectors.</returns>
        public static unsafe VectorComplex operator -(Complex val, VectorComplex vector)
        {
            VectorComplex result = new VectorComplex(vector.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsSubCRev_64fc, vector, val, result);
            // The reversed-constant form computes val - element for each element, which is not
            // element - val. This is also the path used for unary negation.
            return result;
        }

        /// <summary>
        /// Performs a vector-vector complex multiplication operation.
        /// </summary>
        /// <param name="op1">Vector multiplication factor 1.</param>
        /// <param name="op2">Vector multiplication factor 2.</param>
        /// <returns>Complex vector that is the product of the two operand vectors.</returns>
        public static unsafe VectorComplex operator *(VectorComplex op1, Vector<Complex> op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsMul_64fc, op2, op1, result);
            return result;
        }

        /// <summary>
        /// Performs a vector-vector complex multiplication operation.
        /// </summary>
        /// <param name="op1">Vector multiplication factor 1.</param>
        /// <param name="op2">Vector multiplication factor 2.</param>
        /// <returns>Complex vector that is the product of the two operand vectors.</returns>
        public static unsafe VectorComplex operator *(Vector<Complex> op1, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsMul_64fc, op2, op1, result);
            return result;
        }

        /// <summary>
        /// Performs a vector-vector complex multiplication operation.
        /// </summary>
        /// <param name="op1">Vector multiplication factor 1.</param>
        /// <param name="op2">Vector multiplication factor 2.</param>
        /// <returns>Complex vector that is the product of the two operand vectors.</returns>
        public static unsafe VectorComplex operator *(VectorComplex op1, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsMul_64fc, op2, op1, result);
            return result;
        }

        /// <summary>
        /// Performs a vector-scalar complex multiplication operation.
        /// </summary>
        /// <param name="vector">Vector multiplication factor 1.</param>
        /// <param name="val">Scalar multiplication factor 2.</param>
        /// <returns>Complex vector that is the produce of the two operands.</returns>
        public static unsafe VectorComplex operator *(VectorComplex vector, Complex val)
        {
            VectorComplex result = new VectorComplex(vector.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsMulC_64fc, vector, val, result);
            return result;
        }

        /// <summary>
        /// Performs a vector-scalar complex multiplication operation.
        /// </summary>
        /// <param name="val">Scalar multiplication factor 1.</param>
        /// <param name="vector">Vector multiplication factor 2.</param>
        /// <returns>Complex vector that is the produce of the two operands.</returns>
        public static unsafe VectorComplex operator *(Complex val, VectorComplex vector)
        {
            VectorComplex result = new VectorComplex(vector.Count);
            // Multiplication commutes, so the scalar-first form reuses the same multiply-constant
            // call.
            IppAccessComplex.Binary(IppAccessComplex.ippsMulC_64fc, vector, val, result);
            return result;
        }

        /// <summary>
        /// Performs a vector-vector complex division operation.
        /// </summary>
        /// <param name="op1">Vector dividend operand 1.</param>
        /// <param name="op2">Vector dividend operand 2.</param>
        /// <returns>Quotient of the two operand vectors.</returns>
        public static unsafe VectorComplex operator /(VectorComplex op1, Vector<Complex> op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsDiv_64fc, op2, op1, result);
            // IPP division computes src2 / src1. Passing op2 first therefore gives op1 / op2
            // element by element, with op2 as the divisor.
            return result;
        }

        /// <summary>
        /// Performs a vector-vector complex division operation.
        /// </summary>
        /// <param name="op1">Vector dividend operand 1.</param>
        /// <param name="op2">Vector dividend operand 2.</param>
        /// <returns>Quotient of the two operand vectors.</returns>
        public static unsafe VectorComplex operator /(Vector<Complex> op1, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsDiv_64fc, op2, op1, result);
            // The operands are reversed here as well, so op1 is the dividend and op2 is the
            // divisor.
            return result;
        }

        /// <summary>
        /// Performs a vector-vector complex division operation.
        /// </summary>
        /// <param name="op1">Vector dividend operand 1.</param>
        /// <param name="op2">Vector dividend operand 2.</param>
        /// <returns>Quotient of the two operand vectors.</returns>
        public static unsafe VectorComplex operator /(VectorComplex op1, VectorComplex op2)
        {
            VectorComplex result = new VectorComplex(op1.Count);
            // The result is op1 / op2 because of the reversed IPP operand order.
            IppAccessComplex.Binary(IppAccessComplex.ippsDiv_64fc, op2, op1, result);
            return result;
        }

        /// <summary>
        /// Performs a vector-scalar complex division operation.
        /// </summary>
        /// <param name="vector">Vector dividend operand 1.</param>
        /// <param name="val">Scalar dividend operand 2.</param>
        /// <returns>Quotient of the two operand vectors.</returns>
        public static unsafe VectorComplex operator /(VectorComplex vector, Complex val)
        {
            VectorComplex result = new VectorComplex(vector.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsDivC_64fc, vector, val, result);
            // Each element is divided by val. Here val is the divisor, unlike the scalar-first
            // overload.
            return result;
        }

        /// <summary>
        /// Performs a scalar-vector complex division operation.
        /// </summary>
        /// <param name="val">Scalar dividend operand 1.</param>
        /// <param name="vector">Vector dividend operand 2.</param>
        /// <returns>Quotient of the two operand vectors.</returns>
        public static unsafe VectorComplex operator /(Complex val, VectorComplex vector)
        {
            VectorComplex result = new VectorComplex(vector.Count);
            IppAccessComplex.Binary(IppAccessComplex.ippsDivCRev_64fc, vector, val, result);
            // The reversed-constant form computes val / element. Each vector element is the
            // divisor.
            return result;
        }

        /// <summary>
        /// Converts a vector of doubles to a vector of Complex instances.
        /// </summary>
        /// <param name="realVector">A vector of doubles to convert.</param>
        /// <returns>A new complex vector where each element has the value of an element from realVector in its real part and zero in its imaginary part.</returns>
        public static implicit operator VectorComplex(Vector<double> realVector)
        {
            VectorComplex result = new VectorComplex(realVector.Count);
            // Each real value becomes the real part of the matching result element, and the
            // imaginary part is zero. A new vector is always allocated.
            IppAccessComplex.Convert(realVector, result);
            return result;
        }
        #endregion

        #region Instance Math Functions
        /// <summary>
        /// Extracts the real part of each element of this complex vector.
        /// </summary>
        /// <returns>A vector holding the real part of each element.</returns>
        public unsafe VectorDouble RealPart()
        {
            VectorDouble result = new VectorDouble(Count);
            // The result is a new double vector of the same length. This vector is left unchanged.
            IppAccessComplex.Convert(IppAccessComplex.ippsReal_64fc, this, result);
            return result;
        }

        /// <summary>
        /// Extracts the imaginary part of each element of this complex vector.
        /// </summary>
        /// <returns>A vector holding the imaginary part of each element.</returns>
        public unsafe VectorDouble ImagPart()
        {
            VectorDouble result = new VectorDouble(Count);
            IppAccessComplex.Convert(IppAccessComplex.ippsImag_64fc, this, result);
            return result;
        }

        /// <summary>
        /// Calculates the magnitude of a complex vectors elements.  The magnitude is defined as the
        /// square root of the sum of the squares of the real and the imaginary values of a 
        /// complex number.  
        /// </summary>
        /// <returns>
        /// A vector where each element is the magnitude of the complex vector element at the same index.
        /// Taken in aggregate, the elements in the returned vector represent the magnitude of the complex
        /// argument vector.
        /// </returns>
        public unsafe VectorDouble Magnitude()
        {
            VectorDouble result = new VectorDouble(Count);
            // Each result element is sqrt(re*re + im*im). For example, 3+4i gives 5.
            IppAccessComplex.Convert(IppAccessComplex.ippsMagnitude_64fc, this, result);
            return result;
        }

        /// <summary>
        /// Computes the phase of a complex vector.  The phase is defined as the angle 
        /// of the complex number whose real part is equal to the real part of the argument 
        /// data and whose imaginary part is equal to the imaginary part of the argument data, 
        /// where the angle is in the range -pi to pi.
        /// </summary>
        /// <returns>
        /// A double vector whose element at a specific index is the angle of the complex number 
        /// whose real part is equal to the in phase part of the complex number at the same 
        /// index and whose imaginary part is equal to the quadrature part of the complex 
        /// number at the same index.
        /// </returns>
        public unsafe VectorDouble Phase()
        {
            VectorDouble result = new VectorDouble(Count);
            // Each result element lies in the range -pi to pi. For example, 0-1i gives -pi/2.
            IppAccessComplex.Convert(IppAccessComplex.ippsPhase_64fc, this, result);
            return result;
        }

        /// <summary>
        /// For a given complex number, the power Spectrum is equal to the square of the
        /// complex number's magnitude.  For a given complex vector, this function returns
        /// the power spectrum for each element in the input vector.
        /// </summary>
        /// <returns>Power of the complex vector</returns>
        public unsafe VectorDouble Power()
        {
            VectorDouble result = new VectorDouble(Count);
            // Each result element is re*re + im*im without a square root. For example, 3+4i gives
            // 25.
            IppAccessComplex.Convert(IppAccessComplex.ippsPowerSpectr_64fc, this, result);
            return result;
        }
        #endregion

        #region Materialized Complex-Vector Functions
        /// <summary>
        /// Performs element-wise equality comparison of vector op1 with vector op2.
        /// </summary>
        /// <param name="op1">A vector.</param>
        /// <param name="op2">Another vector.</param>
        /// <returns><c>true</c> if all elements of op1 are equal to elements of op2; otherwise, <c>false</c> 
        /// if lengths or values differ.</returns>
        public static bool Equals(Vector<Complex> op1, Vector<Complex> op2)
        {
            // Two references to the same vector, including two nulls, compare equal before any
            // element is read.
            if (ReferenceEquals(op1, op2))
            {
                return true;
            }

            // A single null operand is unequal to any vector.
            if(op1 == null || op2 == null)
            {
                return false;
            }

            // Vectors of different lengths are never equal, even if one is a prefix of the other.
            if (op1.Count != op2.Count)
            {
                return false;
            }

            // The comparison goes through logical indices rather than the backing arrays, so
            // vectors with different offsets or strides over different arrays can still compare
            // equal.
            for (int i = 0; i < op1.Count; i++)
            {
                // Elements are compared exactly, with no tolerance. Values that differ only by
                // rounding make the vectors unequal, and a NaN element makes them unequal even to
                // themselves.
                if (op1.GetValueNoCheck(i) != op2.GetValueNoCheck(i))
                {
                    return false;
                }   
            }

            return true;
        }

        /// <summary>
        /// Performs element-wise equality comparison of this Complex vector and another vector.
        /// </summary>
        /// <param name="other">Another vector to compare to.</param>
        /// <returns><c>true</c> if all elements are equal and of the same length; otherwise, <c>false</c>.</returns>
        public bool Equals(Vector<Complex> other)
        {
            // This delegates to the static comparison, so null, length and element rules are
            // identical in both.
            return VectorComplex.Equals(this, other);
        }

        /// <summary>
        /// Performs element-wise equality comparison of the Complex vector and another vector.
        /// </summary>
        /// <param name="op1">A vector.</param>
        /// <param name="op2">Another vector.</param>
        /// <returns><c>true</c> if all elements are equal and of the same length; otherwise, <c>false</c>.</returns>
        public static bool operator ==(VectorComplex op1, Vector<Complex> op2)
        {
            // Equality compares elements, not references, so two distinct vectors with equal
            // contents compare equal.
            return Equals(op1, op2);
        }

        /// <summary>
        /// Performs element-wise equality comparison of the Complex vector and another vector.
        /// </summary>
        /// <param name="op1">A vector.</param>
        /// <param name="op2">Another vector.</param>
        /// <returns><c>true</c> if all elements are equal and of the same length; otherwise, <c>false</c>.</returns>
        public static bool operator ==(Vector<Complex> op1, VectorComplex op2)
        {
            return Equals(op1, op2);
        }

        /// <summary>
        /// Performs element-wise equality comparison of the Complex vector and another vector.
        /// </summary>
        /// <param name="op1">A vector.</param>
        /// <param name="op2">Another vector.</param>
        /// <returns><c>true</c> if all elements are equal and of the same length; otherwise, <c>false</c>.</returns>
        public static bool operator ==(VectorComplex op1, VectorComplex op2)
        {
            return Equals(op1, op2);
        }

        /// <summary>
        /// Performs element-wise inequality comparison of the Complex vector and another vector.
        /// </summary>
        /// <param name="op1">A vector.</param>
        /// <param name="op2">Another vector.</param>
        /// <returns><c>true</c> if the elements are not equal or are of differing length; otherwise, <c>false</c>.</returns>
        public static bool operator !=(VectorComplex op1, Vector<Complex> op2)
        {
            // The result is always the exact negation of the element-wise equality.
            return !Equals(op1, op2);
        }

        /// <summary>
        /// Performs element-wise inequality comparison of the Complex vector and another vector.
        /// </summary>
        /// <param name="op1">A vector.</param>
        /// <param name="op2">Another vector.</param>
        /// <returns><c>true</c> if the elements are not equal or are of differing length; otherwise, <c>false</c>.</returns>
        public static bool operator !=(Vector<Complex> op1, VectorComplex op2)
        {
            return !Equals(op1, op2);
        }

        /// <summary>
        /// Performs element-wise inequality comparison of the vector and another vector.
        /// </summary>
        /// <param name="op1">A vector.</param>
        /// <param name="op2">Another vector.</param>
        /// <returns><c>true</c> if the elements are not equal or are of differing length; otherwise, <c>false</c>.</returns>
        public static bool operator !=(VectorComplex op1, VectorComplex op2)
        {
            return !Equals(op1, op2);
        }

        /// <summary>
        /// Performs a in-place element-wise addition of this vector and another vector and return a reference to 
        /// the the modified original vector.
        /// </summary>
        /// <param name="other">Summand vector added to this vector and returned.</param>
        /// <returns>Reference to the input vector.</returns>
        public unsafe VectorComplex Add(Vector<Complex> other)
        {
            // The in-place IPP form accumulates into its second argument. This vector is that
            // destination, so it is overwritten with this + other and no new vector is allocated.
            IppAccessComplex.BinaryInplace(IppAccessComplex.ippsAdd_64fc_I, other, this);
            return this;
        }

        /// <summary>
        /// Performs a in-place element-wise subtraction of another vector from this vector and return a reference to 
        /// the the modified original vector.
        /// </summary>
        /// <param name="other">Subtrahend vector which is subtracted from this vector.</param>
        /// <returns>Reference to the input vector.</returns>
        public unsafe VectorComplex Subtract(Vector<Complex> other)
        {
            // The in-place form subtracts its first argument from its second, so this becomes this
            // - other.
            IppAccessComplex.BinaryInplace(IppAccessComplex.ippsSub_64fc_I, other, this);
            return this;
        }

        /// <summary>
        /// Performs a in-place element-wise multiplication of this vector and another vector and return a reference to 
        /// the the modified original vector.
        /// </summary>
        /// <param name="other">Factor vector set which will be multiplied with this vector and returned.</param>
        /// <returns>Reference to the input vector.</returns>
        public unsafe VectorComplex Multiply(Vector<Complex> other)
        {
            // This vector is overwritten with the element-wise product. Callers holding shallow
            // copies or slices of it will see the change.
            IppAccessComplex.BinaryInplace(IppAccessComplex.ippsMul_64fc_I, other, this);
            return this;
        }

        /// <summary>
        /// Performs a in-place element-wise division of this vector and another vector and return a reference to 
        /// the the modified original vector.
        /// </summary>
        /// <param name="other">Divisor vector set by which this vector will be divided.</param>
        /// <returns>Reference to the input vector.</returns>
        public unsafe VectorComplex Divide(Vector<Complex> other)
        {
            // The in-place form divides its second argument by its first, so this becomes this /
            // other, with other as the divisor.
            IppAccessComplex.BinaryInplace(IppAccessComplex.ippsDiv_64fc_I, other, this);
            return this;
        }

        /// <summary>
        /// Performs a element-wise complex conjugate operation and returns the resultant vector.
        /// </summary>
        /// <returns>Copy of this VectorComplex with each element taking a complex conjugate.</returns>
        public unsafe VectorComplex Conjugate()
        {
            VectorComplex result = new VectorComplex(Count);
            // A new vector receives the conjugates, and this vector is not modified. For example,
            // 1+2i becomes 1-2i.
            IppAccessComplex.Unary(IppAccessComplex.ippsConj_64fc, this, result);
            
            return result;
        }

        /// <summary>
        /// Performs a vector-vector inner product operation and returns the resultant value.
        /// </summary>
        /// <param name="other">Vector resultant from operation of this vector with the input vector.</param>
        /// <returns>Inner product of the two vectors.</returns>
        public Complex DotProduct(Vector<Complex> other)
        {
            // The result is a single complex value computed by the IPP wrapper over both vectors.
            return IppAccessComplex.DotProduct(this, other);
        }

        /// <summary>
        /// Gets a subvector of this vector as defined by the input <see cref="Slice"/>.
        /// </summary>
        /// <param name="slice">Slice which the returned Vector will represent.</param>
        /// <returns>Vector represented by slice.</returns>
        public VectorComplex this[Slice slice]
        {
            // The slice is built by GetSliceProtected over the same backing array, so writes
            // through the returned vector reach this one.
            get { return GetSliceProtected(slice) as VectorComplex; }
            set { SetSliceProtected(slice, value); }
        }
        #endregion

        #region Copy Operations
        /// <summary>
        /// Creates a copy of this vector. An internal copy isn't performed, 
        /// just a copy of the references to the data.  Therefore elements
        /// within the shallow copy vector will point to the same memory
        /// locations in the original vector.  This functionality can be 
        /// used to create subvector aliases.
        /// </summary>
        /// <returns> Shallow copy of vector </returns>
        public VectorComplex ShallowCopy()
        {
            // The result aliases this vector's storage.
            return ShallowCopyProtected() as VectorComplex;
        }

        /// <summary>
        /// Performs a deep copy of this vector, returns reference to the copy.
        /// </summary>
        /// <returns>Vector which is a copy of this vector.</returns>
        public VectorComplex DeepCopy()
        {
            // The result owns its own storage and can be modified independently.
            return DeepCopyProtected() as VectorComplex;
        }

        /// <summary>
        /// Performs a deep copy of a subset of this vector, returns new vector  containing a copy 
        /// of the specified subset.
        /// </summary>
        /// <param name="indices">Indicies of the elements which will be copied and returned.</param>
        /// <returns> Vector which is a copy of the supplied set of this vectors indicies</returns>
        public VectorComplex DeepCopy(IList<int> indices)
        {
            // Only the listed elements are copied, in the order the indices are given.
            return DeepCopyProtected(indices) as VectorComplex;
        }

        /// <summary>
        /// Deepens the internal references of this vector.
        /// </summary>
        /// <returns>A reference to the modified vector (this).</returns>
        public VectorComplex DeepenThisCopy()
        {
            // This returns this vector after its storage has been made its own.
            return DeepenThisCopyProtected() as VectorComplex;
        }
        #endregion

        #region Apply Or-In-Place Transform Functions
        /// <summary>
        /// Calls the unary function for each element.  The result of the call to the function
        /// on each element is returned in a newly allocated vector.
        /// </summary>
        /// <param name="unaryFunction">Function to be called for each element.</param>
        /// <returns>Vector with the results of the elementwise unary functions.</returns>
        public VectorComplex Apply(ElementFunction<Complex, Complex> unaryFunction)
        {
            VectorComplex result = new VectorComplex(Count);
            // The results go into a separately allocated vector of this vector's length, so this
            // vector is left unchanged.
            Apply(unaryFunction, result);

            return result;
        }

        /// <summary>
        /// Applies an in-place transformation function to the vector.  No call is made
        /// eleson, any necessary State variables are encapsulated by the <paramref name="function"/>.
        /// For instance, to negate all the elements in a vector one could call:
        ///  
        ///  <code>vector.Transform((Complex value) => -value);</code>
        /// </summary>
        /// <param name="function">Function to be called for each element.</param>
        /// <returns>Reference to this vector.</returns>
        public VectorComplex Transform(ElementFunction<Complex> function)
        {
            // The base class rewrites the elements in place, and this returns this so calls can be
            // chained.
            base.Transform(function);
            return this;
        }

        /// <summary>
        /// Applies is a transformation function which can convert the input vector to a new
        /// vector of type double.  Useful for munging the mori of various container types.  The
        /// target vector type is fixed because it's arbitary what the target vector type should
        /// be. If that type (double) is unacceptable use Apply() with the same semantics.
        /// </summary>
        /// <param name="convertFunction">The transformation function.</param>
        /// <returns>A new vector with the same length as this vector.</returns>
        public VectorDouble Apply(ElementFunction<Complex, double> convertFunction)
        {
            VectorDouble result = new VectorDouble(Count);
            // The target type is fixed to double, and the result has this vector's length.
            Apply(convertFunction, result);

            return result;
        }

        /// <summary>
        /// Calls the unary function for each element.  The result of the call to the function
        /// on each element is stored in place in this vector.
        /// </summary>
        /// <param name="unaryFunction">Function to be called for each element.</param>
        /// <returns>Reference to this vector.</returns>
        public VectorComplex Transform(ElementFunction<Complex, Complex> unaryFunction)
        {
            // The elements are overwritten in place, so slices and shallow copies of this vector
            // see the new values.
            base.Transform(unaryFunction);
            return this;
        }

        /// <summary>
        /// Calls the binary function for each element of this vector and the other vector.  The result of each call
        /// is placed in a newly allocated vector.
        /// It is an exception to call this with vector of different length.
        /// </summary>
        /// <param name="binaryFunction">Function to be called per element of this vector with the corresponding element in vector2.</param>
        /// <param name="vector2">Vector for which each element is to be an operand of the binary function.</param>
        /// <returns>Vector of results for the elementwise binary functions.</returns>
        public VectorComplex Apply(ElementFunction<Complex, Complex, Complex> binaryFunction, IVector<Complex> vector2)
        {
            VectorComplex result = new VectorComplex(Count);
            // The result has this vector's length, and vector2 supplies the right-hand operand for
            // each index.
            Apply(binaryFunction, vector2, result);

            return result;
        }

        /// <summary>
        /// Calls the binary function for each element of this vector an a constant value.  The result of each call
        /// is placed in a newly allocated vector.
        /// </summary>
        /// <param name="binaryFunction">Function to be called per element of this vector with the constant value as the other operand.</param>
        /// <param name="constant">The constant value which is to be an input to binaryFunction for every element of this vector.</param>
        /// <returns>Vector of results for the elementwise binary functions.</returns>
        public VectorComplex Apply(ElementFunction<Complex, Complex, Complex> binaryFunction, Complex constant)
        {
            VectorComplex result = new VectorComplex(Count);
            // The same constant is the right-hand operand for every element. The result is a new
            // vector.
            Apply(binaryFunction, constant, result);

            return result;
        }

        /// <summary>
        /// Applies a transformation function to each element of this vector and the corresponding element in vector2.  The
        /// result of the operation is placed in-place, i.e. no new <see cref="Vector{Complex}"/> is allocated.  No call is made
        /// eleson, any necessary State variables are encapsulated by the <paramref name="binaryFunction"/>.
        /// </summary>
        /// <param name="binaryFunction">Function to be called for each element of this vector and the corresponding element in vector2.</param>
        /// <param name="vector2">Vector whose elements are the rhs elements of the binary invocations.</param>
        /// <returns>Reference to this vector.</returns>
        public VectorComplex Transform(ElementFunction<Complex, Complex, Complex> binaryFunction, IVector<Complex> vector2)
        {
            // The elements of this vector are overwritten using the matching elements of vector2.
            base.Transform(binaryFunction, vector2);
            return this;
        }

        /// <summary>
        /// Applies a transformation function to each element of this vector and the constant.  The result of the operation is placed
        /// in-place, i.e. no new <see cref="Vector{Complex}"/> is allocated.  No call is made
        /// eleson, any necessary State variables are encapsulated by the <paramref name="binaryFunction"/>.
        /// </summary>
        /// <param name="binaryFunction">Function to be called for each element of this vector and the constant.</param>
        /// <param name="constant">Constant whose value shall be the rhs of the binary invocation.</param>
        /// <returns>Reference to this vector.</returns>
        public VectorComplex Transform(ElementFunction<Complex, Complex, Complex> binaryFunction, Complex constant)
        {
            // The elements of this vector are overwritten, with the constant as the right-hand
            // operand for each one.
            base.Transform(binaryFunction, constant);
            return this;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// This an abstract replicated function which is provides a SFINE override for the abstract method
        /// in Vector{T}.  See those docs for more information.
        /// </summary>
        protected override IVector ShallowCopyProtected()
        {
            // The copy reuses m_dataArray together with the same offset and stride, so it is an
            // alias: a write through either vector is seen by the other. Use DeepCopy when the
            // result must be independent.
            return new VectorComplex(m_dataArray, Count, ArrayOffset, Stride);
        }

        /// <summary>
        /// This an abstract replicated function which is provides a SFINE override for the abstract method
        /// in Vector{T}.  See those docs for more information.
        /// </summary>
        protected override IVector DeepCopyProtected(IList<int> indices)
        {
            // A null index list is rejected up front. An empty list yields a zero-length vector.
            if (indices == null)
            {
                throw new ArgumentNullException("indices");
            }

            // The result length equals the number of indices, not this vector's Count.
            VectorComplex result = new VectorComplex(indices.Count);

            for (int i = 0; i < indices.Count; i++)
            {
                // Each index is checked against Count before it is read. Repeated indices are
                // allowed and copy the same element more than once.
                if (indices[i] >= Count)
                {
                    throw new ArgumentOutOfRangeException("A vector index exceeds the size of the vector", "indices");
                }
                // Values are copied into a freshly allocated vector, so the result never shares
                // storage with this vector.
                result[i] = this[indices[i]];
            }

            return result;
        }

        /// <summary>
        /// This an abstract replicated function which is provides a SFINE override for the abstract method
        /// in Vector{T}.  See those docs for more information.
        /// </summary>
        protected override IVector GetSliceProtected(Slice slice)
        {
            // The slice is expressed in this vector's own index space and then mapped onto the
            // shared backing array. For example, with ArrayOffset 3 and Stride 2, a slice that
            // starts at index 1 with slice stride 3 begins at array index 3 + 2*1 = 5 and steps by
            // 3*2 = 6. The new vector shares m_dataArray, so assigning through a slice changes
            // this vector.
            return new VectorComplex(m_dataArray, slice.Length(Count), ArrayOffset + Stride * slice.First(Count), slice.Stride * Stride);
        }
        #endregion

        #region Vector<Complex> Overrides
        /// <summary>
        /// Returns a value indicating whether this is the same vector as another vector.
        /// </summary>
        /// <param name="obj">An object to compare to.</param>
        /// <returns><c>true</c> if all elements are equal and of the same length; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a Vector<Complex>, including null, is unequal.
            Vector<Complex> asVector = obj as Vector<Complex>;

            if(asVector == null)
            {
                return false;
            }

            return this.Equals(asVector);
        }

        /// <summary>
        /// Returns a hash code for this vector.
        /// </summary>
        /// <returns>The hash code computed from up to the first four elements.</returns>
        public override int GetHashCode()
        {
            // Only up to the first four elements feed the hash, which keeps hashing cheap for long
            // vectors. Vectors that Equals reports as equal share those elements and so share a
            // hash. A vector with fewer than four elements uses all of them, and an empty vector
            // hashes to the seed 1234.
            int length = 4;
            if (length > this.Count)
            {
                length = this.Count;
            }

            int hash = 1234;
            for (int i = 0; i < length; i++)
            {
                // The real and imaginary hashes are combined with XOR. For example, a vector of
                // count 2 mixes four component hashes into the seed.
                hash ^= this.GetValueNoCheck(i).Real.GetHashCode();
                hash ^= this.GetValueNoCheck(i).Imag.GetHashCode();
            }

            return hash;
        }
        #endregion
    }
}

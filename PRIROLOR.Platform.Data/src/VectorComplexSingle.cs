/*
 * Complex single-precision vectors whose arithmetic, conversions and reductions are passed to
 * IppAccessComplexSingle wrappers around IPP ippsXxx_32fc routines. Operators and Apply always
 * allocate a fresh result sized from one operand and let the wrapper fill it. Add, Subtract,
 * Multiply, Divide and Transform instead write into this vector and return it for chaining.
 * Slices, shallow copies and views are built from the same backing array with a new count, offset
 * and stride, and equality and hashing compare element values rather than references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Typed layer over Vector&lt;ComplexSingle&gt;: most members re-expose protected base
    /// operations with a VectorComplexSingle return type, so callers need no casts.
    /// </summary>
    public unsafe class VectorComplexSingle : Vector<ComplexSingle>
    {
        #region Constructors

        /// <summary>
        /// Takes its array, count, offset and stride directly from vectorBase rather than copying
        /// elements one by one.
        /// </summary>
        public VectorComplexSingle(IVector<ComplexSingle> vectorBase)
            : base(vectorBase.Array, vectorBase.Count, vectorBase.ArrayOffset, vectorBase.Stride)
        {
        }

        public VectorComplexSingle(int count) : base(count)
        {
        }

        public VectorComplexSingle(ComplexSingle[] data) : base(data)
        {
        }

        /// <summary>
        /// After the base allocates count elements, Set writes constant into every one of them, so
        /// (3, c) yields [c, c, c].
        /// </summary>
        public VectorComplexSingle(int count, ComplexSingle constant)
            : this(count)
        {
            IppAccessComplexSingle.Set(this, constant);
        }

        public VectorComplexSingle(ComplexSingle[] data, int count, int arrayOffset, int stride) : base(data, count, arrayOffset, stride)
        {
        }

        /// <summary>
        /// The length comes from real.Count alone; Convert then pairs real[i] with imaginary[i]
        /// into element i.
        /// </summary>
        public VectorComplexSingle(Vector<float> real, Vector<float> imaginary) : base(real.Count)
        {
            IppAccessComplexSingle.Convert(real, imaginary, this);
        }
        #endregion

        #region Operators

        /// <summary>
        /// Unary plus returns an independent deep copy, so changing the result never touches
        /// operand.
        /// </summary>
        public static VectorComplexSingle operator+(VectorComplexSingle operand)
        {
            return operand.DeepCopy();
        }

        public static VectorComplexSingle operator +(VectorComplexSingle op1, Vector<ComplexSingle> op2)
        {
            VectorComplexSingle sum = new VectorComplexSingle(op1.Count);
            // Every binary operator here passes op2 before op1. IPP's Sub and Div functions
            // subtract or divide by their first source, so this one order also gives op1 - op2 and
            // op1 / op2.
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsAdd_32fc, op2, op1, sum);
            return sum;
        }

        public static VectorComplexSingle operator +(Vector<ComplexSingle> op1, VectorComplexSingle op2)
        {
            VectorComplexSingle sum = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsAdd_32fc, op2, op1, sum);
            return sum;
        }

        public static VectorComplexSingle operator +(VectorComplexSingle op1, VectorComplexSingle op2)
        {
            VectorComplexSingle sum = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsAdd_32fc, op2, op1, sum);
            return sum;
        }

        /// <summary>
        /// The result has op1.Count elements, and val is added to each one.
        /// </summary>
        public static VectorComplexSingle operator +(VectorComplexSingle op1, ComplexSingle val)
        {
            VectorComplexSingle sum = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsAddC_32fc, op1, val, sum);
            return sum;
        }

        public static VectorComplexSingle operator +(ComplexSingle val, VectorComplexSingle op2)
        {
            VectorComplexSingle sum = new VectorComplexSingle(op2.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsAddC_32fc, op2, val, sum);
            return sum;
        }

        public static VectorComplexSingle operator -(VectorComplexSingle operand)
        {
            // Negation is 0 - operand, computed through the SubCRev operator below; element 1+2i
            // becomes -1-2i.
            return ComplexSingle.Zero - operand;
        }

        public static VectorComplexSingle operator -(VectorComplexSingle op1, Vector<ComplexSingle> op2)
        {
            VectorComplexSingle diff = new VectorComplexSingle(op1.Count);
            // The result length is taken from op1 only.
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsSub_32fc, op2, op1, diff);
            return diff;
        }

        public static VectorComplexSingle operator -(Vector<ComplexSingle> op1, VectorComplexSingle op2)
        {
            VectorComplexSingle diff = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsSub_32fc, op2, op1, diff);
            return diff;
        }

        public static VectorComplexSingle operator -(VectorComplexSingle op1, VectorComplexSingle op2)
        {
            VectorComplexSingle diff = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsSub_32fc, op2, op1, diff);
            return diff;
        }

        public static VectorComplexSingle operator -(VectorComplexSingle vector, ComplexSingle val)
        {
            VectorComplexSingle diff = new VectorComplexSingle(vector.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsSubC_32fc, vector, val, diff);
            return diff;
        }

        public static VectorComplexSingle operator -(ComplexSingle val, VectorComplexSingle vector)
        {
            VectorComplexSingle diff = new VectorComplexSingle(vector.Count);
            // SubCRev subtracts each element from the constant, so val = 5 with element 2+i gives
            // 3-i.
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsSubCRev_32fc, vector, val, diff);
            return diff;
        }

        public static VectorComplexSingle operator *(VectorComplexSingle op1, Vector<ComplexSingle> op2)
        {
            VectorComplexSingle product = new VectorComplexSingle(op1.Count);
            // Element-wise complex product, not a dot product; (1+i)*(1-i) gives 2 for that
            // position.
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsMul_32fc, op2, op1, product);
            return product;
        }

        public static VectorComplexSingle operator *(Vector<ComplexSingle> op1, VectorComplexSingle op2)
        {
            VectorComplexSingle product = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsMul_32fc, op2, op1, product);
            return product;
        }

        public static VectorComplexSingle operator *(VectorComplexSingle op1, VectorComplexSingle op2)
        {
            VectorComplexSingle product = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsMul_32fc, op2, op1, product);
            return product;
        }

        public static VectorComplexSingle operator *(VectorComplexSingle vector, ComplexSingle val)
        {
            VectorComplexSingle multiple = new VectorComplexSingle(vector.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsMulC_32fc, vector, val, multiple);
            return multiple;
        }

        public static VectorComplexSingle operator *(ComplexSingle val, VectorComplexSingle vector)
        {
            VectorComplexSingle multiple = new VectorComplexSingle(vector.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsMulC_32fc, vector, val, multiple);
            return multiple;
        }

        public static VectorComplexSingle operator /(VectorComplexSingle op1, Vector<ComplexSingle> op2)
        {
            VectorComplexSingle quotient = new VectorComplexSingle(op1.Count);
            // Element-wise complex division of op1 by op2, sized by op1.Count.
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsDiv_32fc, op2, op1, quotient);
            return quotient;
        }

        public static VectorComplexSingle operator /(Vector<ComplexSingle> op1, VectorComplexSingle op2)
        {
            VectorComplexSingle quotient = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsDiv_32fc, op2, op1, quotient);
            return quotient;
        }

        public static VectorComplexSingle operator /(VectorComplexSingle op1, VectorComplexSingle op2)
        {
            VectorComplexSingle quotient = new VectorComplexSingle(op1.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsDiv_32fc, op2, op1, quotient);
            return quotient;
        }

        public static VectorComplexSingle operator /(VectorComplexSingle vector, ComplexSingle val)
        {
            VectorComplexSingle quotient = new VectorComplexSingle(vector.Count);
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsDivC_32fc, vector, val, quotient);
            return quotient;
        }

        public static VectorComplexSingle operator /(ComplexSingle val, VectorComplexSingle vector)
        {
            VectorComplexSingle quotient = new VectorComplexSingle(vector.Count);
            // DivCRev divides the constant by each element, so val = 2 with element 1+i gives 1-i.
            IppAccessComplexSingle.Binary(IppAccessComplexSingle.ippsDivCRev_32fc, vector, val, quotient);
            return quotient;
        }

        /// <summary>
        /// Implicit, so a Vector&lt;float&gt; can be used wherever this type is expected; each real
        /// value becomes the real part of a new element.
        /// </summary>
        public static implicit operator VectorComplexSingle(Vector<float> realVector)
        {
            VectorComplexSingle result = new VectorComplexSingle(realVector.Count);
            IppAccessComplexSingle.Convert(realVector, result);
            return result;
        }

        /// <summary>
        /// RealPart, ImagPart, Magnitude, Phase and Power each allocate a VectorFloat of Count
        /// elements and let one IPP conversion fill it.
        /// </summary>
        public VectorFloat RealPart()
        {
            VectorFloat result = new VectorFloat(Count);
            IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsReal_32fc, this, result);
            return result;
        }

        public VectorFloat ImagPart()
        {
            VectorFloat result = new VectorFloat(Count);
            IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsImag_32fc, this, result);
            return result;
        }

        /// <summary>
        /// Magnitude is sqrt(re² + im²), so 3+4i gives 5.
        /// </summary>
        public VectorFloat Magnitude()
        {
            VectorFloat result = new VectorFloat(Count);
            IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsMagnitude_32fc, this, result);
            return result;
        }

        public VectorFloat Phase()
        {
            VectorFloat result = new VectorFloat(Count);
            IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsPhase_32fc, this, result);
            return result;
        }

        /// <summary>
        /// Power uses IPP's power spectrum, re² + im² with no square root, so 3+4i gives 25.
        /// </summary>
        public VectorFloat Power()
        {
            VectorFloat result = new VectorFloat(Count);
            IppAccessComplexSingle.Convert(IppAccessComplexSingle.ippsPowerSpectr_32fc, this, result);
            return result;
        }

        /// <summary>
        /// Shared by every == and != overload and both instance Equals methods. Two nulls, or the
        /// same instance, compare equal; one null compares unequal.
        /// </summary>
        public static bool Equals(Vector<ComplexSingle> op1, Vector<ComplexSingle> op2)
        {
            // This check runs before the null test, so two null references count as equal.
            if (ReferenceEquals(op1, op2))
            {
                return true;
            }
            if (op1 is null || op2 is null)
            {
                return false;
            }

            if (op1.Count != op2.Count)
            {
                return false;
            }
            // Values are compared one index at a time, and the loop stops at the first mismatch;
            // vectors of different length were already rejected above.
            for (int i = 0; i < op1.Count; i++)
            {
                if (op1.GetValueNoCheck(i) != op2.GetValueNoCheck(i))
                {
                    return false;
                }
            }
            return true;
        }

        public bool Equals(Vector<ComplexSingle> other)
        {
            return Equals(this, other);
        }

        public static bool operator ==(VectorComplexSingle op1, Vector<ComplexSingle> op2)
        {
            return Equals(op1, op2);
        }

        public static bool operator ==(Vector<ComplexSingle> op1, VectorComplexSingle op2)
        {
            return Equals(op1, op2);
        }

        public static bool operator ==(VectorComplexSingle op1, VectorComplexSingle op2)
        {
            return Equals(op1, op2);
        }

        public static bool operator !=(VectorComplexSingle op1, Vector<ComplexSingle> op2)
        {
            return !Equals(op1, op2);
        }

        public static bool operator !=(Vector<ComplexSingle> op1, VectorComplexSingle op2)
        {
            return !Equals(op1, op2);
        }

        public static bool operator !=(VectorComplexSingle op1, VectorComplexSingle op2)
        {
            return !Equals(op1, op2);
        }

        #endregion

        #region Mutators
        /// <summary>
        /// Add, Subtract, Multiply and Divide overwrite this vector with this op other through
        /// in-place IPP calls and return this, so calls can be chained, as in v.Add(a).Multiply(b).
        /// </summary>
        public VectorComplexSingle Add(Vector<ComplexSingle> other)
        {
            IppAccessComplexSingle.BinaryInplace(IppAccessComplexSingle.ippsAdd_32fc_I, other, this);
            return this;
        }

        public VectorComplexSingle Subtract(Vector<ComplexSingle> other)
        {
            IppAccessComplexSingle.BinaryInplace(IppAccessComplexSingle.ippsSub_32fc_I, other, this);
            return this;
        }

        public VectorComplexSingle Multiply(Vector<ComplexSingle> other)
        {
            IppAccessComplexSingle.BinaryInplace(IppAccessComplexSingle.ippsMul_32fc_I, other, this);
            return this;
        }

        public VectorComplexSingle Divide(Vector<ComplexSingle> other)
        {
            IppAccessComplexSingle.BinaryInplace(IppAccessComplexSingle.ippsDiv_32fc_I, other, this);
            return this;
        }

        /// <summary>
        /// Unlike the methods around it, Conjugate leaves this vector as it is and returns a new
        /// one; 2+3i becomes 2-3i.
        /// </summary>
        public VectorComplexSingle Conjugate()
        {
            VectorComplexSingle result = new VectorComplexSingle(Count);
            IppAccessComplexSingle.Unary(IppAccessComplexSingle.ippsConj_32fc, this, result);
            return result;
        }

        /// <summary>
        /// Reduces both vectors to a single ComplexSingle through the IPP wrapper; no vector is
        /// allocated.
        /// </summary>
        public ComplexSingle DotProduct(Vector<ComplexSingle> other)
        {
            return IppAccessComplexSingle.DotProduct(this, other);
        }
        #endregion Mutators

        #region VectorInterface

        /// <summary>
        /// The getter returns a view over the same backing array built by GetSliceProtected. The
        /// setter hands value to the base to be written into the sliced positions.
        /// </summary>
        public new VectorComplexSingle this[Slice slice]
        {
            get
            {
                return GetSliceProtected(slice) as VectorComplexSingle; 
            }
            set
            {
                SetSliceProtected(slice, value);
            }
        }

        /// <summary>
        /// Each copy method casts the base's protected result back to this type; the overrides
        /// below create VectorComplexSingle instances, so the cast does not produce null.
        /// </summary>
        public VectorComplexSingle ShallowCopy()
        {
            return ShallowCopyProtected() as VectorComplexSingle;
        }

        public VectorComplexSingle DeepCopy()
        {
            return DeepCopyProtected() as VectorComplexSingle;
        }

        /// <summary>
        /// Builds a new vector from the listed positions in list order; indices {2, 0, 2} give [v2,
        /// v0, v2].
        /// </summary>
        public VectorComplexSingle DeepCopy(IList<int> indices)
        {
            return DeepCopyProtected(indices) as VectorComplexSingle;
        }
        
        public VectorComplexSingle DeepenThisCopy()
        {
            return DeepenThisCopyProtected() as VectorComplexSingle;
        }

        #endregion

        #region ProcessingInterface
        /// <summary>
        /// The Apply overloads allocate a result of Count elements and fill it through the base
        /// Apply, leaving this vector unchanged.
        /// </summary>
        public new VectorComplexSingle Apply(ElementFunction<ComplexSingle, ComplexSingle> unaryFunction)
        {
            VectorComplexSingle result = new VectorComplexSingle(Count);
            Apply(unaryFunction, result);
            return result;
        }

        /// <summary>
        /// Maps each complex element to a float through convertFunction, so the result is a
        /// VectorFloat rather than a complex vector.
        /// </summary>
        public VectorFloat Apply(ElementFunction<ComplexSingle, float> convertFunction)
        {
            VectorFloat result = new VectorFloat(Count);
            Apply(convertFunction, result);
            return result;
        }

        public new VectorComplexSingle Apply(ElementFunction<ComplexSingle, ComplexSingle, ComplexSingle> binaryFunction, IVector<ComplexSingle> vector2)
        {
            VectorComplexSingle result = new VectorComplexSingle(Count);
            Apply(binaryFunction, vector2, result);
            return result;
        }

        public new VectorComplexSingle Apply(ElementFunction<ComplexSingle, ComplexSingle, ComplexSingle> binaryFunction, ComplexSingle constant)
        {
            VectorComplexSingle result = new VectorComplexSingle(Count);
            Apply(binaryFunction, constant, result);
            return result;
        }

        /// <summary>
        /// The Transform overloads change this vector's elements through the base Transform and
        /// return this instead of allocating a result.
        /// </summary>
        public VectorComplexSingle Transform(ElementFunction<ComplexSingle> function)
        {
            base.Transform(function);
            return this;
        }


        public new VectorComplexSingle Transform(ElementFunction<ComplexSingle, ComplexSingle> unaryFunction)
        {
            base.Transform(unaryFunction);
            return this;
        }

        public new VectorComplexSingle Transform(ElementFunction<ComplexSingle, ComplexSingle, ComplexSingle> binaryFunction, IVector<ComplexSingle> vector2)
        {
            base.Transform(binaryFunction, vector2);
            return this;
        }

        public new VectorComplexSingle Transform(ElementFunction<ComplexSingle, ComplexSingle, ComplexSingle> binaryFunction, ComplexSingle constant)
        {
            base.Transform(binaryFunction, constant);
            return this;
        }
        #endregion ProcessingInterface

        #region Implementation

        protected override IVector ShallowCopyProtected()
        {
            // Passes m_dataArray together with the current count, offset and stride, so the copy
            // reads the same storage.
            return new VectorComplexSingle(m_dataArray, Count, ArrayOffset, Stride);
        }

        protected override IVector DeepCopyProtected(IList<int> indices)
        {
            if (indices == null)
            {
                throw new ArgumentNullException("indices");
            }
            // Indices may repeat and appear in any order; the result length is indices.Count, not
            // this Count.
            VectorComplexSingle result = new VectorComplexSingle(indices.Count);
            for (int i = 0; i < indices.Count; i++)
            {
                if (indices[i] >= Count)
                {
                    throw new ArgumentOutOfRangeException("A vector index exceeds the size of the vector", "indices");
                }
                // Reads through this indexer, so the value is taken with this vector's own offset
                // and stride.
                result[i] = this[indices[i]];
            }
            return result;
        }

        protected override IVector GetSliceProtected(Slice slice)
        {
            // The new offset and stride are composed with the current ones: with ArrayOffset 1,
            // Stride 2, a slice starting at 3 with step 2 gives offset 1 + 2*3 = 7 and stride 4.
            // The view uses the same m_dataArray.
            return new VectorComplexSingle(m_dataArray, slice.Length(Count), ArrayOffset + Stride * slice.First(Count), Stride * slice.Stride);
        }

        /// <summary>
        /// Any Vector&lt;ComplexSingle&gt;, not only this type, can compare equal when its elements
        /// match; other objects and null give false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Vector<ComplexSingle> vector = obj as Vector<ComplexSingle>;
            if (vector is null)
            {
                return false;
            }
            return Equals(this, vector);
        }

        public override int GetHashCode()
        {
            // Only the first four elements, or fewer if Count is smaller, feed the hash; an empty
            // vector hashes to the seed 1234.
            int max = 4;
            if (max > Count)
            {
                max = Count;
            }
            // Real and imaginary hash codes are XORed into the seed. Equal vectors share their
            // first elements, so the same elements give the same hash.
            int hashValue = 1234;
            for (int i = 0; i < max; i++)
            {
                hashValue ^= GetValueNoCheck(i).Real.GetHashCode();
                hashValue ^= GetValueNoCheck(i).Imag.GetHashCode();
            }
            return hashValue;
        }
        #endregion
    }
}

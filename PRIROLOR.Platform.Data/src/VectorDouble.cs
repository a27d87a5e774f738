/*
 * Gives double vectors element-wise arithmetic, equality, hashing, slicing and copying on top of
 * the generic Vector<double> storage of array, count, offset and stride. Every binary operator
 * allocates a new destination vector and hands both operands and that destination to an
 * IppAccessDouble routine, so operands are left unchanged. The Add, Subtract, Multiply, Divide and
 * Transform methods instead overwrite this vector and return it, so calls can be chained. Slices
 * and shallow copies are views over the same double array, so writes through one show in the
 * others, while deep copies get their own array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using PRIROLOR.Platform.Data;

namespace PRIROLOR.Platform.Data {
    /// <summary>
    /// A vector is a view: elements are read from the shared array starting at ArrayOffset and
    /// stepping by Stride, which is the arithmetic GetSliceProtected below builds on.
    /// </summary>
    public class VectorDouble : Vector<double> {
        // Copy constructor, will do a shallow copy of the data structure behind the vector, but contruct a new Vector.
        public VectorDouble(IVector<double> vectorBase)
            : base(vectorBase.Array, vectorBase.Count, vectorBase.ArrayOffset, vectorBase.Stride) { }

        // A constructor that makes an empty vector with an array of the given number of items
        public VectorDouble(int count)
            : base(count) { }

        // Construct from an array of data (WARNING this will not copy the data just reference it)
        public VectorDouble(double[] data)
            : base(data) { }
        // Construct from an array of data (WARNING this will not copy the data just reference it)
        public VectorDouble(double[] data, int count, int arrayOffset, int stride)
            : base(data, count, arrayOffset, stride) { }

        // BINARY OPERATIONS 

        public static VectorDouble operator +(VectorDouble operand) {
            // Unary plus returns a deep copy rather than the operand itself, so the caller can
            // change the result without touching the original array.
            return operand.DeepCopy();
        }
        /// <summary>
        /// The destination is sized from op1.Count, and the two vectors are passed to Binary as op2
        /// first, then op1, then the destination.
        /// </summary>
        public static unsafe VectorDouble operator +(VectorDouble op1, Vector<double> op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsAdd_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator +(Vector<double> op1, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsAdd_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator +(VectorDouble op1, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsAdd_64f, op2, op1, dstVector);
            return dstVector;
        }
        /// <summary>
        /// Both scalar orders of addition use the same AddC routine, since vector + val and val +
        /// vector give the same elements.
        /// </summary>
        public static unsafe VectorDouble operator +(VectorDouble op1, double val) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsAddC_64f, op1, val, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator +(double val, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op2.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsAddC_64f, op2, val, dstVector);
            return dstVector;
        }

        public static VectorDouble operator -(VectorDouble operand) {
            // The literal 0.0 makes this resolve to operator -(double, VectorDouble), so negation
            // runs through the reversed scalar subtract, e.g. {1, -2} becomes {-1, 2}.
            return 0.0 - operand;
        }
        public static unsafe VectorDouble operator -(VectorDouble op1, Vector<double> op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsSub_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator -(Vector<double> op1, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsSub_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator -(VectorDouble op1, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsSub_64f, op2, op1, dstVector);
            return dstVector;
        }
        /// <summary>
        /// The vector is on the left here, so the plain SubC routine subtracts val from each
        /// element.
        /// </summary>
        public static unsafe VectorDouble operator -(VectorDouble vector, double val) {
            VectorDouble dstVector = new VectorDouble(vector.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsSubC_64f, vector, val, dstVector);
            return dstVector;
        }
        /// <summary>
        /// The constant is on the left, so the reversed routine is used: 10 - {1, 2} gives {9, 8}.
        /// </summary>
        public static unsafe VectorDouble operator -(double val, VectorDouble vector) {
            VectorDouble dstVector = new VectorDouble(vector.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsSubCRev_64f, vector, val, dstVector);
            return dstVector;
        }

        public static unsafe VectorDouble operator *(VectorDouble op1, Vector<double> op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsMul_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator *(Vector<double> op1, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsMul_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator *(VectorDouble op1, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsMul_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator *(VectorDouble vector, double val) {
            VectorDouble dstVector = new VectorDouble(vector.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsMulC_64f, vector, val, dstVector);
            return dstVector;
        }
        /// <summary>
        /// Multiplication commutes, so this mirrors the vector * val form with the same MulC
        /// routine.
        /// </summary>
        public static unsafe VectorDouble operator *(double val, VectorDouble vector) {
            VectorDouble dstVector = new VectorDouble(vector.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsMulC_64f, vector, val, dstVector);
            return dstVector;
        }

        public static unsafe VectorDouble operator /(VectorDouble op1, Vector<double> op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsDiv_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator /(Vector<double> op1, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsDiv_64f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorDouble operator /(VectorDouble op1, VectorDouble op2) {
            VectorDouble dstVector = new VectorDouble(op1.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsDiv_64f, op2, op1, dstVector);
            return dstVector;
        }
        /// <summary>
        /// Divides each element by val, e.g. {2, 4} / 2 gives {1, 2}.
        /// </summary>
        public static unsafe VectorDouble operator /(VectorDouble vector, double val) {
            VectorDouble dstVector = new VectorDouble(vector.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsDivC_64f, vector, val, dstVector);
            return dstVector;
        }
        /// <summary>
        /// The reversed routine puts the constant in the numerator: 1 / {2, 4} gives {0.5, 0.25}.
        /// </summary>
        public static unsafe VectorDouble operator /(double val, VectorDouble vector) {
            VectorDouble dstVector = new VectorDouble(vector.Count);
            IppAccessDouble.Binary(IppAccessDouble.ippsDivCRev_64f, vector, val, dstVector);
            return dstVector;
        }

        // EQUALITY COMPARISON

        public static bool Equals(Vector<double> op1, Vector<double> op2) {
            // Check simple references
            if (ReferenceEquals(op1, op2)) { return true; }
            // Two nulls were already caught by ReferenceEquals, so reaching here with a null means
            // exactly one side is null.
            if (op1 == null || op2 == null) { return false; }

            // Make sure dimensions match
            if (op1.Count != op2.Count) { return false; }

            // Elements are compared by logical index through each vector's own offset and stride,
            // so a strided slice can equal a contiguous vector holding the same values.
            for (int i = 0; i < op1.Count; i++) {
                // Because != is used, a NaN element makes two distinct vectors unequal, although a
                // vector still equals itself through the reference check.
                if (op1.GetValueNoCheck(i) != op2.GetValueNoCheck(i)) {
                    return false;
                }
            }

            // Two empty vectors of count zero reach this line and are equal.
            return true;
        }
        /// <summary>
        /// Delegates to the static comparison with this as the left operand.
        /// </summary>
        public bool Equals(Vector<double> other) {
            return VectorDouble.Equals(this, other);
        }
        /// <summary>
        /// All equality and inequality operators forward to the static method, so null on either
        /// side is handled there.
        /// </summary>
        public static bool operator ==(VectorDouble op1, Vector<double> op2) {
            // Just call the static equality method
            return VectorDouble.Equals(op1, op2);
        }
        public static bool operator ==(Vector<double> op1, VectorDouble op2) {
            // Just call the static equality method
            return VectorDouble.Equals(op1, op2);
        }
        public static bool operator ==(VectorDouble op1, VectorDouble op2) {
            // Just call the static equality method
            return VectorDouble.Equals(op1, op2);
        }
        public static bool operator !=(VectorDouble op1, Vector<double> op2) {
            // Just check the static equality method
            return !VectorDouble.Equals(op1, op2);
        }
        public static bool operator !=(Vector<double> op1, VectorDouble op2) {
            // Just check the static equality method
            return !VectorDouble.Equals(op1, op2);
        }
        public static bool operator !=(VectorDouble op1, VectorDouble op2) {
            // Just check the static equality method
            return !VectorDouble.Equals(op1, op2);
        }

        // INSTANCE METHODS (Except for ToString())
        public unsafe VectorDouble Add(Vector<double> other) { IppAccessDouble.BinaryInplace(IppAccessDouble.ippsAdd_64f_I, other, this); return this; }
        /// <summary>
        /// Subtract and the other in-place methods, like Add above, overwrite this vector's
        /// elements with other passed first, then return this, so a.Add(b).Multiply(c) changes a
        /// twice.
        /// </summary>
        public unsafe VectorDouble Subtract(Vector<double> other) { IppAccessDouble.BinaryInplace(IppAccessDouble.ippsSub_64f_I, other, this); return this; }
        public unsafe VectorDouble Multiply(Vector<double> other) { IppAccessDouble.BinaryInplace(IppAccessDouble.ippsMul_64f_I, other, this); return this; }
        public unsafe VectorDouble Divide(Vector<double> other) { IppAccessDouble.BinaryInplace(IppAccessDouble.ippsDiv_64f_I, other, this); return this; }

        /// <summary>
        /// Returns a scalar computed by IppAccessDouble over the two vectors; neither vector is
        /// changed.
        /// </summary>
        public double DotProduct(Vector<double> other) {
            return IppAccessDouble.DotProduct(this, other);
        }


        // Slice property get and set
        public new VectorDouble this[Slice slice] {
            get {
                // GetSliceProtected always builds a VectorDouble here, so the cast yields the
                // slice view over the same array.
                return GetSliceProtected(slice) as VectorDouble;
            }
            set {
                // Writes the given values into this vector's storage through the base slice
                // setter.
                SetSliceProtected(slice, value);
            }
        }
        // Shallow copy becomes a vector with the same underlying data source
        public new VectorDouble ShallowCopy() {
            // ShallowCopyProtected returns a VectorDouble sharing the same array, offset and
            // stride.
            return ShallowCopyProtected() as VectorDouble;
        }
        // Deep copy returns a whole new vector with its own copy of the underlying data
        public new VectorDouble DeepCopy() {
            return DeepCopyProtected() as VectorDouble;
        }
        public new VectorDouble DeepCopy(IList<int> indices) {
            // Picks elements by position into a new vector; see DeepCopyProtected for the rules on
            // indices.
            return DeepCopyProtected(indices) as VectorDouble;
        }
        // Deepen this Copy returns a new vector only this vector is set to have its own underlying data copy.
        public new VectorDouble DeepenThisCopy() {
            return DeepenThisCopyProtected() as VectorDouble;
        }
        public new VectorDouble Apply(ElementFunction<double, double> unaryFunction) {
            // The result is a new vector of the same Count that the base Apply fills, leaving this
            // vector as it was.
            VectorDouble retVec = new VectorDouble(Count);
            this.Apply(unaryFunction, retVec);
            return retVec;
        }
        public new VectorDouble Apply(ElementFunction<double, double, double> binaryFunction, IVector<double> vector2) {
            VectorDouble retVec = new VectorDouble(Count);
            this.Apply(binaryFunction, vector2, retVec);
            return retVec;
        }
        public new VectorDouble Apply(ElementFunction<double, double, double> binaryFunction, double constant) {
            VectorDouble retVec = new VectorDouble(Count);
            this.Apply(binaryFunction, constant, retVec);
            return retVec;
        }
        public new VectorDouble Transform(ElementFunction<double> function) {
            // Unlike Apply, Transform changes this vector in place, and returning this allows
            // chaining.
            base.Transform(function);
            return this;
        }
        public new VectorDouble Transform(ElementFunction<double, double> unaryFunction) {
            base.Transform(unaryFunction);
            return this;
        }
        public new VectorDouble Transform(ElementFunction<double, double, double> binaryFunction, IVector<double> vector2) {
            base.Transform(binaryFunction, vector2);
            return this;
        }
        public new VectorDouble Transform(ElementFunction<double, double, double> binaryFunction, double constant) {
            base.Transform(binaryFunction, constant);
            return this;
        }

        protected override IVector ShallowCopyProtected() {
            // Reuses m_dataArray itself, so writing through the copy also changes this vector and
            // any other view of the array.
            return new VectorDouble(this.m_dataArray, this.Count, this.ArrayOffset, this.Stride);
        }
        protected override IVector DeepCopyProtected(IList<int> indices) {
            // A null list throws before anything is allocated.
            if (indices == null) { throw new ArgumentNullException("indices"); }

            // The result length equals indices.Count and follows the list's order, so duplicates
            // repeat: indices {2, 0, 2} on {5, 6, 7} give {7, 5, 7}, and an empty list gives an
            // empty vector.
            VectorDouble retVector = new VectorDouble(indices.Count);
            for (int i = 0; i < indices.Count; i++) {
                // An index equal to or beyond Count throws, and the partly filled result is
                // discarded.
                if (indices[i] >= this.Count) {
                    throw new ArgumentOutOfRangeException("A vector index exceeds the size of the vector", "indices");
                }
                retVector[i] = this[indices[i]];
            }

            return retVector;
        }
        // Get a slice (interval) of a vector with a certain stride, this will create a shallow copy of a subsection of a vectors to act as a new Vector.
        protected override IVector GetSliceProtected(Slice slice) {
            // Example: with offset 2 and stride 3, a slice starting at 1 with stride 2 gets offset
            // 2 + 3*1 = 5 and stride 6, so its element j sits at array index 5 + 6j.
            return new VectorDouble(
                m_dataArray, // the same double array
                slice.Length(Count), // the new count is the length of the interval
                ArrayOffset + Stride * slice.First(Count), // A new offset in the array = (old offset) + (old stride)*(start of interval)
                Stride * slice.Stride);  // A new stride in the vector = (old stride)*(stride of interval)
        }

        ///
        /// Object Overrides
        ///

        public override bool Equals(object obj) {
            // Anything that is not a VectorDouble becomes null and compares unequal, so a plain
            // Vector<double> with the same elements is not equal through this override.
            VectorDouble objCast = obj as VectorDouble;
            return this.Equals(objCast);
        }
        public override int GetHashCode() {
            // Base the hash on 4 items in the vector (or smaller if there are fewer items)
            int numItems = 4;
            // Only the first four elements are hashed; an empty vector keeps the seed 1234.
            if (numItems > this.Count) {
                numItems = this.Count;
            }

            // The XOR of element hashes ignores order, so {1, 2} and {2, 1} get the same hash, and
            // vectors that are equal share their first four elements and so share a hash.
            int hash = 1234;
            for (int i = 0; i < numItems; i++) {
                hash = hash ^ this.GetValueNoCheck(i).GetHashCode();
            }
            return hash;
        }
    }
}

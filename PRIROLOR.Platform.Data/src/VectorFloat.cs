/*
 * Gives float vectors element-wise arithmetic, equality, hashing, slicing and copying over the
 * generic Vector<float> storage of array, count, offset and stride. Each binary operator creates a
 * fresh destination vector and passes operands and destination to an IppAccessFloat routine, so
 * neither operand changes. The in-place methods Add, Subtract, Multiply, Divide and Transform
 * overwrite this vector and return it for chaining. Slices and shallow copies share the same float
 * array, so a write through one is seen by all, while deep copies own a separate array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using PRIROLOR.Platform.Data;

namespace PRIROLOR.Platform.Data {
    /// <summary>
    /// Elements live in a possibly shared float array, reached from ArrayOffset in steps of Stride,
    /// which the slice arithmetic below relies on.
    /// </summary>
    public class VectorFloat : Vector<float> {
        // Copy constructor, will do a shallow copy of the data structure behind the vector, but contruct a new Vector.
        public VectorFloat(IVector<float> vectorBase)
            : base(vectorBase.Array, vectorBase.Count, vectorBase.ArrayOffset, vectorBase.Stride) { }

        // A constructor that makes an empty vector with an array of the given number of items
        public VectorFloat(int count)
            : base(count) { }

        // Construct from an array of data (WARNING this will not copy the data just reference it)
        public VectorFloat(float[] data)
            : base(data) { }
        // Construct from an array of data (WARNING this will not copy the data just reference it)
        public VectorFloat(float[] data, int count, int arrayOffset, int stride)
            : base(data, count, arrayOffset, stride) { }

        // BINARY OPERATIONS 

        public static VectorFloat operator +(VectorFloat operand) {
            // Returns a deep copy, so changing the result leaves the operand's array as it was.
            return operand.DeepCopy();
        }
        /// <summary>
        /// The result takes its length from op1.Count, and Binary receives op2 first, then op1,
        /// then the new destination.
        /// </summary>
        public static unsafe VectorFloat operator +(VectorFloat op1, Vector<float> op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsAdd_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator +(Vector<float> op1, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsAdd_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator +(VectorFloat op1, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsAdd_32f, op2, op1, dstVector);
            return dstVector;
        }
        /// <summary>
        /// Scalar addition in either order maps to the one AddC routine, as the sum does not depend
        /// on order.
        /// </summary>
        public static unsafe VectorFloat operator +(VectorFloat op1, float val) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsAddC_32f, op1, val, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator +(float val, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op2.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsAddC_32f, op2, val, dstVector);
            return dstVector;
        }

        public static VectorFloat operator -(VectorFloat operand) {
            // The float literal 0.0f selects operator -(float, VectorFloat), so negation is a
            // reversed scalar subtract, e.g. {3, -1} becomes {-3, 1}.
            return 0.0f - operand;
        }
        public static unsafe VectorFloat operator -(VectorFloat op1, Vector<float> op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsSub_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator -(Vector<float> op1, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsSub_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator -(VectorFloat op1, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsSub_32f, op2, op1, dstVector);
            return dstVector;
        }
        /// <summary>
        /// With the vector on the left the plain SubC routine takes val from each element.
        /// </summary>
        public static unsafe VectorFloat operator -(VectorFloat vector, float val) {
            VectorFloat dstVector = new VectorFloat(vector.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsSubC_32f, vector, val, dstVector);
            return dstVector;
        }
        /// <summary>
        /// With the constant on the left the reversed routine is used: 5 - {1, 4} gives {4, 1}.
        /// </summary>
        public static unsafe VectorFloat operator -(float val, VectorFloat vector) {
            VectorFloat dstVector = new VectorFloat(vector.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsSubCRev_32f, vector, val, dstVector);
            return dstVector;
        }

        public static unsafe VectorFloat operator *(VectorFloat op1, Vector<float> op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsMul_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator *(Vector<float> op1, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsMul_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator *(VectorFloat op1, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsMul_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator *(VectorFloat vector, float val) {
            VectorFloat dstVector = new VectorFloat(vector.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsMulC_32f, vector, val, dstVector);
            return dstVector;
        }
        /// <summary>
        /// Mirrors vector * val with the same MulC routine, since scaling commutes.
        /// </summary>
        public static unsafe VectorFloat operator *(float val, VectorFloat vector) {
            VectorFloat dstVector = new VectorFloat(vector.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsMulC_32f, vector, val, dstVector);
            return dstVector;
        }

        public static unsafe VectorFloat operator /(VectorFloat op1, Vector<float> op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsDiv_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator /(Vector<float> op1, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsDiv_32f, op2, op1, dstVector);
            return dstVector;
        }
        public static unsafe VectorFloat operator /(VectorFloat op1, VectorFloat op2) {
            VectorFloat dstVector = new VectorFloat(op1.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsDiv_32f, op2, op1, dstVector);
            return dstVector;
        }
        /// <summary>
        /// Each element is divided by val, e.g. {3, 9} / 3 gives {1, 3}.
        /// </summary>
        public static unsafe VectorFloat operator /(VectorFloat vector, float val) {
            VectorFloat dstVector = new VectorFloat(vector.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsDivC_32f, vector, val, dstVector);
            return dstVector;
        }
        /// <summary>
        /// The reversed routine puts val in the numerator: 2 / {4, 8} gives {0.5, 0.25}.
        /// </summary>
        public static unsafe VectorFloat operator /(float val, VectorFloat vector) {
            VectorFloat dstVector = new VectorFloat(vector.Count);
            IppAccessFloat.Binary(IppAccessFloat.ippsDivCRev_32f, vector, val, dstVector);
            return dstVector;
        }

        // EQUALITY COMPARISON

        public static bool Equals(Vector<float> op1, Vector<float> op2) {
            // Check simple references
            if (ReferenceEquals(op1, op2)) { return true; }
            // Both-null was handled by ReferenceEquals, so a null here means one side only.
            if (op1 == null || op2 == null) { return false; }

            // Make sure dimensions match
            if (op1.Count != op2.Count) { return false; }

            // Comparison walks logical positions through each vector's own offset and stride, so
            // storage layout does not affect equality.
            for (int i = 0; i < op1.Count; i++) {
                // Using != means a NaN element makes two distinct vectors unequal, while the
                // reference check still lets a vector equal itself.
                if (op1.GetValueNoCheck(i) != op2.GetValueNoCheck(i)) {
                    return false;
                }
            }

            // Vectors of equal count with no differing element, including two empty ones, are
            // equal.
            return true;
        }
        /// <summary>
        /// Forwards to the static method with this on the left.
        /// </summary>
        public bool Equals(Vector<float> other) {
            return VectorFloat.Equals(this, other);
        }
        /// <summary>
        /// The operators only forward to the static method, which is where null operands are dealt
        /// with.
        /// </summary>
        public static bool operator ==(VectorFloat op1, Vector<float> op2) {
            // Just call the static equality method
            return VectorFloat.Equals(op1, op2);
        }
        public static bool operator ==(Vector<float> op1, VectorFloat op2) {
            // Just call the static equality method
            return VectorFloat.Equals(op1, op2);
        }
        public static bool operator ==(VectorFloat op1, VectorFloat op2) {
            // Just call the static equality method
            return VectorFloat.Equals(op1, op2);
        }
        public static bool operator !=(VectorFloat op1, Vector<float> op2) {
            // Just check the static equality method
            return !VectorFloat.Equals(op1, op2);
        }
        public static bool operator !=(Vector<float> op1, VectorFloat op2) {
            // Just check the static equality method
            return !VectorFloat.Equals(op1, op2);
        }
        public static bool operator !=(VectorFloat op1, VectorFloat op2) {
            // Just check the static equality method
            return !VectorFloat.Equals(op1, op2);
        }

        // INSTANCE METHODS (Except for ToString())
        public unsafe VectorFloat Add(Vector<float> other) { IppAccessFloat.BinaryInplace(IppAccessFloat.ippsAdd_32f_I, other, this); return this; }
        /// <summary>
        /// Subtract and the other in-place methods, as with Add above, write the result back into
        /// this vector, pass other first and return this, so one chain can apply several operations
        /// to the same vector.
        /// </summary>
        public unsafe VectorFloat Subtract(Vector<float> other) { IppAccessFloat.BinaryInplace(IppAccessFloat.ippsSub_32f_I, other, this); return this; }
        public unsafe VectorFloat Multiply(Vector<float> other) { IppAccessFloat.BinaryInplace(IppAccessFloat.ippsMul_32f_I, other, this); return this; }
        public unsafe VectorFloat Divide(Vector<float> other) { IppAccessFloat.BinaryInplace(IppAccessFloat.ippsDiv_32f_I, other, this); return this; }

        // DOT PRODUCT
        
        public float DotProduct(Vector<float> other) {
            // The scalar result comes from IppAccessFloat; both vectors stay unchanged.
            return IppAccessFloat.DotProduct(this, other);
        }

        // Slice property get and set
        public new VectorFloat this[Slice slice] {
            get {
                // GetSliceProtected always creates a VectorFloat, so the cast gives a view sharing
                // this vector's array.
                return GetSliceProtected(slice) as VectorFloat;
            }
            set {
                // The base setter writes the given values into the storage this vector views.
                SetSliceProtected(slice, value);
            }
        }
        // Shallow copy becomes a vector with the same underlying data source
        public new VectorFloat ShallowCopy() {
            // The copy is a VectorFloat over the same array, offset and stride.
            return ShallowCopyProtected() as VectorFloat;
        }
        // Deep copy returns a whole new vector with its own copy of the underlying data
        public new VectorFloat DeepCopy() {
            return DeepCopyProtected() as VectorFloat;
        }
        public new VectorFloat DeepCopy(IList<int> indices) {
            // Builds a new vector from chosen positions; DeepCopyProtected holds the index rules.
            return DeepCopyProtected(indices) as VectorFloat;
        }
        // Deepen this Copy returns a new vector only this vector is set to have its own underlying data copy.
        public new VectorFloat DeepenThisCopy() {
            return DeepenThisCopyProtected() as VectorFloat;
        }
        public new VectorFloat Apply(ElementFunction<float, float> unaryFunction) {
            // A new vector of the same Count receives the base Apply's output, and this vector
            // keeps its values.
            VectorFloat retVec = new VectorFloat(Count);
            this.Apply(unaryFunction, retVec);
            return retVec;
        }
        public new VectorFloat Apply(ElementFunction<float, float, float> binaryFunction, IVector<float> vector2) {
            VectorFloat retVec = new VectorFloat(Count);
            this.Apply(binaryFunction, vector2, retVec);
            return retVec;
        }
        public new VectorFloat Apply(ElementFunction<float, float, float> binaryFunction, float constant) {
            VectorFloat retVec = new VectorFloat(Count);
            this.Apply(binaryFunction, constant, retVec);
            return retVec;
        }
        public new VectorFloat Transform(ElementFunction<float> function) {
            // Transform writes into this vector itself and returns it for chaining, unlike Apply.
            base.Transform(function);
            return this;
        }
        public new VectorFloat Transform(ElementFunction<float, float> unaryFunction) {
            base.Transform(unaryFunction);
            return this;
        }
        public new VectorFloat Transform(ElementFunction<float, float, float> binaryFunction, IVector<float> vector2) {
            base.Transform(binaryFunction, vector2);
            return this;
        }
        public new VectorFloat Transform(ElementFunction<float, float, float> binaryFunction, float constant) {
            base.Transform(binaryFunction, constant);
            return this;
        }

        protected override IVector ShallowCopyProtected() {
            // Shares m_dataArray, so edits through the copy change this vector and every other
            // view.
            return new VectorFloat(this.m_dataArray, this.Count, this.ArrayOffset, this.Stride);
        }
        protected override IVector DeepCopyProtected(IList<int> indices) {
            // A null list throws before any allocation.
            if (indices == null) { throw new ArgumentNullException("indices"); }

            // Length and order follow the list, with repeats kept: indices {1, 1, 0} on {4, 8}
            // give {8, 8, 4}; an empty list yields an empty vector.
            VectorFloat retVector = new VectorFloat(indices.Count);
            for (int i = 0; i < indices.Count; i++) {
                // Any index at or past Count throws, and the partial result is dropped.
                if (indices[i] >= this.Count) {
                    throw new ArgumentOutOfRangeException("A vector index exceeds the size of the vector", "indices");
                }
                retVector[i] = this[indices[i]];
            }

            return retVector;
        }
        // Get a slice (interval) of a vector with a certain stride, this will create a shallow copy of a subsection of a vectors to act as a new Vector.
        protected override IVector GetSliceProtected(Slice slice) {
            // Example: offset 1 and stride 2 with a slice starting at 3 of stride 3 give offset 1
            // + 2*3 = 7 and stride 6, so slice element j lies at array index 7 + 6j.
            return new VectorFloat(
                m_dataArray, // the same float array
                slice.Length(Count), // the new count is the length of the interval
                ArrayOffset + Stride * slice.First(Count), // A new offset in the array = (old offset) + (old stride)*(start of interval)
                Stride * slice.Stride);  // A new stride in the vector = (old stride)*(stride of interval)
        }

        ///
        /// Object Overrides
        ///

        public override bool Equals(object obj) {
            // Non-VectorFloat objects cast to null and compare unequal, even a Vector<float>
            // holding the same values.
            VectorFloat objCast = obj as VectorFloat;
            return this.Equals(objCast);
        }
        public override int GetHashCode() {
            // Base the hash on 4 items in the vector (or smaller if there are fewer items)
            int numItems = 4;
            // At most four leading elements feed the hash; an empty vector returns the seed 1234.
            if (numItems > this.Count) {
                numItems = this.Count;
            }

            // XOR is order-blind, so {1, 2} and {2, 1} share a hash, and vectors that are equal
            // agree on their leading elements and so share a hash too.
            int hash = 1234;
            for (int i = 0; i < numItems; i++) {
                hash = hash ^ this.GetValueNoCheck(i).GetHashCode();
            }
            return hash;
        }
    }
}

/*
 * Presents a strided window over an array of ArraySegment<T> as a vector whose items are
 * themselves segments, giving a jagged two-level collection. Item i lives at m_data.Array[i *
 * Stride + ArrayOffset]. Slices and shallow copies build new instances over the same m_data with a
 * different stride and offset, so writes through a view land in the parent's storage, while the
 * deep-copy methods allocate fresh element arrays. Apply runs delegates segment by segment into a
 * result vector, Transform runs them in place, and the list members that would change the size
 * throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
	public class SegmentVector<T> : VectorBase, ISegmentVector<T>
	{
		/// <summary>
		/// Non-generic copy entry point. It accepts only an ArraySegment&lt;T&gt;[] target and
		/// forwards to the typed CopyTo, so strided reads are handled there.
		/// </summary>
		protected override void CopyTo (System.Array array, int index)
		{
			if (array is ArraySegment<T>[]) {
				CopyTo ((ArraySegment<T>[])array, index);
			} else {
				throw new ArgumentException("Wrong type", "array");
			}
		}

		public override Type ElementType {
			get {
				return typeof(T);
			}
		}

		/// <summary>
		/// Exposes the whole backing array, not just this view. Callers must apply Stride and
		/// ArrayOffset themselves.
		/// </summary>
		protected override System.Array ArrayProtected {
			get {
				return m_data.Array;
			}
		}

		#region IList Members

		/// <summary>
		/// Linear search from the first item. ArraySegment&lt;T&gt; equality compares the array
		/// reference, offset and count, so two segments holding equal values in different arrays do
		/// not match.
		/// </summary>
		int IList<ArraySegment<T>>.IndexOf(ArraySegment<T> item)
		{
			for (int i = 0; i < Count; i++) {
				if (this[i].Equals(item)) {
					return i;
				}
			}
			return -1;
		}

		void IList<ArraySegment<T>>.Insert(int index, ArraySegment<T> item)
		{
			throw new NotSupportedException();
		}

		void IList<ArraySegment<T>>.RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Maps a logical index to the backing array through Stride and ArrayOffset. Example: with
		/// m_data.Offset 2, constructor offset 1 and stride 3, ArrayOffset is 3, so index 2 reads
		/// slot 2*3+3 = 9. Bounds are checked only by the backing array, not against Count. Setting
		/// stores a segment struct, so the segment's element array is shared, not copied.
		/// </summary>
		public ArraySegment<T> this[int index]
		{
			get {
				return m_data.Array[index * Stride + ArrayOffset];
			}
			set {
				m_data.Array[index * Stride + ArrayOffset] = value;
			}
		}

		#endregion

		#region ICollection Members
		
		void ICollection<ArraySegment<T>>.Add(ArraySegment<T> item)
		{
			throw new NotSupportedException();
		}
		
		void ICollection<ArraySegment<T>>.Clear()
		{
			throw new NotSupportedException();
		}

		bool ICollection<ArraySegment<T>>.Contains(ArraySegment<T> item)
		{
			return ((IList<ArraySegment<T>>)this).IndexOf(item) >= 0;
		}

		public void CopyTo(ArraySegment<T>[] array, int arrayIndex)
		{
			// Stride 1 means the view is contiguous, so one block copy from ArrayOffset replaces
			// the per-item loop used for strided views.
			if (Stride == 1) {
				Array.Copy(m_data.Array, ArrayOffset, array, arrayIndex, Count);
			} else {
				for (int i = 0; i < Count; i++) {
					array[i + arrayIndex] = this[i];
				}
			}
		}
		
		bool ICollection<ArraySegment<T>>.IsReadOnly
		{
			get {
				return false;
			}
		}
		
		bool ICollection<ArraySegment<T>>.Remove(ArraySegment<T> item)
		{
			throw new NotSupportedException();
		}

		public IEnumerator<ArraySegment<T>> GetEnumerator()
		{
			return new VectorEnumerator<ArraySegment<T>>(this);
		}

		#endregion

		protected override object GetValue(int index)
		{
			return this[index];
		}
		
		/// <summary>
		/// Untyped setter used by the base class. Boxed values other than ArraySegment&lt;T&gt; are
		/// rejected with ArgumentException.
		/// </summary>
		protected override void SetValue(int index, object value)
		{
			if (value is ArraySegment<T>) {
				this[index] = (ArraySegment<T>)value;
			} else {
				throw new ArgumentException("Wrong type", "value");
			}
		}
		
		protected override IEnumerator GetEnumeratorProtected()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Creates count default segments with no underlying array. Apply fills such result slots
		/// on demand, but the indexer this[int, int] throws InvalidOperationException for them.
		/// </summary>
		public SegmentVector(int count) : this(new ArraySegment<ArraySegment<T>>(new ArraySegment<T>[count]), count, 1, 0)
		{}

		/// <summary>
		/// Gives every item its own zeroed array of segmentLength elements, so items never share
		/// storage.
		/// </summary>
		public SegmentVector(int count, int segmentLength) : this(count)
		{
			for (int i = 0; i < count; i++) {
				this[i] = new System.ArraySegment<T>(new T[segmentLength]);
			}
		}
		
		/// <summary>
		/// Wraps the caller's array without copying it, so later writes through this vector change
		/// that array.
		/// </summary>
		public SegmentVector(ArraySegment<T>[] segmentArray) : this(new ArraySegment<ArraySegment<T>>(segmentArray), segmentArray.Length, 1, 0)
		{}

		/// <summary>
		/// Base constructor for all views. segments.Offset is folded into ArrayOffset here, which
		/// is why slice and shallow-copy code subtract m_data.Offset before calling it; otherwise
		/// the outer offset would be counted twice.
		/// </summary>
		public SegmentVector(ArraySegment<ArraySegment<T>> segments, int count, int stride, int offset)
		{
			m_data = segments;
			Count = count;
			Stride = stride;
			ArrayOffset = offset + segments.Offset;
		}

		/// <summary>
		/// Getting a slice returns a view over shared storage. Setting copies the value's segment
		/// structs into the sliced positions.
		/// </summary>
		public ISegmentVector<T> this[Slice slice]
		{
			get {
				return GetSliceProtected(slice) as ISegmentVector<T>;
			}
			set {
				SetSliceProtected(slice, value);
			}
		}

		public ISegmentVector<T> DeepCopy()
		{
			return DeepCopyProtected() as ISegmentVector<T>;
		}

		public ISegmentVector<T> DeepCopy(IList<int> indices)
		{
			return DeepCopyProtected(indices) as ISegmentVector<T>;
		}

		/// <summary>
		/// Detaches this same instance from any shared storage and returns it, unlike DeepCopy,
		/// which returns a new vector.
		/// </summary>
		public ISegmentVector<T> DeepenThisCopy()
		{
			return DeepenThisCopyProtected() as SegmentVector<T>;
		}

		public ISegmentVector<T> ShallowCopy()
		{
			return ShallowCopyProtected() as SegmentVector<T>;
		}

		/// <summary>
		/// Two-level access: index picks the segment, and segmentIndex is counted from that
		/// segment's Offset. Both indices are range-checked, and a segment without an array raises
		/// InvalidOperationException.
		/// </summary>
		public T this[int index, int segmentIndex]
		{
			get {
				if (index < 0 || index >= Count) {
					throw new ArgumentOutOfRangeException("index");
				}
				ArraySegment<T> segment = this[index];
				if (segment.Array == null) {
					throw new InvalidOperationException("Trying to access an array that is null");
				}
				if (segmentIndex < 0 || segmentIndex >= segment.Count) {
					throw new ArgumentOutOfRangeException("segmentIndex");
				}
				
				return segment.Array[segment.Offset + segmentIndex];
			}
			set {
				if (index < 0 || index >= Count) {
					throw new ArgumentOutOfRangeException("index");
				}
				ArraySegment<T> segment = this[index];
				if (segment.Array == null) {
					throw new InvalidOperationException("Trying to access an array that is null");
				}
				if (segmentIndex < 0 || segmentIndex >= segment.Count) {
					throw new ArgumentOutOfRangeException("segmentIndex");
				}
				
				segment.Array[segment.Offset + segmentIndex] = value;
			}
		}

		/// <summary>
		/// Gathers the element at segmentIndex from each segment picked by indexSlice into a new
		/// flat Vector&lt;T&gt;. Example: indexSlice selecting items 0, 2, 4 yields a length-3
		/// vector of those segments' elements.
		/// </summary>
		public IVector<T> DeepCopy(Slice indexSlice, int segmentIndex)
		{
			int length = indexSlice.Length(Count);
			IVector<T> result = new Vector<T>(length);
			for (int i = 0, index = indexSlice.First(Count); i < length; i++, index += indexSlice.Stride) {
				var segment = this[index];
				result[i] = segment.Array[segment.Offset + segmentIndex];
			}
			return result;
		}
		
		/// <summary>
		/// Scatters source[0..length) into position segmentIndex of each segment selected by
		/// indexSlice, writing into the existing segment arrays, and returns this vector for
		/// chaining.
		/// </summary>
		public ISegmentVector<T> SetSegment(IVector<T> source, Slice indexSlice, int segmentIndex)
		{
			int length = indexSlice.Length(Count);
			if (source.Count < length) throw new ArgumentException("Vector does not contain enough elements", "source");
			int index = indexSlice.First(Count);
			for (int i = 0; i < length; i++) {
				ArraySegment<T> segment = this[index];
				// Fails on the first segment lacking an array or too short. Segments written
				// before that point keep their new values.
				if (segment.Array == null || segmentIndex >= segment.Count) throw new InvalidOperationException(string.Format("ArraySegment at position [{0}] did not have data at index {1}", index, segmentIndex));
				segment.Array[segment.Offset + segmentIndex] = source[i];
				index += indexSlice.Stride;
			}
			return this;
		}
		
		/// <summary>
		/// Builds a new vector with fresh arrays, cut by indexSlice across segments and by
		/// segmentSlice within each one. Source segments without an array leave a default segment
		/// in the result.
		/// </summary>
		public ISegmentVector<T> DeepCopy(Slice indexSlice, Slice segmentSlice)
		{
			SegmentVector<T> result = new SegmentVector<T>(indexSlice.Length(Count));
			for (int indexI = 0, index = indexSlice.First(Count); indexI < result.Count; indexI++, index += indexSlice.Stride) {
				ArraySegment<T> segment = this[index];
				
				// Inside each segment
				if (segment.Array != null) {
					
					// A unit-stride slice is contiguous inside the segment, so one block copy is
					// enough; other strides are gathered element by element.
					if (segmentSlice.Stride == 1) {
						int resultLength = segmentSlice.Length(segment.Count);
						T[] newArray = new T[resultLength];
						Array.Copy(segment.Array, segment.Offset + segmentSlice.First(segment.Count), newArray, 0, resultLength);
						
						result[indexI] = new ArraySegment<T>(newArray);
					} else {
						int resultLength = segmentSlice.Length(segment.Count);
						T[] newArray = new T[resultLength];
						for (int i = 0, segmentIndex = segmentSlice.First(segment.Count); i < resultLength; i++, segmentIndex += segmentSlice.Stride) {
							newArray[i] = segment.Array[segment.Offset + segmentIndex];
						}
						
						result[indexI] = new ArraySegment<T>(newArray);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Shares element storage: each result segment points into the source segment's own array,
		/// narrowed to segmentRange. Only the outer array is new, so element writes through the
		/// result reach the source. A source segment with no array makes the ArraySegment
		/// constructor throw ArgumentNullException.
		/// </summary>
		public ISegmentVector<T> AlmostShallowCopy(Slice indexSlice, Range segmentRange)
		{
			SegmentVector<T> result = new SegmentVector<T>(indexSlice.Length(Count));
			for (int indexI = 0, index = indexSlice.First(Count); indexI < result.Count; indexI++, index += indexSlice.Stride) {
				ArraySegment<T> segment = this[index];
				
				// Inside each segment
				result[indexI] = new ArraySegment<T>(segment.Array, segment.Offset + segmentRange.First(segment.Count), segmentRange.Length(segment.Count));
			}
			return result;
		}

		#region Apply
		/// <summary>
		/// Calls function once per segment with the input segment, the matching result segment and
		/// the input's count. A null result becomes a new vector, and a result slot with no array
		/// gets a new array as long as the input segment.
		/// </summary>
		public ISegmentVector<TOut> Apply<TOut>(IppFunction<T, TOut> function, ISegmentVector<TOut> result)
		{
			if (result != null && Count > result.Count) throw new ArgumentException("Does not contain enough elements", "result");
			if (result == null) result = new SegmentVector<TOut>(Count);
			
			for (int i = 0; i < Count; i++) {
				if (this[i].Array == null) {
					throw new InvalidOperationException(string.Format("ArraySegment number {0} is null", i));
				}
				// The newly allocated slot is stored back first, so the following result[i] read
				// passes that same segment to the function.
				if (result[i].Array == null) {
					result[i] = new ArraySegment<TOut>(new TOut[this[i].Count]);
				}
				function(this[i], result[i], this[i].Count);
			}
			
			return result;
		}
		
		/// <summary>
		/// Same as the single-delegate Apply, except segment i uses functions[i]. The list must
		/// have at least Count entries.
		/// </summary>
		public ISegmentVector<TOut> Apply<TOut>(IList<IppFunction<T, TOut>> functions, ISegmentVector<TOut> result)
		{
			if (functions == null) throw new ArgumentNullException("functions");
			if (Count > functions.Count) throw new ArgumentException("Does not contain enough elements", "functions");
			if (result != null && Count > result.Count) throw new ArgumentException("Does not contain enough elements", "result");
			if (result == null) result = new SegmentVector<TOut>(Count);
			
			for (int i = 0; i < Count; i++) {
				if (this[i].Array == null) {
					throw new InvalidOperationException(string.Format("ArraySegment number {0} is null", i));
				}
				if (result[i].Array == null) {
					result[i] = new ArraySegment<TOut>(new TOut[this[i].Count]);
				}
				functions[i](this[i], result[i], this[i].Count);
			}
			
			return result;
		}

		/// <summary>
		/// Binary form: each input segment is paired with the same-position segment of input2. The
		/// length passed to the function comes from this vector's segment, so an input2 segment may
		/// be longer but not shorter.
		/// </summary>
		public ISegmentVector<TOut> Apply<T2, TOut>(IppFunction<T, T2, TOut> function, ISegmentVector<T2> input2, ISegmentVector<TOut> result)
		{
			if (result != null && Count > result.Count) throw new ArgumentException("Does not contain enough elements", "result");
			if (Count > input2.Count) throw new ArgumentException("Does not contain enough elements", "input2");
			if (result == null) result = new SegmentVector<TOut>(Count);
			
			for (int i = 0; i < Count; i++) {
				ArraySegment<T> input1Segment = this[i];
				ArraySegment<T2> input2Segment = input2[i];
				ArraySegment<TOut> resultSegment = result[i];
				if (input1Segment.Array == null || input2Segment.Array == null) {
					throw new InvalidOperationException(string.Format("One of the ArraySegments at index {0} is null", i));
				}
				if (input1Segment.Count > input2Segment.Count) throw new InvalidOperationException(string.Format("input2 ArraySegment at index {0} is too small", i));
				if (resultSegment.Array == null) {
					resultSegment = new ArraySegment<TOut>(new TOut[input1Segment.Count]);
					result[i] = resultSegment;
				}
				function(input1Segment, input2Segment, resultSegment, input1Segment.Count);
			}
			
			return result;
		}
		
		/// <summary>
		/// Per-segment delegate list combined with the binary pairing and size checks of the
		/// previous overload.
		/// </summary>
		public ISegmentVector<TOut> Apply<T2, TOut>(IList<IppFunction<T, T2, TOut>> functions, ISegmentVector<T2> input2, ISegmentVector<TOut> result)
		{
			if (functions == null) throw new ArgumentNullException("functions");
			if (Count > functions.Count) throw new ArgumentException("Does not contain enough elements", "functions");
			if (result != null && Count > result.Count) throw new ArgumentException("Does not contain enough elements", "result");
			if (Count > input2.Count) throw new ArgumentException("Does not contain enough elements", "input2");
			if (result == null) result = new SegmentVector<TOut>(Count);
			
			for (int i = 0; i < Count; i++) {
				ArraySegment<T> input1Segment = this[i];
				ArraySegment<T2> input2Segment = input2[i];
				ArraySegment<TOut> resultSegment = result[i];
				if (input1Segment.Array == null || input2Segment.Array == null) {
					throw new InvalidOperationException(string.Format("One of the ArraySegments at index {0} is null", i));
				}
				if (input1Segment.Count > input2Segment.Count) throw new InvalidOperationException(string.Format("input2 ArraySegment at index {0} is too small", i));
				if (resultSegment.Array == null) {
					resultSegment = new ArraySegment<TOut>(new TOut[input1Segment.Count]);
					result[i] = resultSegment;
				}
				functions[i](input1Segment, input2Segment, resultSegment, input1Segment.Count);
			}
			
			return result;
		}

		/// <summary>
		/// Pairs every segment with the same scalar input2. Only this vector's segments need
		/// arrays, and missing result slots are allocated as above.
		/// </summary>
		public ISegmentVector<TOut> Apply<T2, TOut>(IppCFunction<T, T2, TOut> function, T2 input2, ISegmentVector<TOut> result)
		{
			if (result != null && Count > result.Count) throw new ArgumentException("Does not contain enough elements", "result");
			if (result == null) result = new SegmentVector<TOut>(Count);
			
			for (int i = 0; i < Count; i++) {
				ArraySegment<T> input1Segment = this[i];
				ArraySegment<TOut> resultSegment = result[i];
				if (input1Segment.Array == null) {
					throw new InvalidOperationException(string.Format("The ArraySegment at index {0} is null", i));
				}
				if (resultSegment.Array == null) {
					resultSegment = new ArraySegment<TOut>(new TOut[input1Segment.Count]);
					result[i] = resultSegment;
				}
				function(input1Segment, input2, resultSegment, input1Segment.Count);
			}
			
			return result;
		}
		#endregion

		#region Overloads for apply
		/// <summary>
		/// Convenience overload that always allocates a new result vector of the same element type.
		/// </summary>
		public ISegmentVector<T> Apply(IppFunction<T, T> function)
		{
			return Apply<T>(function, null);
		}

		public ISegmentVector<T> Apply<T2>(IppFunction<T, T2, T> function, ISegmentVector<T2> input2)
		{
			return Apply<T2, T>(function, input2, null);
		}

		public ISegmentVector<T> Apply<T2>(IppCFunction<T, T2, T> function, T2 input2)
		{
			return Apply<T2, T>(function, input2, null);
		}
		#endregion

		#region Transform

		/// <summary>
		/// In-place form: each segment is passed alone with its own count and modified directly.
		/// Segments are handled in order, so an exception leaves earlier segments already changed.
		/// </summary>
		public ISegmentVector<T> Transform(Ipp_IFunction<T> function)
		{
			for (int i = 0; i < Count; i++) {
				if (this[i].Array == null) {
					throw new InvalidOperationException(string.Format("ArraySegment number {0} is null", i));
				}
				function(this[i], this[i].Count);
			}
			return this;
		}

		/// <summary>
		/// Pairs each of this vector's segments with input2's segment at the same index. input2's
		/// segment goes first and this vector's segment second as the one changed, with this
		/// vector's count as the length.
		/// </summary>
		public ISegmentVector<T> Transform<T2>(Ipp_IFunction<T2, T> function, ISegmentVector<T2> input2)
		{
			if (Count > input2.Count) throw new ArgumentException("Does not contain enough elements", "input2");
			
			for (int i = 0; i < Count; i++) {
				ArraySegment<T> input1Segment = this[i];
				ArraySegment<T2> input2Segment = input2[i];

				if (input1Segment.Array == null || input2Segment.Array == null) {
					throw new InvalidOperationException(string.Format("One of the ArraySegments at index {0} is null", i));
				}
				if (input2Segment.Count < input1Segment.Count) {
					throw new InvalidOperationException(string.Format("The ArraySegment at index {0} in input2 is too small", i));
				}
				function(input2Segment, input1Segment, input1Segment.Count);
			}
			return this;
		}
		
		/// <summary>
		/// Applies the scalar input2 to every segment in place, passing the scalar first.
		/// </summary>
		public ISegmentVector<T> Transform<T2>(IppC_IFunction<T2, T> function, T2 input2)
		{
			for (int i = 0; i < Count; i++) {
				if (this[i].Array == null) {
					throw new InvalidOperationException(string.Format("ArraySegment number {0} is null", i));
				}
				function(input2, this[i], this[i].Count);
			}
			return this;
		}
		
		/// <summary>
		/// Calls functions[i] on segment i in place. Only the list size is checked beforehand, not
		/// whether a segment has an array.
		/// </summary>
		public ISegmentVector<T> Transform(IList<Ipp_IFunction<T>> functions)
		{
			if (functions == null) throw new ArgumentNullException("functions");
			if (functions.Count < Count) throw new ArgumentException("List does not contain enough elements", "functions");
			
			for (int i = 0; i < Count; i++) {
				functions[i](this[i], this[i].Count);
			}
			return this;
		}
		
		/// <summary>
		/// Per-segment delegate list over pairs (input2[i], this[i]). Both arguments are checked
		/// for null and size before any segment is changed.
		/// </summary>
		public ISegmentVector<T> Transform<T2>(IList<Ipp_IFunction<T2, T>> functions, ISegmentVector<T2> input2)
		{
			if (functions == null) throw new ArgumentNullException("functions");
			if (input2 == null) throw new ArgumentNullException("input2");
			if (functions.Count < Count) throw new ArgumentException("List does not contain enough elements", "functions");
			if (input2.Count < Count) throw new ArgumentException("Input2 does not contain enough elements", "input");
			
			for (int i = 0; i < Count; i++) {
				functions[i](input2[i], this[i], this[i].Count);
			}
			return this;
		}
		#endregion
		
		#region Portected methods
		
		/// <summary>
		/// Composes strides and offsets so the slice indexes the same m_data. Example: Stride 2,
		/// ArrayOffset 5, m_data.Offset 1, and a slice starting at 3 with stride 2 give stride 4
		/// and a constructor offset of 5-1+2*3 = 10, which the constructor turns back into 11.
		/// </summary>
		protected override IVector GetSliceProtected(Slice slice)
		{
			return new SegmentVector<T>(m_data, slice.Length(Count), Stride*slice.Stride, ArrayOffset - m_data.Offset + Stride*slice.First(Count));
		}
		
		/// <summary>
		/// Checks the value size before writing anything. It then assigns segment structs, so
		/// target positions end up sharing element arrays with the value vector.
		/// </summary>
		protected override void SetSliceProtected(Slice slice, IVector value)
		{
			ISegmentVector<T> sValue = value as ISegmentVector<T>;
			if (value.Count < slice.Length(Count)) throw new ArgumentException("Value vector is too small to fill all specified elements in target vector", "value");
			for (int i = 0, index = slice.First(Count); i < slice.Length(Count); i++, index += slice.Stride) {
				this[index] = sValue[i];
			}
		}
		
		/// <summary>
		/// Replaces m_data with a compact array of fresh copies and resets offset and stride to the
		/// contiguous layout. Other views made earlier keep the old storage and no longer see this
		/// instance's writes.
		/// </summary>
		protected override IVector DeepenThisCopyProtected()
		{
			ArraySegment<T>[] data = new ArraySegment<T>[Count];
			for (int i = 0; i < Count; i++) {
				ArraySegment<T> seg = this[i];
				// A segment with no array stays empty.
				if (seg.Array != null) {
					T[] newArray = new T[seg.Count];
					System.Array.Copy(seg.Array, seg.Offset, newArray, 0, seg.Count);
					data[i] = new ArraySegment<T>(newArray);
				}
			}
			m_data = new ArraySegment<ArraySegment<T>>(data);
			ArrayOffset = 0;
			Stride = 1;
			return this;
		}
		
		/// <summary>
		/// New instance with the same storage, count, stride and offset. The outer offset is
		/// subtracted because the constructor adds it back.
		/// </summary>
		protected override IVector ShallowCopyProtected()
		{
			return new SegmentVector<T>(m_data, Count, Stride, ArrayOffset - m_data.Offset);
		}
		
		/// <summary>
		/// Copies the selected segments, in the order given, into new arrays. Repeated indices
		/// produce independent copies, and the result's length equals indices.Count.
		/// </summary>
		protected override IVector DeepCopyProtected(IList<int> indices)
		{
			if (indices == null) throw new ArgumentNullException("indices");
			ISegmentVector<T> result = new SegmentVector<T>(indices.Count);
			for (int i = 0; i < indices.Count; i++) {
				if (indices[i] >= Count) throw new ArgumentOutOfRangeException("indices", "A vector index exceeds the size of the vector");
				
				ArraySegment<T> seg = this[indices[i]];
				T[] newArray = new T[seg.Count];
				Array.Copy(seg.Array, seg.Offset, newArray, 0, seg.Count);
				result[i] = new ArraySegment<T>(newArray);
			}
			return result;
		}
		#endregion
		
		#region private fields
		/// <summary>
		/// Backing store of segments, reached through Stride and ArrayOffset and possibly shared
		/// with other views created by slicing or shallow copying.
		/// </summary>
		ArraySegment<ArraySegment<T>> m_data;
		#endregion
	}
}

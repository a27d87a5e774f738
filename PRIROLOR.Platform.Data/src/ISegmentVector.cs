using System;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Each element is an ArraySegment over a shared array, so segments may alias one another and
    /// the caller's data; writes through one segment can show through another.
    /// </summary>
    public interface ISegmentVector<T> : IVector, IList<ArraySegment<T>>
    {
        /// <summary>
        /// Gets or sets the value of the element at the specified index.
        /// </summary>
        /// <param name="index">the index.</param>
        /// <returns>the element at the input index.</returns>
        new ArraySegment<T> this[int index]
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value of the elements at the specified indices.
        /// </summary>
        /// <param name="slice">the indices.</param>
        /// <returns>the elements at the input indices.</returns>
        new ISegmentVector<T> this[Slice slice]
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value of the element with the specified
        /// vector index and data index.
        /// </summary>
        /// <param name="index">
        /// The index of the sub-vector.
        /// </param>
        /// <param name="segmentIndex">
        /// The index of the segment within the sub-vector.
        /// </param>
        new T this[int index, int segmentIndex] { get; set; }

        /// <summary>
        /// Returns a deep copy of this vector.
        /// </summary>
        /// <returns>the deep copy of this instance.</returns>
        /// <remarks>this constitutes a deep copy of some, but not all, of
        /// the underlying data object.</remarks>
        new ISegmentVector<T> DeepCopy();

        /// <summary>
        /// Returns a deep copy of this vector using the specified indices.
        /// </summary>
        /// <returns>the deep copy of this instance.</returns>
        /// <remarks>this constitutes a deep copy of some, but not all, of
        /// the underlying data object.</remarks>
        new ISegmentVector<T> DeepCopy(IList<Int32> indices);
        /// <summary>
        /// Gathers the element at segmentIndex from each segment chosen by indexSlice into one new
        /// vector.
        /// </summary>
        IVector<T> DeepCopy(Slice indexSlice, int segmentIndex);
        /// <summary>
        /// Inverse of the DeepCopy above: scatters source into position segmentIndex of each
        /// selected segment and returns this vector.
        /// </summary>
        ISegmentVector<T> SetSegment(IVector<T> source, Slice indexSlice, 
            int segmentIndex);

        ISegmentVector<T> DeepCopy(Slice indexSlice, Slice segmentSlice);
        /// <summary>
        /// Named "almost" shallow, so the returned vector may keep references to this vector's
        /// arrays; treat writes to it as possibly visible here.
        /// </summary>
        ISegmentVector<T> AlmostShallowCopy(Slice indexSlice,
            Range segmentRange);

        new ISegmentVector<T> DeepenThisCopy();
        new ISegmentVector<T> ShallowCopy();

        /// <summary>
        /// Gets the number of vector indices exposed to the user.
        /// </summary>
        new int Count { get; }

        /// <summary>
        /// The result vector is supplied by the caller and is written and returned, so it must
        /// already hold segments that can take each output.
        /// </summary>
        ISegmentVector<TOut> Apply<TOut>(
            IppFunction<T, TOut> function, ISegmentVector<TOut> result);
        /// <summary>
        /// One function per segment; the list is matched to segments by position.
        /// </summary>
        ISegmentVector<TOut> Apply<TOut>(
            IList<IppFunction<T, TOut>> functions, ISegmentVector<TOut> result);
        ISegmentVector<TOut> Apply<T2,TOut>(
            IppFunction<T,T2, TOut> function, 
            ISegmentVector<T2> input2, ISegmentVector<TOut> result);
        ISegmentVector<TOut> Apply<T2, TOut>(
            IList<IppFunction<T, T2, TOut>> functions, 
            ISegmentVector<T2> input2, ISegmentVector<TOut> result);

        /// <summary>
        /// The constant input2 is passed unchanged to every call of the function.
        /// </summary>
        ISegmentVector<TOut> Apply<T2, TOut>(
            IppCFunction<T, T2, TOut> function, T2 input2, 
            ISegmentVector<TOut> result);
        /// <summary>
        /// Overloads without a result vector have T as the output type, so they can write back into
        /// this vector's segments.
        /// </summary>
        ISegmentVector<T> Apply(IppFunction<T, T> function);
        ISegmentVector<T> Apply<T2>(
            IppFunction<T, T2, T> function, ISegmentVector<T2> input2);
        ISegmentVector<T> Apply<T2>(IppCFunction<T, T2, T> function, T2 input2);

        // Transforms
        ISegmentVector<T> Transform(Ipp_IFunction<T> function);

        ISegmentVector<T> Transform<T2>(Ipp_IFunction<T2, T> function,
            ISegmentVector<T2> input2);

        ISegmentVector<T> Transform<T2>(IppC_IFunction<T2, T> function,
            T2 input2);

        /// <summary>
        /// Transforms change the segments in place through the shared arrays rather than allocating
        /// output.
        /// </summary>
        ISegmentVector<T> Transform(IList<Ipp_IFunction<T>> functions);
        ISegmentVector<T> Transform<T2>(IList<Ipp_IFunction<T2, T>> functions,
            ISegmentVector<T2> input2);
    }
}

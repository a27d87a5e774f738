using System;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Represents a collection of vectors that can be individually accessed 
    /// through an index.  This is a high performance data structure for 
    /// IPP data.  Does not require the performing of 
    /// any transformation or a deep copy when used with IPP functions.
    /// </summary>
    public interface IVectorOfVectors<T> : IVector, IList<IVector<T>>
    {
        /// <summary>
        /// Gets or sets the value of the element at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The element at the input index.</returns>
        new IVector<T> this[int index] { get; set; }
        /// <summary>
        /// Gets or sets the value of the elements at the specified indices.
        /// </summary>
        /// <param name="slice">The indices.</param>
        /// <returns>The elements at the input indices.</returns>
        new IVectorOfVectors<T> this[Slice slice] { get; set; }

        /// <summary>
        /// Returns a deep copy of this vector.
        /// </summary>
        /// <returns>the deep copy of this instance.</returns>
        /// <remarks>this constitutes a deep copy of some, but not all, of
        /// the underlying data object.</remarks>
        new IVectorOfVectors<T> DeepCopy();

        /// <summary>
        /// Returns a deep copy of this vector using the specified indices.
        /// </summary>
        /// <returns>the deep copy of this instance.</returns>
        /// <remarks>this constitutes a deep copy of some, but not all, of
        /// the underlying data object.</remarks>
        new IVectorOfVectors<T> DeepCopy(IList<Int32> indices);

        /// <summary>
        /// Returns a deep copy of this vector over this vector's data 
        /// object.
        /// </summary>
        /// <remarks>Use cases: when you need a copy of a vector but it and 
        /// its copy will be acted upon by a PRIROLOR IPP function and you want 
        /// to mitigate the possibility of the PRIROLOR IPP function changing the 
        /// original data.</remarks>
        new IVectorOfVectors<T> DeepenThisCopy();

        /// <summary>
        /// Returns a shallow copy of this vector.
        /// </summary>
        /// <returns>the shallow copy.</returns>
        new IVectorOfVectors<T> ShallowCopy();

        /// <summary>
        /// Gets the number of vector indices exposed to the user.
        /// </summary>
        new int Count { get; }

        /// <summary>
        /// Gets or sets the value of the element with the specified
        /// vector index and data index.
        /// </summary>
        /// <param name="vectorIndex">
        /// The index of the sub-vector.
        /// </param>
        /// <param name="dataIndex">
        /// The index of the data within the sub-vector to retrieve.
        /// </param>
        new T this[int vectorIndex, int dataIndex] { get; set; }

        /// <summary>
        /// Returns a deep copy of this vector over the specified data index.
        /// </summary>
        /// <remarks>Use cases: when you need a copy of a data slice of a
        /// vector of vectors but it and
        /// its copy will be acted upon by a PRIROLOR IPP function and you want 
        /// to mitigate the possibility of the PRIROLOR IPP function changing the 
        /// original data.</remarks>
        IVector<T> DeepCopy(int dataIndex);

        /// <summary>
        /// Returns a deep copy of this vector over the specified data index.
        /// </summary>
        /// <remarks>Use cases: when you need a copy of a data slice of a
        /// vector of vectors but it and
        /// its copy will be acted upon by a PRIROLOR IPP function and you want 
        /// to mitigate the possibility of the PRIROLOR IPP function changing the 
        /// original data.</remarks>
        IVector<T> DeepCopy(Slice indexSlice, int dataIndex);

        /// <summary>
        /// Writes source into position dataIndex of every sub-vector; this is the inverse of
        /// DeepCopy(int dataIndex).
        /// </summary>
        IVectorOfVectors<T> SetSegment(IVector<T> source, int dataIndex);
        IVectorOfVectors<T> SetSegment(IVector<T> source, Slice indexSlice, 
            int dataIndex);
        /// <summary>
        /// Copies only the data positions in dataSlice from the sub-vectors in indexSlice, giving a
        /// smaller vector of vectors.
        /// </summary>
        IVectorOfVectors<T> DeepCopy(Slice indexSlice, Slice dataSlice);
        IVectorOfVectors<T> DeepCopy(Slice dataSlice);
        /// <summary>
        /// Named "almost" shallow, so the returned sub-vectors may still reference this vector's
        /// arrays; writes to them can show through here.
        /// </summary>
        IVectorOfVectors<T> AlmostShallowCopy(Slice dataSlice);
        IVectorOfVectors<T> AlmostShallowCopy(Slice indexSlice,
            Slice dataSlice);

        /// <summary>
        /// Sub-vectors are given to the function whole as IVector values, so it reads ArrayOffset
        /// and Stride itself instead of receiving a flat ArraySegment.
        /// </summary>
        IVectorOfVectors<TOut> Apply<TOut>(
            IppVectorFunction<T, TOut> function, 
            IVectorOfVectors<TOut> result);
        /// <summary>
        /// Functions are matched to sub-vectors by position, so the list is expected to have one
        /// entry per sub-vector.
        /// </summary>
        IVectorOfVectors<TOut> Apply<TOut>(
            IList<IppVectorFunction<T, TOut>> functions, 
            IVectorOfVectors<TOut> result);
        IVectorOfVectors<TOut> Apply<T2,TOut>(
            IppVectorFunction<T,T2, TOut> function, 
            IVectorOfVectors<T2> input2, IVectorOfVectors<TOut> result);
        IVectorOfVectors<TOut> Apply<T2, TOut>(
            IList<IppVectorFunction<T, T2, TOut>> functions, 
            IVectorOfVectors<T2> input2, 
            IVectorOfVectors<TOut> result);
        /// <summary>
        /// The same constant input2 is passed to every sub-vector's call.
        /// </summary>
        IVectorOfVectors<TOut> Apply<T2, TOut>(
            IppCVectorFunction<T, T2, TOut> function, T2 input2, 
            IVectorOfVectors<TOut> result);
        /// <summary>
        /// Overloads without a result parameter keep the element type T, so the output can be
        /// written back into this vector.
        /// </summary>
        IVectorOfVectors<T> Apply(IppVectorFunction<T, T> function);
        IVectorOfVectors<T> Apply<T2>(
            IppVectorFunction<T, T2, T> function,
            IVectorOfVectors<T2> input2);

        /// <summary>
        /// Parallel forms may run the functions for different sub-vectors at once, so each function
        /// must not touch the data of another sub-vector or shared state.
        /// </summary>
        IVectorOfVectors<TOut> ParallelApply<TOut>(
            IList<IppVectorFunction<T, TOut>> functions,
            IVectorOfVectors<TOut> result);

        IVectorOfVectors<TOut> ParallelApply<T2, TOut>(
            IList<IppVectorFunction<T, T2, TOut>> functions,
            IVectorOfVectors<T2> input2,
            IVectorOfVectors<TOut> result);

        /// <summary>
        /// All four inputs and the result are indexed by sub-vector together, so they should have
        /// the same Count.
        /// </summary>
        IVectorOfVectors<TOut> ParallelApply<T2, T3, T4, TOut>(
            IList<IppVectorFunction<T, T2, T3, T4, TOut>> functions,
            IVectorOfVectors<T2> input2,
            IVectorOfVectors<T3> input3,
            IVectorOfVectors<T4> input4,
            IVectorOfVectors<TOut> result);

        IVectorOfVectors<T> Apply<T2>(IppCVectorFunction<T, T2, T> function, 
            T2 input2);

        /// <summary>
        /// Transforms work in place on each sub-vector through Ipp_IVectorFunction's inputOutput
        /// argument.
        /// </summary>
        IVectorOfVectors<T> Transform(Ipp_IVectorFunction<T> function);
        IVectorOfVectors<T> Transform<T2>(Ipp_IVectorFunction<T2, T> function,
            IVectorOfVectors<T2> input2);
        IVectorOfVectors<T> Transform<T2>(IppC_IVectorFunction<T2, T> function,
            T2 input2);
        IVectorOfVectors<T> Transform(IList<Ipp_IVectorFunction<T>> functions);
        IVectorOfVectors<T> Transform<T2>(
            IList<Ipp_IVectorFunction<T2, T>> functions,
            IVectorOfVectors<T2> input2);
    }
}

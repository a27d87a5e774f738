/*
 * Declares the callback signatures that vector types take in their Apply and Transform methods, in
 * two families: one over ArraySegment<T> and one over IVector<T>, each with an explicit element
 * count. A C in the name marks a scalar constant operand; an _I marks an inputOutput argument
 * updated in place.
 */
using System;

namespace PRIROLOR.Platform.Data
{
    public delegate void IppCFunction<TIn, TConst, TOut>(ArraySegment<TIn> input1, TConst constant,
        ArraySegment<TOut> output, int length);
    public delegate void IppFunction<TIn, TOut>(ArraySegment<TIn> input, ArraySegment<TOut> output, int length);
    public delegate void IppFunction<TIn1, TIn2, TOut>(ArraySegment<TIn1> input1, ArraySegment<TIn2> input2,
        ArraySegment<TOut> output, int length);
    /// <summary>
    /// inputOutput serves as both source and destination, so no separate output is passed.
    /// </summary>
    public delegate void Ipp_IFunction<TInOut>(ArraySegment<TInOut> inputOutput, int length);
    public delegate void Ipp_IFunction<TIn2, TInOut>(ArraySegment<TIn2> input2, ArraySegment<TInOut> inputOutput, int length);
    public delegate void IppC_IFunction<TConst, TInOut>(TConst constant, ArraySegment<TInOut> inputOutput, int length);
    public delegate void IppVectorFunction<TIn, TOut>(IVector<TIn> input, IVector<TOut> output, int length);
    public delegate void IppVectorFunction<TIn1, TIn2, TOut>(IVector<TIn1> input1, IVector<TIn2> input2, IVector<TOut> output, int length);
    /// <summary>
    /// Four inputs and one output; this is the shape the four-input ParallelApply on vectors of
    /// vectors takes.
    /// </summary>
    public delegate void IppVectorFunction<TIn1, TIn2, TIn3, TIn4, TOut>(IVector<TIn1> input1, IVector<TIn2> input2,
        IVector<TIn3> input3, IVector<TIn4> input4, IVector<TOut> output, int length);
    public delegate void IppCVectorFunction<TIn, TConst, TOut>(IVector<TIn> input1, TConst constant, IVector<TOut> output, int length);
    public delegate void Ipp_IVectorFunction<TInOut>(IVector<TInOut> inputOutput, int length);
    public delegate void Ipp_IVectorFunction<TIn2, TInOut>(IVector<TIn2> input2, 
        IVector<TInOut> inputOutput, int length);
    public delegate void IppC_IVectorFunction<TConst, TInOut>(TConst constant, 
        IVector<TInOut> inputOutput, int length);
    /// <summary>
    /// Reduces length elements to a single value, written through the ref result instead of an
    /// output segment.
    /// </summary>
    public delegate void ScalarFunction<T, TOut>(ArraySegment<T> input, int length, ref TOut result);
    public delegate void VectorToScalarFunction<T, TOut>(IVector<T> input, int length, ref TOut result);
}

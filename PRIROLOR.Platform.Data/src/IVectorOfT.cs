using System;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Represents a collection of objects that can be individually accessed 
    /// through an index.  This is a high performance data structure for 
    /// IPP data.  Does not require the performing of 
    /// any transformation or a deep copy when used with IPP functions.
    /// </summary>
    public interface IVector<T> : IVector, IList<T>
    {
        /// <summary>
        /// Gets or sets the value of the element at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The element at the input index.</returns>
        new T this[int index] { get; set; }
        /// <summary>
        /// Gets or sets the value of the elements at the specified indices.
        /// </summary>
        /// <param name="slice">The indices.</param>
        /// <returns>The elements at the input indices.</returns>
        new IVector<T> this[Slice slice] { get; set; }

        /// <summary>
        /// Returns a deep copy of this vector.
        /// </summary>
        /// <returns>the deep copy of this instance.</returns>
        new IVector<T> DeepCopy();

        /// <summary>
        /// Returns a deep copy of this vector using the specified indices.
        /// </summary>
        /// <returns>the deep copy of this instance.</returns>
        new IVector<T> DeepCopy(IList<Int32> indices);

        /// <summary>
        /// Returns a deep copy of this vector over this vector's data 
        /// object.
        /// </summary>
        /// <remarks>Use cases: when you need a copy of a vector but it and 
        /// its copy will be acted upon by a PRIROLOR IPP function and you want 
        /// to mitigate the possibility of the PRIROLOR IPP function changing the 
        /// original data.</remarks>
        new IVector<T> DeepenThisCopy();

        /// <summary>
        /// Returns a shallow copy of this vector.
        /// </summary>
        /// <returns>the shallow copy.</returns>
        new IVector<T> ShallowCopy();

        /// <summary>
        /// Gets the number of vector indices exposed to the user.
        /// </summary>
        new int Count { get; }

        /// <summary>
        /// Gets the underlying data object of the vector (discouraged).
        /// </summary>
        T[] Array { get; }

        /// <summary>
        /// Gets the array offset of this vector within its underlying
        /// array.
        /// </summary>
        int ArrayOffset { get; }

        /// <summary>
        /// Gets the stride.
        /// </summary>
        int Stride { get; }

        // vector function operations
        IVector<TOut> Apply<TOut>(ElementFunction<T, TOut> unaryFunction, 
            IVector<TOut> result);
        /// <summary>
        /// The binary forms pair element i of this vector with element i of operand2, so operand2
        /// needs at least Count elements.
        /// </summary>
        IVector<TOut> Apply<T2, TOut>(
            ElementFunction<T, T2, TOut> binaryFunction, IVector<T2> operand2, 
            IVector<TOut> result);
        /// <summary>
        /// The scalar operand2 is used for every element.
        /// </summary>
        IVector<TOut> Apply<T2, TOut>(
            ElementFunction<T, T2, TOut> binaryFunction, T2 operand2,
            IVector<TOut> result);

        /// <summary>
        /// Overloads without a result vector give output of type T, which lets them write back into
        /// this vector.
        /// </summary>
        IVector<T> Apply(ElementFunction<T,T> unaryFunction);
        IVector<T> Apply<T2>(ElementFunction<T,T2,T> binaryFunction, 
            IVector<T2> operand2);
        IVector<T> Apply<T2>(ElementFunction<T,T2,T> binaryFunction,
            T2 operand2);

        /// <summary>
        /// Ipp overloads pass a whole ArraySegment and a length to the function in one call instead
        /// of calling it once per element.
        /// </summary>
        IVector<TOut> Apply<TOut>(IppFunction<T, TOut> unaryFunction, 
            IVector<TOut> result);
        IVector<TOut> Apply<T2, TOut>(IppFunction<T, T2, TOut> binaryFunction,
            IVector<T2> input2, IVector<TOut> result);
        /// <summary>
        /// The constant is passed unchanged to the single call of constantFunction.
        /// </summary>
        IVector<TOut> Apply<T2, TOut>(IppCFunction<T, T2, TOut> constantFunction,
            T2 constant, IVector<TOut> result);

        IVector<T> Apply(IppFunction<T, T> unaryFunction);
        IVector<T> Apply<T2>(IppFunction<T,T2,T> binaryFunction,
            IVector<T2> input2);
        IVector<T> Apply<T2>(IppCFunction<T,T2,T> constantFunction,
            T2 constant);

        /// <summary>
        /// Reduces the vector to one value that comes back through the delegate's ref result
        /// parameter.
        /// </summary>
        TOut Apply<TOut>(ScalarFunction<T, TOut> scalarFunction);

        // Transforms
        IVector<T> Transform(ElementFunction<T> function);
        /// <summary>
        /// Transforms overwrite this vector's elements in place and return this vector, so shared
        /// views see the change.
        /// </summary>
        IVector<T> Transform(ElementFunction<T,T> unaryFunction);
        IVector<T> Transform<T2>(ElementFunction<T, T2, T> binaryFunction, 
            IVector<T2> operand2);
        IVector<T> Transform<T2>(ElementFunction<T, T2, T> binaryFunction,
            T2 operand2);

        /// <summary>
        /// Works in place through the inputOutput segment of Ipp_IFunction.
        /// </summary>
        IVector<T> Transform(Ipp_IFunction<T> unaryFunction);
        IVector<T> Transform<T2>(Ipp_IFunction<T2,T> binaryFunction,
            IVector<T2> input2);
        IVector<T> Transform<T2>(IppC_IFunction<T2,T> constantFunction,
            T2 constant);
    }
}

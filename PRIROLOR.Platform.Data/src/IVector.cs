using System;
using System.Collections;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Represents a collection of objects that can be individually accessed 
    /// through an index.  Does not require the performing of 
    /// a transformation or a deep copy when used with IPP functions.
    /// </summary>
    public interface IVector : IEnumerable 
    {
        /// <summary>
        /// Returns a shallow copy of this vector.
        /// </summary>
        /// <returns>the shallow copy.</returns>
        IVector ShallowCopy();

        /// <summary>
        /// Returns a deep copy of this vector.
        /// </summary>
        /// <returns>the deep copy of this instance.</returns>
        IVector DeepCopy();

        /// <summary>
        /// Returns a deep copy of this vector using the specified indices.
        /// </summary>
        /// <returns>the deep copy of this instance.</returns>
        IVector DeepCopy(IList<Int32> indices);

        /// <summary>
        /// Returns a deep copy of this vector over this vector's data 
        /// object.
        /// </summary>
        /// <remarks>Use cases: when you need a copy of a vector but it and 
        /// its copy will be acted upon by a PRIROLOR IPP function and you want 
        /// to mitigate the possibility of the PRIROLOR IPP function changing the 
        /// original data.</remarks>
        IVector DeepenThisCopy();

        /// <summary>
        /// Gets or sets the value of the element at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The element at the input index.</returns>
        Object this[int index] { get; set; }

        /// <summary>
        /// Gets or sets the value of the elements at the specified indices.
        /// </summary>
        /// <param name="slice">The indices.</param>
        /// <returns>The elements at the input indices.</returns>
        IVector this[Slice slice] { get; set; }

        /// <summary>
        /// Gets the number of vector indices exposed to the user.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// count elements are copied starting at sourceOffset here and at destinationOffset in the
        /// destination; both ranges must fit in their vectors.
        /// </summary>
        void CopyTo(IVector destinationVector, int count, 
            int sourceOffset, int destinationOffset);
        /// <summary>
        /// Copies into destinationVector with no offsets or count given; the destination must be
        /// able to hold Count elements.
        /// </summary>
        void CopyTo(IVector destinationVector);
    }
}

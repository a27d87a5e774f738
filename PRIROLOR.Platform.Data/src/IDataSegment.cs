using System;
using System.Collections;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
    /// <summary>
    /// Provides an isolated, typesafe view into a finite circular array
    /// </summary>
	public interface IDataSegment : ICollection
	{
		
		/// <summary>
		/// Returns the type of all the elements in the segment.
		/// </summary>
        Type ElementType { get; }
		/// <summary>
		/// Returns the underlying circular array of all elements that is shared with all other overlapping data segments.  To access the elements of this
		/// segment, use the GetValue and SetVaulue methods, with an index relative to the start of this segment.
		/// </summary>
        Array Array { get; }
		/// <summary>
		/// Returns the offset of the start of the segment in the underlying circular array.
		/// </summary>
        int Offset { get; }
		/// <summary>
		/// Returns the object at the specified index in the segment.
		/// </summary>
		/// <param name="index">Index in the segment</param>
		/// <returns>The object is the index is valid.</returns>
        object GetValue( int index );
		/// <summary>
		/// Sets the value at the specified location in the segment.  The wrap counter for the
		/// underlying circular array is NOT updated.
		/// </summary>
		/// <param name="index">Index in the segment.</param>
		/// <param name="value">The value to set.</param>
		void SetValue( int index, object value );
		/// <summary>
		/// Copies the contents in the current segment to the destination sement.  The destination segment must
		/// be have be the type as the current segment.
		/// </summary>
		/// <param name="destination">The segment to copy to.</param>
		/// <param name="destinationIndex">The index in the destination to start copying to.</param>
        void CopyTo( IDataSegment destination, int destinationIndex );

    }
}

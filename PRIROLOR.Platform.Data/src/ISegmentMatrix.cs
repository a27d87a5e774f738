using System;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
	

	/// <summary>
	/// Interface for a matrix containing vectors at each position.
	/// </summary>
	public interface ISegmentMatrix<T> : IMatrix
	{
		
		/// <summary>
		/// Gets or sets the ArraySegment stored at one matrix position.
		/// </summary>
		ArraySegment<T> this[int row, int column] { get; set; }
		new ISegmentVector<T> AsVector { get; }

		new ISegmentMatrix<T> ShallowCopy();
		new ISegmentMatrix<T> DeepenThisCopy();
		new ISegmentMatrix<T> DeepCopy();
		new ISegmentMatrix<T> DeepCopy( Slice rowSlice, Slice columnSlice );
		new ISegmentMatrix<T> DeepCopy( IList<int> rowIndices, IList<int> columnIndices );
		new ISegmentMatrix<T> Transpose();
		new ISegmentMatrix<T> Reorganize( int rowCount, int columnCount );

		/// <summary>
		/// The segment range selects a run within each stored segment.
		/// </summary>
		ISegmentMatrix<T> AlmostShallowCopy( Slice rowSlice, Slice columnSlice, Range segmentRange );
		/// <summary>
		/// Create a new Matrix from an single segment of this one, with the 
		/// specified row and column dimensions but with a organization orthogonal
		/// to that of this one.
		/// </summary>
		/// <param name="segmentIndex">The index of the ArraySegment to copy</param>
		/// <returns>A deep copy</returns>
		IMatrix<T> DeepCopy( Slice rowSlice, Slice columnSlice, int segmentIndex );
		/// <summary>
		/// Writes source's elements into index segmentIndex of each segment picked by the row and
		/// column slices.
		/// </summary>
		ISegmentMatrix<T> SetSegment( IMatrix<T> source, Slice rowSlice, Slice columnSlice, int segmentIndex );
		/// <summary>
		/// Create a new Matrix from an single segment of this one, with the 
		/// specified row and column dimensions and layout 
		/// </summary>
		/// <param name="segmentIndex">The index of the ArraySegment to copy</param>
		/// <param name="layout">Layout of the elements in the new matrix</param>
		/// <returns>A deep copy</returns>
		IMatrix<T> DeepCopy( Slice rowSlice, Slice columnSlice, int segmentIndex, MatrixLayout layout );
		
		/// <summary>
		/// Create a Matrix from the given ArraySegments.
		/// </summary>
		/// <param name="rowSlice">Slice from the rows of this Matrix</param>
		/// <param name="columnSlice">Slice from the columns of this Matrix</param>
		/// <param name="segmentSlice">Slice from the ArraySegments of this matrix</param>
		ISegmentMatrix<T> DeepCopy( Slice rowSlice, Slice columnSlice, Slice segmentSlice );
		/// <summary>
		/// Rows and columns are picked by explicit index lists rather than slices.
		/// </summary>
		ISegmentMatrix<T> DeepCopy( IList<int> rowIndices, IList<int> columnIndices, Slice segmentSlice );

		/// <summary>
		/// Returns a Vector (or sub-vector) that contains all the ArraySegments of this matrix as
		/// elements.
		/// </summary>
		ISegmentVector<T> this[Slice rowSlice, int column] { get; }
		ISegmentVector<T> this[int row, Slice columnSlice ] { get; }
		/// <summary>
		/// Reads or writes one scalar at index segmentIndex inside the segment at row and column.
		/// </summary>
		T this[int row, int column, int segmentIndex] { get; set; }
		
		ISegmentVector<T> GetRow( int row );
		ISegmentVector<T> GetColumn( int column );
		ISegmentVector<T> Diagonal();
		
		/// <summary>
		/// Applies function to the segment at each position, writing into result.
		/// </summary>
		ISegmentMatrix<TOut> Apply<TOut>( IppFunction<T, TOut> function, ISegmentMatrix<TOut> result );
		ISegmentMatrix<TOut> Apply<T2, TOut>( IppFunction<T, T2, TOut> function, ISegmentMatrix<T2> input2, ISegmentMatrix<TOut> result );
		ISegmentMatrix<TOut> Apply<T2, TOut>( IppCFunction<T, T2, TOut> function, T2 input2, ISegmentMatrix<TOut> result );

		/// <summary>
		/// These overloads return a new matrix and leave this one unchanged.
		/// </summary>
		new ISegmentMatrix<T> Apply( IppFunction<T, T> function );
		new ISegmentMatrix<T> Apply<T2>( IppFunction<T, T2, T> function, ISegmentMatrix<T2> input2 );
		new ISegmentMatrix<T> Apply<T2>( IppCFunction<T, T2, T> function, T2 input2 );

		/// <summary>
		/// Transform writes into this matrix's segments in place.
		/// </summary>
		ISegmentMatrix<T> Transform( Ipp_IFunction<T> function );
		ISegmentMatrix<T> Transform<T2>( Ipp_IFunction<T2, T> function, ISegmentMatrix<T2> input2 );
		ISegmentMatrix<T> Transform<T2>( IppC_IFunction<T2, T> function, T2 input2 );

		
		/// <summary>
		/// Deep-copies the given rows and columns of segmentMatrix.
		/// </summary>
		ISegmentMatrix<T> DeepCopyProtected( ISegmentMatrix<T> segmentMatrix, int[] rowindices, int[] columnIndices );

	}
}

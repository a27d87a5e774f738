using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Interface for matrix that contains large vector at each row and column location.
	/// This is used when each location contain a large amount of data.
	/// </summary>
	/// <typeparam name="T">The type of the element in each vector</typeparam>
	public interface IMatrixOfVectors<T> : IMatrix
	{
		/// <summary>
		/// Gets or sets the whole vector stored at one matrix position.
		/// </summary>
		IVector<T> this[int row, int column] { get; set; }

		/// <summary>
		/// Every position's vector, as one vector of vectors.
		/// </summary>
		new IVectorOfVectors<T> AsVector { get; }
		new IMatrixOfVectors<T> ShallowCopy();
		new IMatrixOfVectors<T> DeepenThisCopy();
		new IMatrixOfVectors<T> DeepCopy();
		new IMatrixOfVectors<T> DeepCopy( Slice rowSlice, Slice columnSlice );
		new IMatrixOfVectors<T> DeepCopy( IList<int> rowIndices, IList<int> columnIndices );
		new IMatrixOfVectors<T> Transpose();
		new IMatrixOfVectors<T> Reorganize( int rowCount, int columnCount );

		/// <summary>
		/// Slices the positions and each stored vector; the stored data is expected to stay shared
		/// with this matrix, as the AlmostShallowCopy of a vector of vectors does.
		/// </summary>
		IMatrixOfVectors<T> AlmostShallowCopy( Slice rowSlice, Slice columnSlice, Slice vectorSlice );
		/// <summary>
		/// Create a new Matrix from an single segment of this one, with the 
		/// specified row and column dimensions but with a organization orthogonal
		/// to that of this one.
		/// </summary>
		/// <param name="vectorIndex">The index of the ArraySegment to copy</param>
		/// <returns>A deep copy</returns>
		IMatrix<T> DeepCopy( int vectorIndex );

		/// <summary>
		/// Create a new Matrix from an single segment of this one, with the 
		/// specified row and column dimensions and layout 
		/// </summary>
		/// <param name="vectorIndex">The index of the ArraySegment to copy</param>
		/// <param name="layout">Layout of the elements in the new matrix</param>
		/// <returns>A deep copy</returns>
		IMatrix<T> DeepCopy( int vectorIndex, MatrixLayout layout );

		/// <summary>
		/// Create a new Matrix from an single segment of this one, with the given
		/// row and column slices.
		/// with the 
		/// specified row and column dimensions but with a organization orthogonal
		/// to that of this one.
		/// </summary>
		/// <param name="vectorIndex">The index of the ArraySegment to copy</param>
		/// <returns>A deep copy</returns>
		IMatrix<T> DeepCopy( Slice rowSlice, Slice columnSlice, int vectorIndex );

		/// <summary>
		/// Create a new Matrix from an single segment of this one, with the 
		/// specified row and column dimensions and layout 
		/// </summary>
		/// <param name="vectorIndex">The index of the ArraySegment to copy</param>
		/// <param name="layout">Layout of the elements in the new matrix</param>
		/// <returns>A deep copy</returns>
		IMatrix<T> DeepCopy( Slice rowSlice, Slice columnSlice, int vectorIndex, MatrixLayout layout );
		/// <summary>
		/// Writes each element of source into position vectorIndex of the vector at the matching
		/// row and column.
		/// </summary>
		IMatrixOfVectors<T> SetSegment( IMatrix<T> source, int vectorIndex );
		/// <summary>
		/// Like the overload above, but only over the positions picked by the row and column
		/// slices.
		/// </summary>
		IMatrixOfVectors<T> SetSegment( IMatrix<T> source, Slice rowSlice, Slice columnSlice, int vectorIndex );

		/// <summary>
		/// Slices the positions and each stored vector, then copies the result.
		/// </summary>
		IMatrixOfVectors<T> DeepCopy( Slice rowSlice, Slice columnSlice, Slice vectorSlice );

		IVectorOfVectors<T> this[Slice rowSlice, int column] { get; }
		IVectorOfVectors<T> this[int row, Slice columnSlice] { get; }
		/// <summary>
		/// Reads or writes a single scalar at position vectorIndex of the vector at row and column.
		/// </summary>
		T this[int row, int column, int vectorIndex] { get; set; }

		IVectorOfVectors<T> GetRow( int row );
		IVectorOfVectors<T> GetColumn( int column );
		IVectorOfVectors<T> Diagonal();
		
		/// <summary>
		/// Applies function to the vector at each position. A null result is expected to be
		/// allocated, as in the vector-of-vectors Apply.
		/// </summary>
		IMatrixOfVectors<TOut> Apply<TOut>( IppVectorFunction<T, TOut> function, IMatrixOfVectors<TOut> result );
		IMatrixOfVectors<TOut> Apply<T2, TOut>( IppVectorFunction<T, T2, TOut> function, IMatrixOfVectors<T2> input2, IMatrixOfVectors<TOut> result );
		IMatrixOfVectors<TOut> Apply<T2, TOut>( IppCVectorFunction<T, T2, TOut> function, T2 input2, IMatrixOfVectors<TOut> result );

		/// <summary>
		/// These overloads return a new result and leave this matrix unchanged.
		/// </summary>
		new IMatrixOfVectors<T> Apply( IppVectorFunction<T, T> function );
		new IMatrixOfVectors<T> Apply<T2>( IppVectorFunction<T, T2, T> function, IMatrixOfVectors<T2> input2 );
		new IMatrixOfVectors<T> Apply<T2>( IppCVectorFunction<T, T2, T> function, T2 input2 );

		/// <summary>
		/// Transform writes into this matrix's vectors in place and returns this matrix.
		/// </summary>
		IMatrixOfVectors<T> Transform( Ipp_IVectorFunction<T> function );
		IMatrixOfVectors<T> Transform<T2>( Ipp_IVectorFunction<T2, T> function, IMatrixOfVectors<T2> input2 );
		IMatrixOfVectors<T> Transform<T2>( IppC_IVectorFunction<T2, T> function, T2 input2 );


	}
}

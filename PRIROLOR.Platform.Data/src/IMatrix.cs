using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Non-generic interface to all matrices, regardless if they contain
	/// a single value or multiple values at each position.
	/// </summary>
	public interface IMatrix
	{
		/// <summary>
		/// A shallow copy shares the element storage with the original.
		/// </summary>
		IMatrix ShallowCopy();
		/// <summary>
		/// Replaces this matrix's storage with its own copy and returns the same instance.
		/// </summary>
		IMatrix DeepenThisCopy();
		IMatrix DeepCopy();
		IMatrix DeepCopy( MatrixLayout layout );
		IMatrix DeepCopy( Slice rowSlice, Slice columnSlice );
		IMatrix DeepCopy( IList<int> rowIndices, IList<int> columnIndices );
		/// <summary>
		/// Returns a matrix with rows and columns swapped.
		/// </summary>
		IMatrix Transpose();
		/// <summary>
		/// Gives the same elements a new shape. rowCount * columnCount is expected to equal the
		/// current element count.
		/// </summary>
		IMatrix Reorganize( int rowCount, int columnCount );
		/// <summary>
		/// Number of rows in the Matrix
		/// </summary>
		int RowCount { get; }
		/// <summary>
		/// Number of columns in the Matrix
		/// </summary>
		int ColumnCount { get; }
		/// <summary>
		/// Contents of the matrix as a vector
		/// </summary>
		IVector AsVector { get; }
		/// <summary>
		/// Layout of the matrix contents
		/// </summary>
		MatrixLayout Layout { get; }
		/// <summary>
		/// Given the index in an underlying vector, what is the corresponding row index of the element
		/// </summary>
		int RowIndex( int vectorIndex );

		/// <summary>
		/// Given the index in an underlying vector, what is the corresponding column index of the element
		/// </summary>
		int ColumnIndex( int vectorIndex );

		/// <summary>
		/// Given the row and column index, return the corresponding vector index
		/// </summary>
		/// <param name="rowIndex">Index in the row dimension</param>
		/// <param name="columnIndex">Index in the column dimension</param>
		/// <returns>The index of the vector element that corresponds to the selected row and column</returns>
		int VectorIndex( int rowIndex, int columnIndex );
		/// <summary>
		/// Returns the element at the correct row and column.  If the Matrix is NOT interlaced, the
		/// element type is IVector
		/// </summary>
		/// <param name="row">Row of the desired element</param>
		/// <param name="column">Column of the desired element</param>
		/// <returns>Element at [row,column] of type IVector or a matrix of scalars.</returns>
		object this[int row, int column] { get; set; }

	}
}

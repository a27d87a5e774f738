/*
 * Interface for matrices that hold one value of type T at each row and column. It re-declares the
 * copy, transpose and reshape members of IMatrix with IMatrix<T> return types. It also adds typed
 * element and Slice indexers, row, column and diagonal access, and overloads that take
 * ElementFunction or ScalarFunction delegates.
 */
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Interface for a matrix containing scalar elements
	/// </summary>
	public interface IMatrix<T> : IMatrix
	{

		/// <summary>
		/// Returns the contents of the matrix as a vector, either row,column
		/// or "as is" depending on the Layout of the matrix.
		/// </summary>
		new IVector<T> AsVector { get; }

		/// <summary>
		/// Each new member here hides the IMatrix member with the same parameters, so callers
		/// holding IMatrix&lt;T&gt; need no cast; DeepCopy(MatrixLayout) is not re-declared and
		/// still returns IMatrix.
		/// </summary>
		new IMatrix<T> ShallowCopy();
		new IMatrix<T> DeepenThisCopy();
		new IMatrix<T> DeepCopy();
		new IMatrix<T> DeepCopy( Slice rowSlice, Slice columnSlice );
		new IMatrix<T> DeepCopy( IList<int> rowIndices, IList<int> columnIndices );
		new IMatrix<T> Transpose();
		new IMatrix<T> Reorganize( int rowCount, int columnCount );

		/// <summary>
		/// Hides the object indexer of IMatrix with a T-typed one; the Slice overloads return a
		/// vector when one index is a single row or column, and a matrix when both are slices.
		/// </summary>
		T this[int row, int column] { get; set; }
		IVector<T> this[Slice rowSlice, int column] { get; set; }
		IVector<T> this[int row, Slice columnSlice] { get; set; }
		IMatrix<T> this[Slice rowSlice, Slice columnSlice] { get; set; }

		IVector<T> GetRow( int row );
		void SetRow( int row, IVector<T> vector );
		IVector<T> GetColumn( int column );
		void SetColumn( int column, IVector<T> vector );
		IVector<T> Diagonal();

		/// <summary>
		/// Apply overloads with a result parameter may produce another element type TOut; the
		/// binary forms take either a second matrix or one scalar as the second operand.
		/// </summary>
		IMatrix<TOut> Apply<TOut>( ElementFunction<T, TOut> unaryFunction, IMatrix<TOut> result );
		IMatrix<TOut> Apply<T2, TOut>( ElementFunction<T, T2, TOut> binaryFunction, IMatrix<T2> operand2, IMatrix<TOut> result );
		IMatrix<TOut> Apply<T2, TOut>( ElementFunction<T, T2, TOut> binaryFunction, T2 operand2, IMatrix<TOut> result );

		new IMatrix<T> Apply( ElementFunction<T, T> unaryFunction );
		new IMatrix<T> Apply<T2>( ElementFunction<T, T2, T> binaryFunction, IMatrix<T2> operand2 );
		new IMatrix<T> Apply<T2>( ElementFunction<T, T2, T> binaryFunction, T2 operand2 );

		IMatrix<T> Transform( ElementFunction<T> function );
		IMatrix<T> Transform( ElementFunction<T, T> unaryFunction );
		IMatrix<T> Transform<T2>( ElementFunction<T, T2, T> binaryFunction, IMatrix<T2> operand2 );
		IMatrix<T> Transform<T2>( ElementFunction<T, T2, T> binaryFunction, T2 operand2 );
	
			IVector<TOut> ApplyColumns<TOut>( ScalarFunction<T, TOut> columnFunction, IVector<TOut> result );
		IVector<T> ApplyColumns( ScalarFunction<T, T> columnFunction );
		IVector<TOut> ApplyRows<TOut>( ScalarFunction<T, TOut> rowFunction, IVector<TOut> result );
		IVector<T> ApplyRows( ScalarFunction<T, T> rowFunction );
	}

}

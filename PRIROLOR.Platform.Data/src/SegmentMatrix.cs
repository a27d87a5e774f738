using System;
using System.Linq;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// A multi-dimensional table of data with row, column, and segment indexers
	/// 	where a segment is an <see cref="T:System.ArraySegment" />. /// 
	/// </summary>
	public class SegmentMatrix<T> : MatrixBase, ISegmentMatrix<T>
	{
        #region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:PRIROLOR.Platform.Data.SegmentMatrix"/> class.
		/// </summary>
		/// <param name="rowCount">Number of rows.</param>
		/// <param name="columnCount">Number of columns.</param>
		public SegmentMatrix(int rowCount, int columnCount)
			: this (new SegmentVector<T>(rowCount*columnCount), rowCount, columnCount, Data.MatrixLayout.RowMajor) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PRIROLOR.Platform.Data.SegmentMatrix&lt;T&gt;"/> class.
		/// </summary>
		/// <param name="rowCount">Number of rows.</param>
		/// <param name="columnCount">Number of columns.</param>
		/// <param name="layout">Layout.</param>
		public SegmentMatrix(int rowCount, int columnCount, MatrixLayout layout)
			: this (new SegmentVector<T>(rowCount*columnCount), rowCount, columnCount, layout) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PRIROLOR.Platform.Data.SegmentMatrix"/> class.
		/// </summary>
		/// <param name="rowCount">Number of rows.</param>
		/// <param name="columnCount">Number of columns.</param>
		/// <param name="segmentLength">Length of each segment.</param>
		public SegmentMatrix(int rowCount, int columnCount, int segmentLength)
			: this (new SegmentVector<T>(rowCount*columnCount, segmentLength ), rowCount, columnCount, Data.MatrixLayout.RowMajor) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PRIROLOR.Platform.Data.SegmentMatrix"/> class.
		/// </summary>
		/// <param name="segments">Segments.</param>
		/// <param name="rowCount">Number of rows.</param>
		/// <param name="columnCount">Number of columns.</param>
        public SegmentMatrix(ArraySegment<T>[] segments, int rowCount, int columnCount)
            : this(new SegmentVector<T>(segments), rowCount, columnCount, Data.MatrixLayout.RowMajor) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:PRIROLOR.Platform.Data.SegmentMatrix"/> class.
		/// </summary>
		/// <param name="vector">Vector.</param>
		/// <param name="rowCount">Number of rows.</param>
		/// <param name="columnCount">Number of columns.</param>
		/// <param name="layout">Layout.</param>
		public SegmentMatrix(ISegmentVector<T> vector, int rowCount, int columnCount, MatrixLayout layout)
		{
			// The backing vector is cut to exactly rowCount*columnCount cells, so a longer vector
			// passed in is viewed only up to that length; Reorganize and Transpose rely on this to
			// reuse the same vector with new counts.
			var slice = new Slice (0, rowCount*columnCount);
			// Indexing with a slice yields a view over the same cells, so a matrix built from
			// another's vector shares its segments and writes through one are seen by the other.
			AsVector = vector [slice];
			RowCount = rowCount;
			ColumnCount = columnCount;
			Layout = layout;
		}
		#endregion

		#region Indexers
		/// <summary>
		/// Returns the array <see cref="T:System.ArraySegment"/> at the supplied <paramref name="row"/>, and <paramref name="column"/>
		/// </summary>
		/// <param name="row">Row.</param>
		/// <param name="column">Column.</param>
		public ArraySegment<T> this[int row, int column] {

			get {
				if (row < 0 || row >= RowCount) {
					throw new ArgumentOutOfRangeException ("row", "Must be >= 0 and < RowCount");
				}

				if (column < 0 || column >= ColumnCount) {
					throw new ArgumentOutOfRangeException ("column", "Must be >= 0 and < ColumnCount");
				} 
				return AsVector [VectorIndexNoCheck (row, column)];
			} 

			set {
				if (row < 0 || row >= RowCount) {
					throw new ArgumentOutOfRangeException ("row", "Must be >= 0 and < RowCount");
				}

				if (column < 0 || column >= ColumnCount) {
					throw new ArgumentOutOfRangeException ("column", "Must be >= 0 and < ColumnCount");
				} 

				AsVector[VectorIndexNoCheck (row, column)] = value;
			}
		}

		/// <summary>
		/// Returns the 1-dimensional <see cref="T:PRIROLOR.Platform.Data.ISegmentVector`1"/> representation.  Note: this should be used carefully as the
		/// 	row and column data has been removed, so the value of index returns based on the <see cref="P:Layout"/> 
		/// 	of the matrix.
		/// </summary>
		/// <value>
		/// The vector.
		/// </value>
        public ISegmentVector<T> AsVector {
			get { return AsVectorProtected as ISegmentVector<T>; }
            protected set { AsVectorProtected = value; }
        }
        #endregion

		#region Interface Methods (IMatrix)
		public new ISegmentMatrix<T> ShallowCopy() {
			return ShallowCopyProtected() as ISegmentMatrix<T>;
		}

		/// <summary>
		/// Deepens the data of this instance in place and returns this instance.
		/// </summary>
		/// <returns>This instance.</returns>
		public new ISegmentMatrix<T> DeepenThisCopy() {
			return DeepenThisCopyProtected() as ISegmentMatrix<T>;
		}

		/// <summary>
		/// Returns a deep copy of the entire <see cref="M:PRIROLOR.Platform.Data.IMatrix.AsVector"/>, enumerating along
		/// the <see cref="M:PRIROLOR.Platform.Data.IMatrix.Layout"/> of this instance.  See <see cref="M:DeepCopy(Slice, Slice)"/> 
		/// for a version of deep copy that conforms to a <see cref="T:PRIROLOR.Platform.Data.Slice"/> of <see cref="M:PRIROLOR.Platform.Data.SegmentMatrix.AsVector"/>
		/// </summary>
		/// <returns>The copy.</returns>
		public new ISegmentMatrix<T> DeepCopy () {
			return DeepCopyProtected () as ISegmentMatrix<T>;
		}

		public new ISegmentMatrix<T> DeepCopy (MatrixLayout layout) {
			return DeepCopyProtected (layout) as ISegmentMatrix<T>;
		}

		/// <summary>
		/// A version of deep copy that subsets the data by the supplied <paramref name="rowSlice"/> and <paramref name="columnSlice"/>.
		/// </summary>
		/// <param name="rowSlice">Row slice.</param>
		/// <param name="columnSlice">Column slice.</param>
		public new ISegmentMatrix<T> DeepCopy (Slice rowSlice, Slice columnSlice) {
			return DeepCopyProtected (rowSlice, columnSlice) as ISegmentMatrix<T>;
		}

		public new ISegmentMatrix<T> DeepCopy (System.Collections.Generic.IList<int> rowIndices, System.Collections.Generic.IList<int> columnIndices)
		{
			return DeepCopyProtected (rowIndices, columnIndices) as ISegmentMatrix<T>;
		}

		/// <summary>
		/// Returns a transpose of the <see cref="M:AsVector"/> matrix, with a <see cref="P:PRIROLOR.Platform.Data.IMatrix.Layout"/> that is the
		/// mirror image of the one this instance has.
		/// </summary>
		/// <returns>The transpose.</returns>
		public new ISegmentMatrix<T> Transpose ()
		{
			return TransposeProtected () as ISegmentMatrix<T>;
		}

		/// <summary>
		/// Reinterprets the data contained in the matrix such that the number of total elements remain the same, but the counts supplied
		/// in <paramref name="rowCount"/> and <paramref name="columnCount"/> are used as the stride for both <see cref="P:RowCount"/> and
		/// <see cref="P:ColumnCount"/>.
		/// </summary>
		/// <param name="rowCount">Row count.</param>
		/// <param name="columnCount">Column count.</param>
		public new ISegmentMatrix<T> Reorganize (int rowCount, int columnCount)
		{
			return ReorganizeProtected (rowCount, columnCount) as ISegmentMatrix<T>;
		}
		#endregion

        #region Interface Methods (ISegmentMatrix<T>)
        #region Deep Copy/Subset Methods
		/// <summary>
		/// Returns a non-contiguous copy of the data contained in this instance where the <paramref name="rowSlice"/> and <paramref name="columnSlice"/> are used
		/// to subset the data returned.
		/// </summary>
		/// <param name="rowSlice">Row slice.</param>
		/// <param name="columnSlice">Column slice.</param>
		/// <param name="segmentIndex">Segment index.</param>
		public IMatrix<T> DeepCopy (Slice rowSlice, Slice columnSlice, int segmentIndex)
		{
			return DeepCopy (rowSlice, columnSlice, segmentIndex, this.Layout);
		}

		/// <summary>
		/// Returns a non-contiguous copy of the data contained in this instance where the <paramref name="rowSlice"/> and <paramref name="columnSlice"/> are used
		/// to subset the data returned.
		/// </summary>
		/// <param name="rowSlice">Row slice.</param>
		/// <param name="columnSlice">Column slice.</param>
		/// <param name="segmentIndex">Segment index.</param>
		/// <param name="layout">Layout of the returned <see cref="T:PRIROLOR.Platform.Data.IMatrix"/></param>
		public IMatrix<T> DeepCopy (Slice rowSlice, Slice columnSlice, int segmentIndex, MatrixLayout layout) 
		{	
			// Output dimensions come from how many indices each slice selects within the current
			// counts.
			int outputRowCount = rowSlice.Length (this.RowCount);
			int outputColCount = columnSlice.Length (this.ColumnCount);

			// The result is a plain Matrix<T> of scalars, one value taken from each selected
			// segment, not a segment matrix.
			var output = new Matrix<T> (outputRowCount, outputColCount, layout);

			var currRow = rowSlice.First (RowCount);
			for (int i = 0; i < outputRowCount; i++) {
				var currCol = columnSlice.First (ColumnCount);
				for (int j = 0; j < outputColCount; j++) {

					var segment = this [currRow, currCol];
					// Every selected cell must hold a segment long enough for segmentIndex; one
					// missing or short cell aborts the whole copy.
					if (segment.Array == null || segmentIndex >= segment.Count) {
						throw new InvalidOperationException (String.Format ("ArraySegment at position [{0},{1}] did not have data at index {2}", currRow, currCol, segmentIndex));
					}
					output [i, j] = segment.Array [segment.Offset + segmentIndex];
					// Row and column cursors advance by the slice strides, while i and j count
					// output positions from zero.
					currCol += columnSlice.Stride;
				}
				currRow += rowSlice.Stride;
			}
			return output;
		}

		/// <summary>
		/// Uses the supplied <paramref name="source"/> to set the data in each non-null <see cref="M:T:System.ArraySegment"/>
		/// subset by the <paramref name="rowSlice"/> and <paramref name="columnSlice"/>.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="rowSlice">Row slice.</param>
		/// <param name="columnSlice">Column slice.</param>
		/// <param name="segmentIndex">Segment index.</param>
		public ISegmentMatrix<T> SetSegment (IMatrix<T> source, Slice rowSlice, Slice columnSlice, int segmentIndex)
		{
			// The source is read from [0,0] onward, so it must be at least as large as the
			// selected region; extra rows or columns are ignored.
			int outputRowCount = rowSlice.Length (this.RowCount);
			int outputColCount = columnSlice.Length (this.ColumnCount);
			if (source.RowCount < outputRowCount || source.ColumnCount < outputColCount) {
				throw new ArgumentException ("Matrix does not have enough rows or columns", "source");
			}

			var currRow = rowSlice.First (RowCount);
			for (int i = 0; i < outputRowCount; i++) {
				var currCol = columnSlice.First (ColumnCount);
				for (int j = 0; j < outputColCount; j++) {
					var segment = this [currRow, currCol];
					if (segment.Array == null || segmentIndex >= segment.Count) {
						throw new InvalidOperationException (String.Format ("ArraySegment at position [{0},{1}] did not have data at index {2}", currRow, currCol, segmentIndex));
					}
					// Values are written straight into the shared arrays, so any other view
					// holding these segments sees the change.
					segment.Array [segment.Offset + segmentIndex] = source [i, j];
					currCol += columnSlice.Stride;
				}
				currRow += rowSlice.Stride;
			}
			return this;
		}

		/// <summary>
		/// Returns a deep copy of an area, subset by the supplied <paramref name="rowSlice"/> and
		/// supplied <paramref name="columnSlice"/>, where each row and column contains an instance
		/// of <see cref="M:T:System.ArraySegment"/> that has a subset of data designated by the
		/// <paramref name="segmentSlice"/>
		/// </summary>
		/// <param name="rowSlice">Row slice.</param>
		/// <param name="columnSlice">Column slice.</param>
		/// <param name="segmentSlice">Segment slice.</param>
		public ISegmentMatrix<T> DeepCopy(Slice rowSlice, Slice columnSlice, Slice segmentSlice) {
			int outputRowCount = rowSlice.Length (this.RowCount);
			int outputColCount = columnSlice.Length (this.ColumnCount);

			// The output keeps this instance's layout and starts with empty cells; cells whose
			// source segment has no array stay empty.
			var output = new SegmentMatrix<T>(new SegmentVector<T> (outputRowCount * outputColCount), outputRowCount, outputColCount, this.Layout);

			var currRow = rowSlice.First (RowCount);
			for (int i = 0; i < outputRowCount; i++) {
				var currCol = columnSlice.First (ColumnCount);
				for (int j = 0; j < outputColCount; j++) {
					var currSegment = this [currRow, currCol];
					if (currSegment.Array != null) {
						// Each cell is sized from its own segment count, so cells of different
						// lengths can produce segments of different lengths.
						int segmentLength = segmentSlice.Length(currSegment.Count);
						T [] segment = new T[segmentLength];
						// A stride of one is a contiguous run, so a single Array.Copy replaces the
						// element loop.
						if (segmentSlice.Stride == 1) {
							Array.Copy(currSegment.Array, currSegment.Offset + segmentSlice.First(currSegment.Count), segment, 0, segmentLength);
						} else {
							int currIndex = 0;
							int currSegmentOffset = segmentSlice.First (currSegment.Count);
							while (currIndex < segmentLength) {
								segment [currIndex] = currSegment.Array [currSegment.Offset + currSegmentOffset];
								currIndex++;
								currSegmentOffset += segmentSlice.Stride;
							}
						}
						// Each output cell wraps its own new array, so the copy shares no storage
						// with this instance.
						output [i,j] = new ArraySegment<T> (segment);
					}
					currCol += columnSlice.Stride;
				}
				currRow += rowSlice.Stride;
			}
			return output;
		} 

		/// <summary>
		/// Returns a deep copy of an area, subset by the supplied <paramref name="rowIndices"/> and
		/// supplied <paramref name="columnIndices"/>, where each row and column contains an instance
		/// of <see cref="M:T:System.ArraySegment"/> that has a subset of data designated by the
		/// <paramref name="segmentSlice"/>
		/// </summary>
		/// <param name="rowIndices">Rows to return.</param>
		/// <param name="columnIndices">Columns to return.</param>
		/// <param name="segmentSlice">Segment slice.</param>
		public ISegmentMatrix<T> DeepCopy(System.Collections.Generic.IList<int> rowIndices, System.Collections.Generic.IList<int> columnIndices, Slice segmentSlice) {

			if (rowIndices == null) {
				throw new ArgumentNullException ("rowIndices");
			}
			if (columnIndices == null) {
				throw new ArgumentNullException ("columnIndices");
			}

			// The output is always row-major, regardless of this instance's layout.
			var output = new SegmentMatrix<T> (rowIndices.Count, columnIndices.Count);

			for (int i = 0; i < rowIndices.Count; i++) {
				// An index equal to RowCount passes this check but is rejected by the indexer that
				// follows; negative indices are also left to that indexer.
				if (rowIndices [i] > this.RowCount) {
					throw new ArgumentOutOfRangeException ("rowIndices");
				}
				for (int j = 0; j < columnIndices.Count; j++) {
					if (columnIndices [j] > this.ColumnCount) {
						throw new ArgumentOutOfRangeException ("columnIndices");
					}
					var currSegment = this [rowIndices [i], columnIndices [j]];
					// Cells with no array are skipped and stay empty in the output.
					if (currSegment.Array != null) {
						int segmentLength = segmentSlice.Length (currSegment.Count);
						T[] segment = new T[segmentLength];
						if (segmentSlice.Stride == 1) {
							Array.Copy(currSegment.Array, currSegment.Offset + segmentSlice.First(currSegment.Count), segment, 0, segmentLength);
						} else {
							int currIndex = 0;
							int currSegmentOffset = segmentSlice.First (currSegment.Count);
							while (currIndex < segmentLength) {
								segment [currIndex] = currSegment.Array [currSegment.Offset + currSegmentOffset];
								currIndex++;
								currSegmentOffset += segmentSlice.Stride;
							}
						}
						output [i, j] = new ArraySegment<T> (segment);
					}
				}
			}
			return output;
		}

		/// <summary>
		/// Under the assumption that each <see cref="M:T:System.ArraySegment"/> not null in this instand
		/// has the same length (number of elements) create a new <see cref="T:ISegmentMatrix`1"/> that conforms
		/// to the supplied inputs where all the individual <see cref="M:T:System.ArraySegment"/> are references
		/// to instances in this instance.
		/// </summary>
		/// <param name="rowSlice">Row slice.</param>
		/// <param name="columnSlice">Column slice.</param>
		/// <param name="segmentRange">Segment range.</param>
		public ISegmentMatrix<T> AlmostShallowCopy(Slice rowSlice, Slice columnSlice, Range segmentRange) {

			// Each output cell points into the same array as the source cell, so only the segment
			// bounds differ and writes show in both matrices.
			var output = new SegmentMatrix<T> (rowSlice.Length (RowCount), columnSlice.Length (ColumnCount));

			int outputRow = 0;
			int currRow = rowSlice.First (RowCount);
			while (outputRow < output.RowCount) {
				int outputColumn = 0;
				int currColumn = columnSlice.First (ColumnCount);
				while (outputColumn < output.ColumnCount) {
					var currSegment = this [currRow,currColumn];
					// The range is resolved against each cell's own count, so segments of
					// differing lengths each get their own offset and length. Cells with no array
					// stay empty.
					if (currSegment.Array != null)
						output [outputRow, outputColumn] = new ArraySegment<T> (currSegment.Array, currSegment.Offset + segmentRange.First (currSegment.Count), segmentRange.Length (currSegment.Count));
					outputColumn++;
					currColumn += columnSlice.Stride;
				}
				outputRow++;
				currRow += rowSlice.Stride;
			}
			return output;
		}

		/// <summary>
		/// Returns a vector when using a <see cref="T:PRIROLOR.Platform.Data.Slice"/> as row indexer, and specific column indexer
		/// </summary>
		/// <param name="rowSlice">Row slice.</param>
		/// <param name="column">Column.</param>
		public ISegmentVector<T> this [Slice rowSlice, int column] {
			get { 
				// Stepping one row in row-major order moves ColumnCount cells in the flat vector;
				// in column-major order it moves one cell, so the slice stride is left as given.
				int stride = rowSlice.Stride;
				if (Layout == MatrixLayout.RowMajor) {
					// For example, with 4 columns in row-major order, a row stride of 2 becomes a
					// vector stride of 8.
					stride *= ColumnCount;
				} 
				// The start index is the flat position of the first selected row in the given
				// column, so the returned vector walks down that column.
				int i = VectorIndex (rowSlice.First (RowCount), column);
				Slice newSlice = new Slice (i, rowSlice.Length (RowCount), stride);
				return AsVector [newSlice];
			}
		}

		/// <summary>
		/// Returns a vector when using a <see cref="PRIROLOR.Platform.Data.Slice"/> as column indexer, and specific row indexer
		/// </summary>
		/// <param name="row">Row.</param>
		/// <param name="columnSlice">Column slice.</param>
		public ISegmentVector<T> this [int row, Slice columnSlice] {
			get { 
				// Stepping one column in column-major order moves RowCount cells in the flat
				// vector; in row-major order it moves one cell.
				int stride = columnSlice.Stride;
				if (Layout == MatrixLayout.ColumnMajor) {
					stride *= RowCount;
				}
				// The start index is the flat position of the first selected column in the given
				// row, so the returned vector walks along that row.
				int i = VectorIndex (row, columnSlice.First (ColumnCount));
				Slice newSlice = new Slice (i, columnSlice.Length (ColumnCount), stride);
				return AsVector [newSlice];
			}
		}
        #endregion

        #region Get Methods
		/// <summary>
		/// Retrieves a value from the specified <paramref name="row"/>, <paramref name="column"/>, and <paramref name="segmentIndex"/>.
		/// The <see cref="T:System.ArraySegment"/> at the <paramref name="row"/>, and <paramref name="column"/> must contain the <paramref name="segmentIndex"/>.
		/// </summary>
		/// 
		/// <remarks>This indexer is used for convenience only, and is not technically cheaper (or more efficient) to set and get individual
		/// values.  If a  need to perform repetitive calculations on a <see cref="T:System.ArraySegment"/>, it would be better to call
		/// <see cref="P:this[int, int]"/> then perform the calculation on the array.
		/// </remarks>
		/// <param name="row">Row index of the <see cref="T:System.ArraySegment"/>.</param>
		/// <param name="column">Column index of the <see cref="T:System.ArraySegment"/>.</param>
		/// <param name="segmentIndex">Segment index.</param>
		public T this [int row, int column, int segmentIndex] {
			get { 
				// Row and column are range-checked by the two-argument indexer before the segment
				// index is tested.
				var segment = this [row, column];
				if (segmentIndex < 0 || segmentIndex >= segment.Count) {
					throw new ArgumentOutOfRangeException ("segmentIndex", "The segment index must be non-negative and less than the number of elements in the ArraySegment");
				}
				return segment.Array [segment.Offset + segmentIndex];
			} 

			set { 
				var segment = this [row, column];
				if (segmentIndex < 0 || segmentIndex >= segment.Count) {
					throw new ArgumentOutOfRangeException ("segmentIndex", "The segment index must be non-negative and less than the number of elements in the ArraySegment");
				}
				segment.Array [segment.Offset + segmentIndex] = value;
			} 
		}

		/// <summary>
		/// Returns a vector of the specified <paramref name="row"/>
		/// </summary>
		/// <param name="row">Row.</param>
		public ISegmentVector<T> GetRow(int row) {
			return this [row, Slice.All];
		}
        
		/// <summary>
		/// Returns a vector of the specified <paramref name="column"/>
		/// </summary>
		/// <param name="column">Column.</param>
        public ISegmentVector<T> GetColumn(int column) {
            return this[ Slice.All, column];
        }
        #endregion

        #region Diagonal Methods
		/// <summary>
		/// Returns a vector with elements along the diagonal line
		/// </summary>
		public ISegmentVector<T> Diagonal() {
			// In row-major order element [k,k] sits at k*ColumnCount+k, so consecutive diagonal
			// cells are ColumnCount+1 apart; for example a 3x4 row-major matrix takes vector
			// indices 0, 5 and 10.
			int stride = (Layout == MatrixLayout.RowMajor) ? ColumnCount + 1: RowCount + 1;
			// The slice starts at zero and steps by the stride, so the diagonal always begins at
			// cell [0,0].
			return AsVector[new Slice(0, Math.Min(RowCount, ColumnCount), stride)];
		}
        #endregion
        #region Apply Methods

		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance,
		/// setting the output of the operation into the <paramref name="result"/>.
		/// </summary>
		/// <remarks>If <paramref name="result"/> is null, a new output <see cref="T:ISegmentMatrix"/> will be created with the
		/// same row/column counts as this instance. If it has fewer rows or columns than this instance, an
		/// <see cref="T:System.InvalidOperationException"/> is thrown.</remarks>
		/// <returns>The result matrix.</returns>
		/// <param name="function">Function.</param>
		/// <param name="result">Result.</param>
		public ISegmentMatrix<TOut> Apply<TOut>(IppFunction<T, TOut> function, ISegmentMatrix<TOut> result) {

			// A missing result is created row-major at this instance's size; a larger result is
			// allowed and only its top-left block is written.
			if (result == null) {
				result = new SegmentMatrix<TOut> (RowCount, ColumnCount);
			} else if (result.RowCount < RowCount || result.ColumnCount < ColumnCount) {
				throw new InvalidOperationException ("result does not contain enough rows and/or columns");
			}

			for (int i = 0; i < RowCount; i++) {
				for (int j = 0; j < ColumnCount; j++) {
					var input = this [i, j];
					var output = result [i, j];
					// Empty result cells get a new array the length of the matching input segment;
					// existing cells are written in place.
					if (output.Array == null) {
						output = new ArraySegment<TOut> (new TOut[input.Count]);
						result [i, j] = output;
					}
					// The function processes input.Count elements, so an existing output segment
					// must hold at least that many.
					function.Invoke (input, output, input.Count);
				}
			}
			return result;
		}

		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance
		/// against the supplied <paramref name="input2"/>, setting the output of the operation into the <paramref name="result"/>.
		/// </summary>
		/// 
		/// <remarks>If <paramref name="result"/> is null, a new output <see cref="T:ISegmentMatrix"/> will be created with the
		/// same row/column counts as this instance. If it has fewer rows or columns than this instance, an
		/// <see cref="T:System.InvalidOperationException"/> is thrown.</remarks>
		public ISegmentMatrix<TOut> Apply<T2, TOut>(IppFunction<T, T2, TOut> function, ISegmentMatrix<T2> input2, ISegmentMatrix<TOut> result) {
			if (input2 == null) {
				throw new ArgumentNullException ("input2");
			}

			// input2 may be larger than this instance; only its top-left block is read.
			if (input2.RowCount < RowCount || input2.ColumnCount < ColumnCount) {
				throw new InvalidOperationException ("input2 does not contain enough rows and/or columns");
			}

			if (result == null) {
				result = new SegmentMatrix<TOut> (RowCount, ColumnCount);
			} else if (result.RowCount < RowCount || result.ColumnCount < ColumnCount) {
				throw new InvalidOperationException ("result does not contain enough rows and/or columns");
			}

			for (int i = 0; i < RowCount; i++) {
				for (int j = 0; j < ColumnCount; j++) {
					var input1 = this [i, j];
					var output = result [i, j];
					if (output.Array == null) {
						output = new ArraySegment<TOut> (new TOut[input1.Count]);
						result [i, j] = output;
					}
					// The element count is taken from the first input, so each input2 segment must
					// hold at least as many elements.
					function.Invoke (input1, input2[i, j], output, input1.Count);
				}
			}
			return result;
		}

		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance
		/// against the <paramref name="input2"/>, setting the output of the operation into the <paramref name="result"/>.
		/// </summary>
		/// 
		/// <remarks>If <paramref name="result"/> is null, a new output <see cref="T:ISegmentMatrix"/> will be created with the
		/// same row/column counts as this instance. If it has fewer rows or columns than this instance, an
		/// <see cref="T:System.InvalidOperationException"/> is thrown.</remarks>
		/// <returns>The result matrix.</returns>
		/// <param name="function">Function.</param>
		/// <param name="input2">Input2.</param>
		/// <param name="result">Result.</param>
		public ISegmentMatrix<TOut> Apply<T2, TOut>(IppCFunction<T, T2, TOut> function,T2 input2, ISegmentMatrix<TOut> result) {
			if (result == null) {
				result = new SegmentMatrix<TOut> (RowCount, ColumnCount);
			} else if (result.RowCount < RowCount || result.ColumnCount < ColumnCount) {
				throw new InvalidOperationException ("result does not contain enough rows and/or columns");
			}

			for (int i = 0; i < RowCount; i++) {
				for (int j = 0; j < ColumnCount; j++) {
					var input1 = this [i, j];
					var output = result [i, j];
					if (output.Array == null) {
						output = new ArraySegment<TOut> (new TOut[input1.Count]);
						result [i, j] = output;
					}
					// The same scalar input2 is used for every cell.
					function.Invoke (input1, input2, output, input1.Count);
				}
			}
			return result;
		}

		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance,
		/// returning the results in a new <see cref="T:ISegmentMatrix"/>.
		/// </summary>
		/// <returns>The result matrix.</returns>
		/// <param name="function">Function.</param>
		public ISegmentMatrix<T> Apply(IppFunction<T, T> function) {
			// The typed default picks the overload that takes a result, and passing null makes it
			// build a new matrix.
			return Apply(function, default(ISegmentMatrix<T>));
		}

		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance
		/// against the supplied <paramref name="input2"/>, returning the results in a new <see cref="T:ISegmentMatrix"/>.
		/// </summary>
		/// <returns>The result matrix.</returns>
		/// <param name="function">Function.</param>
		/// <param name="input2">Input2.</param>
		public ISegmentMatrix<T> Apply<T2>(IppFunction<T, T2, T> function, ISegmentMatrix<T2> input2) {
			return Apply(function, input2, default(ISegmentMatrix<T>));
		}

		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance
		/// against the <paramref name="input2"/>, returning the results in a new <see cref="T:ISegmentMatrix"/>.
		/// </summary>
		/// <returns>The result matrix.</returns>
		/// <param name="function">Function.</param>
		/// <param name="input2">Input2.</param>
		public ISegmentMatrix<T> Apply<T2>(IppCFunction<T, T2, T> function, T2 input2) {
			return Apply(function, input2, default(ISegmentMatrix<T>));
		}
        #endregion

        #region Transform Methods
		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance
		/// overwriting the data with the result of the operation.
		/// </summary>
		/// <param name="function">Function.</param>
		public ISegmentMatrix<T> Transform(Ipp_IFunction<T> function) {
            // The function runs over the flat vector, so every cell is changed in place in the
            // storage this instance shares.
            AsVector.Transform(function);
			return this;
		}

		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance,
		/// overwriting the data with the result of the operation.
		/// </summary>
		/// <param name="function">Function.</param>
		/// <param name="input2">Input2.</param>
		public ISegmentMatrix<T> Transform<T2>(Ipp_IFunction<T2, T> function, ISegmentMatrix<T2> input2) {

			if (input2 == null) {
				throw new ArgumentNullException ("input2");
			}

			if (input2.RowCount < RowCount || input2.ColumnCount < ColumnCount) {
				throw new InvalidOperationException ("input2 does not contain enough rows and/or columns");
			}

			for (int i = 0; i < RowCount; i++) {
				for (int j = 0; j < ColumnCount; j++) {
					var input1 = this [i, j];
					// input2 comes first and this instance's segment second, since the function
					// writes its result into the second argument.
					function.Invoke (input2 [i, j], input1, input1.Count);
				}
			}
			return this;
		}

		/// <summary>
		/// Applies the supplied <paramref name="function"/> to each <see cref="T:System.ArraySegment"/> contained in this instance,
		/// overwriting the data with the result of the operation.
		/// </summary>
		/// <param name="function">Function.</param>
		/// <param name="input2">Input2.</param>
		public ISegmentMatrix<T> Transform<T2>(IppC_IFunction<T2, T> function, T2 input2) {
            // The scalar input2 is applied to every cell of the flat vector in place.
            AsVector.Transform (function, input2);
            return this;
		}
#endregion
        #endregion

        #region Protected Convenience Methods
		/// <summary>
		/// The new matrix wraps the same vector, so it shares every segment with this instance.
		/// </summary>
		protected override IMatrix ShallowCopyProtected() {
			return new SegmentMatrix<T> (AsVector, RowCount, ColumnCount, Layout);
		}

		protected override IMatrix DeepenThisCopyProtected() {
			// The data is deepened in place, so this instance stops sharing its storage and is
			// returned itself.
			AsVector.DeepenThisCopy ();
			return this;
		}
            
		protected override IMatrix DeepCopyProtected () {
			return new SegmentMatrix<T> (AsVector.DeepCopy (), RowCount, ColumnCount, Layout);
		}

		protected override IMatrix DeepCopyProtected (MatrixLayout layout) {
			// With the same layout, the flat vector can be deep-copied as a whole.
			if (layout == Layout) {
				return DeepCopyProtected ();
			}
			// With a different layout, cells are copied one at a time by row and column so each
			// lands in the right flat position.
			var newMatrix = new SegmentMatrix<T> (RowCount, ColumnCount, layout);

			for (int i = 0; i < RowCount; i++) {
				for (int j = 0; j < ColumnCount; j++) {
					var segment = this [i, j];
					// Cells with no array stay empty.
					if (segment.Array != null) {
						var newSegmentArray = new T[segment.Count];
						// Each cell is copied into a fresh array starting at zero, so the new segments
						// share nothing with the old ones.
						Array.Copy (segment.Array, segment.Offset, newSegmentArray, 0, segment.Count);
						newMatrix [i, j] = new ArraySegment<T> (newSegmentArray);
					}
				}
			}
			return newMatrix;
		}

		protected override IMatrix DeepCopyProtected (Slice rowSlice, Slice columnSlice) {

			// The subset is always created row-major.
			var newMatrix = new SegmentMatrix<T> (rowSlice.Length (RowCount), columnSlice.Length (ColumnCount));

			int currRow = rowSlice.First (RowCount);
			for (int i = 0; i < newMatrix.RowCount; i++) {
				int currCol = columnSlice.First (ColumnCount);
				for (int j = 0; j < newMatrix.ColumnCount; j++) {
					var segment = this [currRow, currCol];
					if (segment.Array != null) {
						var newSegmentArray = new T[segment.Count];
						Array.Copy (segment.Array, segment.Offset, newSegmentArray, 0, segment.Count);
						newMatrix [i, j] = new ArraySegment<T> (newSegmentArray);
					}
					currCol += columnSlice.Stride;
				}
				currRow += rowSlice.Stride;
			}
			return newMatrix;
		}

		protected override IMatrix DeepCopyProtected (System.Collections.Generic.IList<int> rowIndices, System.Collections.Generic.IList<int> columnIndices) {
			if (rowIndices == null) {
				throw new ArgumentNullException ("rowIndices");
			}
			if (columnIndices == null) {
				throw new ArgumentNullException ("columnIndices");
			}

			var matrix = new SegmentMatrix<T> (rowIndices.Count, columnIndices.Count);

			for (int i = 0; i < rowIndices.Count; i++) {
				if (rowIndices [i] > this.RowCount) {
					throw new ArgumentOutOfRangeException ("rowIndices");
				}
				for (int j = 0; j < columnIndices.Count; j++) {
					if (columnIndices [j] > this.ColumnCount) {
						throw new ArgumentOutOfRangeException ("columnIndices");
					}
					var segment = this [rowIndices [i], columnIndices [j]];
					if (segment.Array != null) {
						var newSegmentArray = new T[segment.Count];
						Array.Copy (segment.Array, segment.Offset, newSegmentArray, 0, segment.Count);
						matrix [i, j] = new ArraySegment<T> (newSegmentArray);
					}
				}
			}
			return matrix;
		}

		public ISegmentMatrix<T> DeepCopyProtected (ISegmentMatrix<T> segmentMatrix, int [] rowindices, int [] columnIndices)
		{

			// Output size is the source counts minus the number of excluded indices, so duplicate
			// entries in either array would make it too small.
			var output = new SegmentMatrix<T> (segmentMatrix.RowCount - rowindices.Length, segmentMatrix.ColumnCount - columnIndices.Length);

			int currRow = 0;
			int currCol = 0;
			for (int i = 0; i < this.RowCount; i++) {
				// Rows are walked over this instance while the output size came from
				// segmentMatrix, so both are expected to have the same counts.
				if (!rowindices.Contains (i)) {
					currCol = 0;
					for (int j = 0; j < this.ColumnCount; j++) {
						if (!columnIndices.Contains (j)) {
							var segment = this [i, j];
							// The output column advances only for kept columns, packing the kept
							// cells to the left; a cell with no array stays empty.
							if (segment.Array != null) {
								var newSegmentArray = new T[segment.Count];
								Array.Copy (segment.Array, segment.Offset, newSegmentArray, 0, segment.Count);
								output [currRow, currCol] = new ArraySegment<T> (newSegmentArray);
							}
							currCol++;
						}
					}
					currRow++;
				}
			}
			return output;
		}

		/// <summary>
		/// No data is copied: swapping the counts and flipping the layout makes the same flat
		/// vector read as the transpose, because cell [j,i] of the new view maps to the flat index
		/// of cell [i,j] in this one.
		/// </summary>
		protected override IMatrix TransposeProtected ()
		{
			if (Layout == MatrixLayout.RowMajor) {
				// The result shares AsVector with this instance, so writes to either show in both.
				return new SegmentMatrix<T> (AsVector, ColumnCount, RowCount, MatrixLayout.ColumnMajor);
			} else {
				return new SegmentMatrix<T> (AsVector, ColumnCount, RowCount, MatrixLayout.RowMajor);
			}
		}

		/// <summary>
		/// The same flat cells are reread in the current layout with new counts;
		/// rowCount*columnCount must not exceed the current cell count, and the constructor slices
		/// the vector to that product.
		/// </summary>
		protected override IMatrix ReorganizeProtected (int rowCount, int columnCount)
		{
			// The result shares AsVector with this instance rather than copying it.
			return new SegmentMatrix<T> (AsVector, rowCount, columnCount, Layout);
		}
        #endregion
    }
}

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Interface to a matrix that could contain more than Integer.MaxValue elements.  The
	/// columnsize must be within Integer.MaxValue of the row size.  The number of Rows can't
	/// be larger than Integer.MaxValue
	/// </summary>
	public interface ILargeMatrixDouble
	{
		/// <summary>
		/// The row and column indices are both int, even though the element count can exceed the
		/// int range.
		/// </summary>
		double this[int row, int column] { get; set; }
	}
}

using System.Runtime.InteropServices;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Sense of the direction
	/// </summary>
	[ComVisible( false )]
	public enum DofSense
	{
		None = 0,
		Plus = 1,
		Minus = 2,
		/// <summary>
		/// Upper bound for range checks; None (0) marks a sense that has not been set.
		/// </summary>
		Last = Minus
	}
}

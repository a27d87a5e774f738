using System.Runtime.InteropServices;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Direction types used by applications
	/// </summary>
	[ComVisible( false )]
	public enum DofDirection
	{
		/// <summary>
		/// Sits outside the numbered range Scalar..RZ, and its values differ from those of
		/// Direction, so do not cast between the two enums.
		/// </summary>
		None = -1,
		/// <summary>
		/// Miscellaneous
		/// </summary>
		Scalar = 0,
		/// <summary>
		/// X-direction (lateral)
		/// </summary>
		X = 1,
		/// <summary>
		/// Y-direction (longitudinal)
		/// </summary>
		Y = 2,
		/// <summary>
		/// Z-direction (vertical)
		/// </summary>
		Z = 3,
		/// <summary>
		/// Roll
		/// </summary>
		RX = 4,
		/// <summary>
		/// Pitch
		/// </summary>
		RY = 5,
		/// <summary>
		/// Yaw
		/// </summary>
		RZ = 6,
		/// <summary>
		/// Upper bound for loops or range checks over the real directions.
		/// </summary>
		Last = RZ
	}
}

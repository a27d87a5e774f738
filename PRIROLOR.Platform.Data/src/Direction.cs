namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Direction types used in vibration testing
	/// </summary>	
	public enum Direction
	{
		/// <summary>
		/// X-direction (lateral)
		/// </summary>
		X = 0,
		/// <summary>
		/// Y-direction (longitudinal)
		/// </summary>
		Y = 1,
		/// <summary>
		/// Z-direction (vertical)
		/// </summary>
		Z = 2,
		/// <summary>
		/// Roll
		/// </summary>
		RX = 3,
		/// <summary>
		/// Pitch
		/// </summary>
		RY = 4,
		/// <summary>
		/// Yaw
		/// </summary>
		RZ = 5,
		/// <summary>
		/// Miscellaneous
		/// </summary>
		Scalar = 6,

	}
}

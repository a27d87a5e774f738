namespace PRIROLOR.Platform.Data
{
	using System;

	/// <summary>
	/// Provides access to DOF-specific definitions and functions
	/// </summary>
	public static class DofExtension
	{
		/// <summary>
		/// Defines that a configuration file contains no information about a node
		/// </summary>
		public const int UndefinedNode = -1;

		/// <summary>
		/// Defines that a Measurement has not Component ID
		/// </summary>
		public const string ComponentIdNone = "NONE";

		/// <summary>
		/// Gets a text representation of a DOF direction
		/// </summary>
		/// <param name="direction">The direction to represent as text</param>
		public static string ToText(this DofDirection direction)
		{
			switch (direction)
			{
				case DofDirection.X:
					return "X";
				case DofDirection.Y:
					return "Y";
				case DofDirection.Z:
					return "Z";
				case DofDirection.RX:
					return "RX";
				case DofDirection.RY:
					return "RY";
				case DofDirection.RZ:
					return "RZ";
				case DofDirection.Scalar:
				default:
					return String.Empty;
			}
		}

		/// <summary>
		/// Parses a text string and gets the equivalent element from an enumeration of Dof directions
		/// </summary>
		/// <param name="directionText">The string to parse</param>
		/// <returns>An element of Dof direction that corresponds to the text string</returns>
		public static DofDirection ParseDirection(string directionText)
		{
			if (directionText == null) throw new ArgumentNullException("ParseDirection");

			// An empty string maps to Scalar, so it round-trips with ToText, which writes Scalar
			// as an empty string.
			if (directionText.Length == 0)
				return DofDirection.Scalar;

			// The rotations must be tested before the single letters because "RX", "RY" and "RZ"
			// also contain X, Y or Z.
			if (directionText.IndexOf("RX") >= 0)
				return DofDirection.RX;

			if (directionText.IndexOf("RY") >= 0)
				return DofDirection.RY;

			if (directionText.IndexOf("RZ") >= 0)
				return DofDirection.RZ;

			// This is a substring search, so text with a sign or other characters around the
			// letter, such as "+X", still parses. Text with no known letter falls through to
			// Scalar.
			if (directionText.IndexOf('X') >= 0)
				return DofDirection.X;

			if (directionText.IndexOf('Y') >= 0)
				return DofDirection.Y;

			if (directionText.IndexOf('Z') >= 0)
				return DofDirection.Z;

			return DofDirection.Scalar;
		}

		/// <summary>
		/// Gets a text representation of a DOF sense
		/// </summary>
		/// <param name="sense">The sense to represent as text</param>
		public static string ToText(this DofSense sense)
		{
			switch (sense)
			{
				case DofSense.Plus:
					return "+";
				case DofSense.Minus:
					return "-";
				case DofSense.None:
					return String.Empty;
				default:
					return "";
			}
		}

		/// <summary>
		/// Parses a text string and gets the equivalent element from an enumeration of Dof senses
		/// </summary>
		/// <param name="senseText">The string to parse</param>
		/// <returns>An element of Dof sense that corresponds to the text string</returns>
		public static DofSense ParseSense(string senseText)
		{
			if (senseText == null) throw new ArgumentNullException("ParseSense");

			if (senseText.Length == 0)
				return DofSense.None;

			// Plus is tested first, so text holding both signs parses as Plus. An empty string or
			// text with neither sign gives None, matching ToText's empty string for None.
			if (senseText.IndexOf('+') >= 0)
				return DofSense.Plus;

			if (senseText.IndexOf('-') >= 0)
				return DofSense.Minus;

			return DofSense.None;
		}
	}
}

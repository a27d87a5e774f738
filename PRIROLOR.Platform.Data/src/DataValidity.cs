/*
 * Flags marking problems with data; several can be combined in one value, and zero (Valid) means
 * none of them is set.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member '<member>'
namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Defines data validity that need to defined during operation
	/// </summary>
	[ComVisible( false )]
	[Flags]
	public enum DataValidity
	{
		Valid = 0,
		Unknown = 1 << 0,
		Clipped = 1 << 1,
		Settling = 1 << 2,
		Invalid = 1 << 3,
		Overrun = 1 << 4,
		SyncFailure = 1 << 5,
		ChannelCalibrationFailure = 1 << 6,
		/// <summary>
		/// Any holds all seven problem bits, so (value &amp; Any) != 0 detects any problem at all.
		/// </summary>
		Any = Unknown | Clipped | Settling | Invalid | Overrun | SyncFailure |
		ChannelCalibrationFailure


	}
}

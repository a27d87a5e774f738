using System.Runtime.InteropServices;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Type of channel used by vibration test applications
	/// </summary>
	[ComVisible( false )]
	public enum ChannelType
	{
		/// <summary>
		/// Unknown type
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Auxilary input used to monitor auxilary excitation sources like hammers or guns
		/// </summary>
		AuxInput = 1,
		/// <summary>
		/// Auxilary Output used for triggering or monitoring signal
		/// </summary>
		AuxOutput = 2,
		/// <summary>
		/// Input channel which connects a transducer that monitors a result of the excitation.
		/// </summary>
		Input = 3,
		/// <summary>
		/// Output channel that can be drive an excitation source like a shaker
		/// </summary>
		Output = 4,
		/// <summary>
		/// A virtual output channel that can only generate sine waves and is more accurate than a 
		/// normal output channel when only generating sine waves.
		/// </summary>
		Generator = 5,
		/// <summary>
		/// A virtual output channel that can only generate sine waves and is more accurate than a 
		/// normal output channel when only generating sine waves.  It supports chirp integration
		/// </summary>
		CicGenerator = 6,
		/// <summary>
		/// A throw away channel that represents a digital input.
		/// </summary>
		Marker = 7
	}
}

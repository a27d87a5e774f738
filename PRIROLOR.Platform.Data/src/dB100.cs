namespace PRIROLOR.Platform.Data
{
	using System;
	
	/// <summary>
	/// Defines a 100 times the value of the decibel level relative to 20 µPa
	/// </summary>
	public struct dB100
	{
		const double reference = 20E-06;
		
		short m_value;

		/// <summary>
		/// Initializes a new instance of the dB100 struct
		/// </summary>
		/// <param name="value">A decibel level</param>		
		public dB100(short value)
		{
			m_value = value;
		}

		/// <summary>
		/// Gets the raw value of the decibel level
		/// </summary>
		public short RawValue
		{
			get { return m_value; }
		}

		/// <summary>
		/// Gets the decibel level
		/// </summary>
		public float Value
		{
			get { return ((float)m_value) / 100f; }
		}
		
		/// <summary>
		/// Creates a new instance of the dB100 struct
		/// </summary>
		/// <param name="value">A decibel level</param>
		public static dB100 FromDouble(double value)
		{
			// The cast drops the fraction rather than rounding, and only levels from -327.68 to
			// 327.67 dB fit in a short.
			return new dB100((short)(value * 100));
		}

		/// <summary>
		/// Converts the dB value to Pascal
		/// </summary>
		/// <returns>The dB value in Pascal</returns>
		public double ToPascal()
		{
			// The stored value is hundredths of a decibel, so dividing by 2000 applies both the
			// /100 and the /20 of p = ref·10^(dB/20). For example, 9400 (94 dB) gives about 1.0
			// Pa.
			return reference * Math.Pow(10, m_value / 2000D);
		}

		/// <summary>
		/// Creates a new instance of the dB100 struct
		/// </summary>
		/// <param name="pascal">A value in Pascal</param>
		public static dB100 FromPascal(double pascal)
		{
			// The pressure must be positive for the logarithm. The result is truncated toward
			// zero, like FromDouble.
			return new dB100((short)(2000 * Math.Log10(pascal / reference)));
		}

	}
}

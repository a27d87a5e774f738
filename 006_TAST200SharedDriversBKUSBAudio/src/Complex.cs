using System;

namespace TAST200.Shared.Drivers.BK.USBAudio
{
	/// <summary>
	/// Holds a real and imaginary pair; here it is used to turn cross-spectra into a phase.
	/// </summary>
	public class Complex
	{
		public double Real;
		public double Imag;

		public Complex(double real, double imag)
		{
			Real = real;
			Imag = imag;
		}

		public double PhaseDegrees()
		{
			return 57.29577951308232 * Phase();		// 180.0/pi;
		}

		public double Phase()
		{
			// Atan of the ratio gives only -90 to +90 degrees, so opposite quadrants give the same
			// phase.
			return Math.Atan(Imag / Real);
		}

		public double Magnitude()
		{
			return Math.Sqrt(Math.Pow(Real, 2) + Math.Pow(Imag, 2));
		}
	}
}

/*
 * Holds one complex value as mutable real and imaginary parts, and gives its magnitude and its
 * phase in radians or degrees.
 */
using System;

namespace TAST200.Shared.Drivers.BK.USBAudio
{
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
			// Atan2 keeps the quadrant, -180 to +180 degrees.
			return Math.Atan2(Imag, Real);
		}

		public double Magnitude()
		{
			return Math.Sqrt(Math.Pow(Real, 2) + Math.Pow(Imag, 2));
		}
	}
}

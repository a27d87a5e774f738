namespace PRIROLOR.Platform.Data
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// A double-precision complex number. It is passed by pointer to IPP (Ipp64fc) and LAPACK
	/// (complex*16) as a pair of doubles, real part first, so its layout must stay as declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Complex
	{
		public double Real;
		public double Imag;

		public static readonly Complex Zero = new Complex(0, 0);
		public static readonly Complex NaN = new Complex(double.NaN, double.NaN);

		public Complex(double real)
		{
			Real = real;
			Imag = 0;
		}

		public Complex(double real, double imag)
		{
			Real = real;
			Imag = imag;
		}

		public static bool IsNaN(Complex value)
		{
			return double.IsNaN(value.Real) || double.IsNaN(value.Imag);
		}

		public Complex Conjugate
		{
			get { return new Complex(Real, -Imag); }
		}

		public static implicit operator Complex(double value)
		{
			return new Complex(value);
		}

		public static Complex operator -(Complex value)
		{
			return new Complex(-value.Real, -value.Imag);
		}

		public static Complex operator +(Complex a, Complex b)
		{
			return new Complex(a.Real + b.Real, a.Imag + b.Imag);
		}

		public static Complex operator -(Complex a, Complex b)
		{
			return new Complex(a.Real - b.Real, a.Imag - b.Imag);
		}

		public static Complex operator *(Complex a, Complex b)
		{
			return new Complex(a.Real * b.Real - a.Imag * b.Imag, a.Real * b.Imag + a.Imag * b.Real);
		}

		public static Complex operator /(Complex a, Complex b)
		{
			double d = b.Real * b.Real + b.Imag * b.Imag;
			return new Complex((a.Real * b.Real + a.Imag * b.Imag) / d, (a.Imag * b.Real - a.Real * b.Imag) / d);
		}

		/// <summary>
		/// Exact comparison of both parts.
		/// </summary>
		public static bool operator ==(Complex a, Complex b)
		{
			return a.Real == b.Real && a.Imag == b.Imag;
		}

		public static bool operator !=(Complex a, Complex b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return obj is Complex && this == (Complex)obj;
		}

		public override int GetHashCode()
		{
			return Real.GetHashCode() ^ Imag.GetHashCode();
		}
	}

	/// <summary>
	/// A single-precision complex number, passed to IPP as Ipp32fc: two floats, real part first.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ComplexSingle
	{
		public float Real;
		public float Imag;

		public static readonly ComplexSingle Zero = new ComplexSingle(0);

		public ComplexSingle(float real)
		{
			Real = real;
			Imag = 0;
		}

		public ComplexSingle Conjugate
		{
			get { return new ComplexSingle { Real = Real, Imag = -Imag }; }
		}

		public static implicit operator ComplexSingle(float value)
		{
			return new ComplexSingle(value);
		}

		public static ComplexSingle operator -(ComplexSingle value)
		{
			return new ComplexSingle { Real = -value.Real, Imag = -value.Imag };
		}

		public static bool operator ==(ComplexSingle a, ComplexSingle b)
		{
			return a.Real == b.Real && a.Imag == b.Imag;
		}

		public static bool operator !=(ComplexSingle a, ComplexSingle b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return obj is ComplexSingle && this == (ComplexSingle)obj;
		}

		public override int GetHashCode()
		{
			return Real.GetHashCode() ^ Imag.GetHashCode();
		}
	}

	/// <summary>
	/// A pole of a transfer function, held as its complex location.
	/// </summary>
	public struct Pole
	{
		public Complex Complex;
	}
}

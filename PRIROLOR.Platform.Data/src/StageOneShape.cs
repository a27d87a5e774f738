/*
 * Holds one mode shape with its pole, participation values and model settings, and converts it to
 * and from a semicolon-separated text record. ToPersistedString writes a version token, eighteen
 * scalar fields in a fixed order, then three length-prefixed lists of complex values, each value
 * stored as a real token followed by an imaginary token. The parsing constructor reads the tokens
 * back by position in that same order. Both directions use the invariant culture, so decimal
 * points and booleans round-trip whatever the thread's locale is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Threading;

namespace PRIROLOR.Platform.Data
{
    public class StageOneShape
    {
        /// <summary>
        /// Only Pole.Complex is written to and read back from the text record.
        /// </summary>
        public Pole Pole;
        public IList<Complex> Participation1;
        public bool IsComplexConjugate;
        public double MinimumFrequencyForPoleCalculation;
        public double MaximumFrequencyForPoleCalculation;
        public int ModelIteration;
        public int LeftModelOrder;
        public int RightModelOrder;
        public int MaximumLeftModelOrder;
        public int MaximumRightModelOrder;
        public int VirtualDOFs;
        public int MaximumVirtualDOFs;
        public StabilityLevel StabilityLevel;
        public double Complexity;
        public double ParticipationComplexity;
        public IList<Complex> ShapeData;
        public bool Selected;
        public int ClusterDensity;
        public Guid ModeID;
        /// <summary>
        /// Conjugate is not part of the text record, so an instance built from text leaves it
        /// unset.
        /// </summary>
        public StageOneShape Conjugate;
        public IList<Complex> Participation2;

        /// <summary>
        /// Starts with empty lists and StabilityLevel.None, so the parsing constructor can append
        /// to the lists without checking them first.
        /// </summary>
        public StageOneShape()
        {
            this.Participation1 = new List<Complex>();
            this.Participation2 = new List<Complex>();
            this.ShapeData = new List<Complex>();
            this.StabilityLevel = StabilityLevel.None;
        }

        public StageOneShape(string persistedText) : this()
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            try
            {
                String[] tokens = persistedText.Split(';');

                // remember the file version
                double version = Convert.ToDouble(tokens[0]);
                // The writer emits "1.0" through Version.ToString(2), which parses here as the
                // double 1.0. Any other value throws ArgumentException, and a record with too few
                // tokens throws when an index goes past the end of the array.
                if (version != 1.0) throw new ArgumentException(); // only version 1 is supported

                this.ClusterDensity = Convert.ToInt32(tokens[1]);
                this.Complexity = Convert.ToDouble(tokens[2]);
                this.IsComplexConjugate = Convert.ToBoolean(tokens[3]);
                this.LeftModelOrder = Convert.ToInt32(tokens[4]);
                this.MaximumFrequencyForPoleCalculation = Convert.ToDouble(tokens[5]);
                this.MaximumLeftModelOrder = Convert.ToInt32(tokens[6]);
                this.MaximumRightModelOrder = Convert.ToInt32(tokens[7]);
                this.MaximumVirtualDOFs = Convert.ToInt32(tokens[8]);
                this.MinimumFrequencyForPoleCalculation = Convert.ToDouble(tokens[9]);
                this.ModeID = new Guid(tokens[10]);
                this.ModelIteration = Convert.ToInt32(tokens[11]);
                this.ParticipationComplexity = Convert.ToDouble(tokens[12]);
                double real = Convert.ToDouble(tokens[13]);
                double imag = Convert.ToDouble(tokens[14]);
                this.Pole.Complex = new Complex(real, imag);
                this.RightModelOrder = Convert.ToInt32(tokens[15]);
                this.Selected = Convert.ToBoolean(tokens[16]);
                // The writer emits the enum member name, and this parse ignores case.
                this.StabilityLevel = (StabilityLevel)Enum.Parse(typeof(StabilityLevel), tokens[17], true);
                this.VirtualDOFs = Convert.ToInt32(tokens[18]);

                // Tokens 0 to 18 are the fixed header, and index walks the variable part. For
                // example, with two Participation1 values, no Participation2 values and one shape
                // value, token 19 is 2, tokens 20 to 23 hold the two pairs, token 24 is 0, token
                // 25 is 1, and tokens 26 and 27 hold the shape pair.
                int index = 19;

                // restore the modal participations
                int len = Convert.ToInt32(tokens[index++]);
                for (int i = 0; i < len; i++)
                {
                    real = Convert.ToDouble(tokens[index++]);
                    imag = Convert.ToDouble(tokens[index++]);
                    this.Participation1.Add(new Complex(real, imag));
                }
                // restore the modal participations 2
                len = Convert.ToInt32(tokens[index++]);
                for (int i = 0; i < len; i++)
                {
                    real = Convert.ToDouble(tokens[index++]);
                    imag = Convert.ToDouble(tokens[index++]);
                    this.Participation2.Add(new Complex(real, imag));
                }

                // restore the shape data
                len = Convert.ToInt32(tokens[index++]);
                for (int i = 0; i < len; i++)
                {
                    real = Convert.ToDouble(tokens[index++]);
                    imag = Convert.ToDouble(tokens[index++]);
                    this.ShapeData.Add(new Complex(real, imag));
                }
            }
            finally
            {
                // restore the culture
                Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public string ToPersistedString()
        {
            Version version = new Version(1, 0);
            StringBuilder data = new StringBuilder();
            data.Append(version.ToString(2));
            // The R format writes each double so that it parses back to the same value. D writes
            // the Guid as hyphenated hex, which new Guid(string) accepts. Booleans come out as
            // True or False, which Convert.ToBoolean accepts. The placeholder order must stay in
            // step with token indices 1 to 18 in the constructor.
            data.AppendFormat(CultureInfo.InvariantCulture, ";{0};{1:R};{2};{3};{4:R};{5};{6};{7};{8:R};{9:D};{10};{11:R};{12:R};{13:R};{14};{15};{16};{17}",
                                    this.ClusterDensity,
                                    this.Complexity,
                                    this.IsComplexConjugate,
                                    this.LeftModelOrder,
                                    this.MaximumFrequencyForPoleCalculation,
                                    this.MaximumLeftModelOrder,
                                    this.MaximumRightModelOrder,
                                    this.MaximumVirtualDOFs,
                                    this.MinimumFrequencyForPoleCalculation,
                                    this.ModeID,
                                    this.ModelIteration,
                                    this.ParticipationComplexity,
                                    this.Pole.Complex.Real,
                                    this.Pole.Complex.Imag,
                                    this.RightModelOrder,
                                    this.Selected,
                                    this.StabilityLevel,
                                    this.VirtualDOFs);

            // Each list is written as its count and then one real and imaginary pair per value.
            // The order Participation1, Participation2, ShapeData must match the reader, and an
            // empty list still writes its count as ";0".
            IList<Complex> coefficients = this.Participation1;
            data.AppendFormat(CultureInfo.InvariantCulture, ";{0}", coefficients.Count);
            foreach (Complex coef in coefficients)
            {
                data.AppendFormat(CultureInfo.InvariantCulture, ";{0:R};{1:R}", coef.Real, coef.Imag);
            }

            coefficients = this.Participation2;
            data.AppendFormat(CultureInfo.InvariantCulture, ";{0}", coefficients.Count);
            foreach (Complex coef in coefficients)
            {
                data.AppendFormat(CultureInfo.InvariantCulture, ";{0:R};{1:R}", coef.Real, coef.Imag);
            }

            coefficients = this.ShapeData;
            data.AppendFormat(CultureInfo.InvariantCulture, ";{0}", coefficients.Count);
            foreach (Complex coef in coefficients)
            {
                data.AppendFormat(CultureInfo.InvariantCulture, ";{0:R};{1:R}", coef.Real, coef.Imag);
            }
            
            // The record has no trailing separator, so Split in the constructor yields no empty
            // last token.
            return data.ToString();
        }
    }
}

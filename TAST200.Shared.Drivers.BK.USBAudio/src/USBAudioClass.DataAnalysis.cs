using System;
using System.Threading;


namespace TAST200.Shared.Drivers.BK.USBAudio
{
	public partial class USBAudioClass
	{
		/// <summary>
		/// The analysis loop that Start runs as a thread and Cleanup aborts. Each pass takes the
		/// newest time data, transforms 2*lines samples per channel and averages the result into
		/// slot 0 of the spectrum arrays. A device block shorter than 2*lines samples is joined
		/// with the next ones.
		/// </summary>
		private void DataAnalysis()
		{
			int N = 2 * _FftLines;
			int lines = _FftLines;
			int channels = _ChannelsIn;
			float[][] timeSignal = new float[channels][];
			double[][] power = new double[channels][];			// Averaged Gxx of each channel
			double[][] crossReal = new double[channels][];		// Averaged Gxy with channel 0
			double[][] crossImag = new double[channels][];
			for (int ch = 0; ch < channels; ch++)
			{
				timeSignal[ch] = new float[N];
				power[ch] = new double[lines + 1];
				crossReal[ch] = new double[lines + 1];
				crossImag[ch] = new double[lines + 1];
			}
			int filled = 0;
			int count = 0;

			while (true)
			{
				try
				{
					if (!_NewTimeDataAvailable)
					{
						Thread.Sleep(1);
						continue;
					}
					_NewTimeDataAvailable = false;

					int samples = Math.Min(Math.Min(_SamplesPerBuffer, N - filled), _DataArrTimeHistory[0].Length);
					for (int ch = 0; ch < channels; ch++)
					{
						Array.Copy(_DataArrTimeHistory[ch], 0, timeSignal[ch], filled, samples);
					}
					filled += samples;
					if (filled < N)
					{
						continue;
					}
					filled = 0;

					if (_resetExponentialAveraging)
					{
						_resetExponentialAveraging = false;
						count = 0;
						_multiBufferIndex = 1;
					}
					count++;
					int averages = Math.Max(1, _Averages);
					double weight = 1.0 / Math.Min(count, averages);

					for (int ch = 0; ch < channels; ch++)
					{
						FFT(true, timeSignal[ch], ref _DataArrReal[0, ch], ref _DataArrImag[0, ch], N, _FFTWindow);
					}

					for (int ch = 0; ch < channels; ch++)
					{
						double[] re = _DataArrReal[0, ch];
						double[] im = _DataArrImag[0, ch];
						double[] re0 = _DataArrReal[0, 0];
						double[] im0 = _DataArrImag[0, 0];
						float[] rms = _DataArrRms[0, ch];
						for (int k = 0; k <= lines; k++)
						{
							// One-sided RMS: every bin but DC and Nyquist holds half of a sine's power.
							double scale = (k == 0 || k == lines) ? 1 : 2;
							double p = scale * (re[k] * re[k] + im[k] * im[k]);
							if (_complex)
							{
								// Frequency response: H1 = Gxy / Gxx with channel 0 as the reference x,
								// whose Gxx is averaged first.
								double gr = scale * (re0[k] * re[k] + im0[k] * im[k]);
								double gi = scale * (re0[k] * im[k] - im0[k] * re[k]);
								if (ch == 0)
									power[0][k] += (p - power[0][k]) * weight;
								crossReal[ch][k] += (gr - crossReal[ch][k]) * weight;
								crossImag[ch][k] += (gi - crossImag[ch][k]) * weight;
								_DataArrCrossSpectra[0, ch][2 * k] = (float)crossReal[ch][k];
								_DataArrCrossSpectra[0, ch][2 * k + 1] = (float)crossImag[ch][k];
								double gxx = power[0][k];
								rms[k] = gxx > 0 ? (float)(Math.Sqrt(crossReal[ch][k] * crossReal[ch][k] + crossImag[ch][k] * crossImag[ch][k]) / gxx) : 0;
							}
							else if (_averageMode == AverageMode.Linear)
							{
								_DataArrRms[_multiBufferIndex, ch][k] = (float)Math.Sqrt(p);
							}
							else if (_averageMode == AverageMode.Peak)
							{
								if (count == 1 || p > power[ch][k])
									power[ch][k] = p;
								rms[k] = (float)Math.Sqrt(power[ch][k]);
							}
							else
							{
								power[ch][k] += (p - power[ch][k]) * weight;
								rms[k] = (float)Math.Sqrt(power[ch][k]);
							}
						}
					}

					int inAverage = count;
					if (!_complex && _averageMode == AverageMode.Linear)
					{
						// Slots 1..n hold the last n blocks; slot 0 gets their power mean.
						int slots = Math.Min(averages, _MultiBufferSize - 1);
						inAverage = Math.Min(count, slots);
						for (int ch = 0; ch < channels; ch++)
						{
							for (int k = 0; k <= lines; k++)
							{
								double sum = 0;
								for (int i = 1; i <= inAverage; i++)
								{
									double v = _DataArrRms[i, ch][k];
									sum += v * v;
								}
								_DataArrRms[0, ch][k] = (float)Math.Sqrt(sum / inAverage);
							}
						}
						_multiBufferIndex = _multiBufferIndex % slots + 1;
					}
					else if (_complex || _averageMode == AverageMode.Exponential)
					{
						inAverage = Math.Min(count, averages);
					}

					_AnalysedDataAvailable = true;
					if (OnDataReceived != null)
					{
						OnDataReceived(this, new StreamingEventArgs(_complex ? "complex" : "", inAverage));
					}
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					// An exception on this thread would end the process; the block is dropped instead.
					Console.WriteLine(ex.Message);
				}
			}
		}
	}
}

/*
 * Drives an ASIO device for simultaneous output and input, and keeps per-channel spectra that
 * callers query by frequency. Start first runs Cleanup to clear any earlier run. It then sizes the
 * per-slot, per-channel buffers from the FFT line count and picks an output source: a wave file,
 * input-to-output loopback, or a signal generator. After that it subscribes
 * OnAsioOutAudioAvailable, starts a thread on DataAnalysis, and plays. On each buffer the callback
 * either writes a recording, copies input to output, or fills _DataArrTimeHistory and sets the
 * time-data flags, mostly through volatile fields. The Get methods read slot 0 of the RMS and
 * cross-spectrum arrays, so they need Start to have run.
 */
using System;
using NAudio;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using NAudio.Dsp;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;


namespace TAST200.Shared.Drivers.BK.USBAudio
{
	public partial class USBAudioClass : IDisposable
	{
		private bool _disposed;

		public AsioOut asioOut;
		WaveFileReader reader;
		WaveFileWriter writer;
		SignalGenerator signalGenerator;

		/// <summary>
		/// Samples per channel for each time-history buffer that Start allocates; Start overwrites
		/// this default with its argument.
		/// </summary>
		public int _AsioBufferSize = 8192;

		private volatile int _ChannelsIn = _MaxChannelNumber;
		public volatile int _SampleRate = 96000;
		public volatile int _FftLines = 1024;
		private volatile int _Averages = 1;

		/// <summary>
		/// Depth of the multi-buffer arrays; linear averages on autospectra use slots 1.., so Start
		/// clamps them to one less than this count.
		/// </summary>
		private const int _MultiBufferSize = 101;

		private const int _MaxChannelNumber = 8;
		public int MaxChannelNumber { get { return _MaxChannelNumber; } }
		private const int _MaxOutChannelNumber = 8;
		public int MaxOutChannelNumber { get { return _MaxOutChannelNumber; } }

		/// <summary>
		/// Slot where averaging begins: Start sets 1 for linear averaging of autospectra and 0
		/// otherwise, and slot 0 is the one the Get methods read.
		/// </summary>
		private volatile int _multiBufferIndex = 0;

		private volatile bool _TimeDataAvailable = false;
		public bool TimeDataAvailable { get { return _TimeDataAvailable; } }
		private volatile bool _AnalysedDataAvailable = false;
		public bool AnalysedDataAvailable { get { return _AnalysedDataAvailable; } }
		private volatile bool _NewTimeDataAvailable = false;

		private volatile bool _complex = false;
		public bool Complex { get { return _complex; } }

		const float sqrt2 = 1.41421356237310f;
		/// <summary>
		/// Raised whenever the window, average mode or average count changes, and also by Start and
		/// ResetBuffer.
		/// </summary>
		private volatile bool _resetExponentialAveraging = false;

		/// <summary>
		/// Handshake between Record and the audio callback: _recording sends buffers to the writer,
		/// and _stopRecording makes the callback close the file after the buffer it is writing.
		/// </summary>
		public volatile bool _recording = false;
		public volatile bool _playback = false;
		public volatile bool _stopRecording = false;

		public int ChannelsIn { get { return _ChannelsIn; } }

		public enum FFTWindowType
		{
			Hanning,
			FlatTop,
			None,
		};
		private volatile FFTWindowType _FFTWindow;
		public FFTWindowType _FFTWindowType
		{
			get { return _FFTWindow; }
			set {
				_FFTWindow = value;
				_resetExponentialAveraging = true;
			}
		}

		public enum FunctionType
		{
			Autospectra,
			FrequencyResponseCh1Ref,
		};
		private volatile FunctionType _Function;
		public FunctionType Function { get { return _Function; } }

		public enum AverageMode
		{
			Exponential,
			Linear,
			Peak
		};
		private volatile AverageMode _averageMode;
		public AverageMode _AverageMode
		{
			get { return _averageMode; }
			set
			{
				_averageMode = value;
				_resetExponentialAveraging = true;
			}
		}
		public int Averages
		{
			get { return _Averages; }
			set
			{
				_Averages = value;
				_resetExponentialAveraging = true;
			}
		}

		private volatile int _ChannelsOut = 2;
		public int ChannelsOut { get { return _ChannelsOut; } set { _ChannelsOut = value; } }
		private volatile float _Frequency = 1031;		// in Hz
		/// <summary>
		/// The value is stored even before Start, but the generator only takes it up if it already
		/// exists or at the next Start.
		/// </summary>
		public float Frequency
		{
			get { return _Frequency; }
			set
			{
				_Frequency = value;
				if (signalGenerator != null)
				{
					// A sweep keeps its start and ends at the set frequency.
					if (signalGenerator.Type == SignalGeneratorType.Sweep)
						signalGenerator.FrequencyEnd = _Frequency;
					else
						signalGenerator.Frequency = _Frequency;
				}
			}
		}

		private volatile float _AmplitudeTonePeak = 0;
		public float AmplitudeTonePeak {
			get { return _AmplitudeTonePeak; }
			set {
				_AmplitudeTonePeak = value;
				if (signalGenerator != null)
				{
					// Gain is a fraction of full-scale output; for example, 1.75 V peak over 3.5 V
					// gives 0.5.
					signalGenerator.Gain = _AmplitudeTonePeak / _FullScaleOutput;
				}
			}
		}
		private volatile SignalGeneratorType _OutputSignalType = SignalGeneratorType.Sin;
		public SignalGeneratorType OutputSignalType
		{
			get { return _OutputSignalType; }
			set
			{
				_OutputSignalType = value;
				if (signalGenerator != null)
				{
					signalGenerator.Type = _OutputSignalType;
				}
			}
		}

		public volatile float _FullScaleInput = 5.72f;			// Peak-Peak
		public volatile float _FullScaleOutput = 3.5f;          // Peak

		public string _OutputWaveFileName = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic) + @"\OutputWave.wav";
		public string _InputWaveFileName = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic) + @"\InputWave.wav";

		/// <summary>
		/// Latest captured samples per input channel, filled by the audio callback and read by
		/// GetMagnitude for the DC sign.
		/// </summary>
		public volatile float[][] _DataArrTimeHistory = new float[_MaxChannelNumber][];

		/// <summary>
		/// Spectral buffers indexed by [averaging slot, channel]; Start sizes the complex arrays to
		/// 2*FftLines+1 and the RMS arrays to FftLines+1 bins.
		/// </summary>
		public volatile double[,][] _DataArrReal = new double[_MultiBufferSize, _MaxChannelNumber][];
		public volatile double[,][] _DataArrImag = new double[_MultiBufferSize, _MaxChannelNumber][];

		public volatile double[,][] _DataArrRealRef = new double[_MultiBufferSize, _MaxChannelNumber][];
		public volatile double[,][] _DataArrImagRef = new double[_MultiBufferSize, _MaxChannelNumber][];
		/// <summary>
		/// Real and imaginary parts are interleaved per bin, so two extra elements let GetPhase
		/// read Index+1 at the Nyquist bin.
		/// </summary>
		public volatile float[,][] _DataArrCrossSpectra = new float[_MultiBufferSize, _MaxChannelNumber][];

		public volatile float[,][] _DataArrRms = new float[_MultiBufferSize, _MaxChannelNumber][];

		/// <summary>
		/// Samples per channel in the last buffer the callback captured.
		/// </summary>
		public int _SamplesPerBuffer;
		private volatile Thread ProcessDataThread;

		public event DataReceivedEventHandler OnDataReceived;
		public event BeforeDataReceivedEventHandler BeforeDataReceived;

		public USBAudioClass()
		{
		}

		/// <summary>
		/// Needs Start first, because signalGenerator exists only between Start and Cleanup; unlike
		/// the Frequency setter, it changes the start frequency even for a sweep.
		/// </summary>
		public void SetGeneratorFrequency(float value)
		{
			_Frequency = value;
			signalGenerator.Frequency = _Frequency;
		}

		/// <summary>
		/// Clears the availability flags first so readers stop relying on the buffers, then ends
		/// the analysis thread, stops and disposes the device, drops the generator, closes the
		/// files and releases every spectral array; each step skips what is already null, so it can
		/// run repeatedly.
		/// </summary>
		private void Cleanup()
		{
			_TimeDataAvailable = false;
			_AnalysedDataAvailable = false;
			if (ProcessDataThread != null)
			{
				ProcessDataThread.Abort();
				ProcessDataThread = null;
			}
			if (asioOut != null)
			{
				if (asioOut.PlaybackState != PlaybackState.Stopped)
				{
					asioOut.Stop();
				}
				asioOut.AudioAvailable -= OnAsioOutAudioAvailable;

				asioOut.Dispose();
				asioOut = null;
			}
			if (signalGenerator != null)
			{
				signalGenerator = null;
			}
			if (reader != null)
			{
				reader.Close();
				reader.Dispose();
				reader = null;
			}
			if (writer != null)
			{
				writer.Close();
				writer.Dispose();
				writer = null;
			}
			for (int ch = 0; ch < MaxChannelNumber; ch++)
			{
				_DataArrTimeHistory[ch] = null;
			}

			for (int i = 0; i < _MultiBufferSize; i++)
			{
				for (int ch = 0; ch < MaxChannelNumber; ch++)
				{
					_DataArrReal[i, ch] = null;
					_DataArrImag[i, ch] = null;
					_DataArrRealRef[i, ch] = null;
					_DataArrImagRef[i, ch] = null;
					_DataArrCrossSpectra[i,ch] = null;
					_DataArrRms[i, ch] = null;
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// Runs Cleanup only once; any later call returns at the _disposed check.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (_disposed)
				return;
			if (disposing)
			{
				Cleanup();
			}
			_disposed = true;
		}

		/// <summary>
		/// Returns the position of the driver whose name matches exactly, the last such position if
		/// names repeat, or -1 when none match.
		/// </summary>
		public int GetDeviceIndex(string deviceName)
		{
			int deviceIndex = -1;
			int i = 0;
			foreach (string s in AsioOut.GetDriverNames())
			{
				if (s == deviceName)
				{
					deviceIndex = i;
				}
				i++;
			}
			return deviceIndex;
		}

		/// <summary>
		/// Order matters: Cleanup finishes before the arrays are rebuilt, the callback is
		/// subscribed and the thread started before Play, so no buffer arrives before the arrays
		/// and the thread exist.
		/// </summary>
		public void Start(int asioDeviceIndex, int channelsIn, int channelInOffset, int channelsOut, int fftLines, int averages, AverageMode averageMode, bool OutputWave, bool Playback, FunctionType functionType, FFTWindowType fftWindowType, int sampleRate, int asioBufferSize, SignalGeneratorType outputSignalType)
		{
			Cleanup();

			_SampleRate = sampleRate;
			_AsioBufferSize = asioBufferSize;
			_Function = functionType;
			_FFTWindow = fftWindowType;
			_FftLines = fftLines;
			_Averages = averages;
			_averageMode = averageMode;
			// Only the frequency response with channel 1 as reference is treated as complex.
			_complex = (functionType == FunctionType.FrequencyResponseCh1Ref);
			_OutputSignalType = outputSignalType;

			// Only linear averaging of autospectra begins at buffer 1 and is limited to the buffer
			// depth; for example, 500 averages become 100.
			if ((_averageMode == AverageMode.Linear) && (_complex == false))
			{
				_multiBufferIndex = 1;
				if (averages > _MultiBufferSize - 1)
					_Averages = _MultiBufferSize - 1;
				else
					_Averages = averages;
			}
			else
				_multiBufferIndex = 0;

			_ChannelsIn = channelsIn;

			// Every slot and channel up to the maximum is allocated whatever channelsIn is; with
			// 1024 lines a complex array holds 2049 values and an RMS array holds 1025.
			for (int i = 0; i < _MultiBufferSize; i++)
			{
				for (int ch = 0; ch < MaxChannelNumber; ch++)
				{
					_DataArrTimeHistory[ch] = new float[_AsioBufferSize];
					_DataArrReal[i, ch] = new double[_FftLines * 2 + 1];
					_DataArrImag[i, ch] = new double[_FftLines * 2 + 1];
					_DataArrRealRef[i, ch] = new double[_FftLines * 2 + 1];
					_DataArrImagRef[i, ch] = new double[_FftLines * 2 + 1];
					_DataArrCrossSpectra[i,ch] = new float[_FftLines * 2 + 2];
					_DataArrRms[i, ch] = new float[_FftLines + 1];
				}
			}
			// Raised after the buffers exist but before the device is opened.
			if (BeforeDataReceived != null)
			{
				BeforeDataReceived(this, new StreamingEventArgs("", 0));
			}
			asioOut = new AsioOut(asioDeviceIndex);
			asioOut.InputChannelOffset = channelInOffset;
			_ChannelsOut = channelsOut;
			// Created in every mode, so the frequency, gain and type setters reach it after any
			// Start.
			signalGenerator = new SignalGenerator(_SampleRate, _ChannelsOut);
			if (OutputWave)
			{
				_playback = false;
				// Plays the output wave file while recording _ChannelsIn inputs at _SampleRate.
				reader = new WaveFileReader(_OutputWaveFileName);
				asioOut.InitRecordAndPlayback(reader, _ChannelsIn, _SampleRate);
			}
			else
			{
				if (Playback)
				{
					_playback = true;
					// Loopback forces one input and one output channel to match the single-channel
					// provider; the callback copies input straight into the output buffers.
					_ChannelsIn = 1;
					_ChannelsOut = 1;
					BufferedWaveProvider provider = new BufferedWaveProvider(new WaveFormat(_SampleRate, _ChannelsOut));
					asioOut.InitRecordAndPlayback(provider, _ChannelsIn, _SampleRate);
				}
				else
				{
					_playback = false;
					signalGenerator.Type = _OutputSignalType;
					// Starts silent; setting AmplitudeTonePeak later gives the generator its gain.
					signalGenerator.Gain = 0;
					signalGenerator.Frequency = _Frequency;
					if (signalGenerator.Type == SignalGeneratorType.Sweep)
					{
						// A sweep runs from 1 Hz up to the set frequency.
						signalGenerator.Frequency = 1;
						signalGenerator.FrequencyEnd = _Frequency;
					}
					asioOut.InitRecordAndPlayback(signalGenerator.ToWaveProvider(), _ChannelsIn, _SampleRate);
				}
			}
			asioOut.AudioAvailable += OnAsioOutAudioAvailable;

			_resetExponentialAveraging = true;
			ProcessDataThread = new Thread(DataAnalysis);
			ProcessDataThread.Start();

			asioOut.Play();
		}

		/// <summary>
		/// Only stops playback; the thread, device and buffers stay until Cleanup runs through
		/// Start or Dispose.
		/// </summary>
		public void Stop()
		{
			if (asioOut != null)
				if (asioOut.PlaybackState != PlaybackState.Stopped)
					asioOut.Stop();
		}

		public void Record(int lengthMilliSec)
		{
			Record(_InputWaveFileName, lengthMilliSec);
		}

		/// <summary>
		/// Blocks the caller for lengthMilliSec while the callback writes buffers, and does nothing
		/// unless the device is playing; the callback closes the file once it sees _stopRecording,
		/// so the file can run one buffer past the requested length.
		/// </summary>
		public void Record(string inputWaveFileName, int lengthMilliSec)
		{
			if ((asioOut != null) && (asioOut.PlaybackState == PlaybackState.Playing))
			{
				WaveFormat waveFormat = WaveFormat.CreateIeeeFloatWaveFormat(_SampleRate, _ChannelsIn);
				writer = new WaveFileWriter(inputWaveFileName, waveFormat);

				_stopRecording = false;
				_recording = true;
				Thread.Sleep(lengthMilliSec);		// Let the OnAsioOutAudioAvailable function record some data...
				_stopRecording = true;
			}
		}

		public void ResetBuffer()
		{
			_resetExponentialAveraging = true;
		}

		private void OnAsioOutAudioAvailable(object sender, AsioAudioAvailableEventArgs e)
		{
			if (_recording)
			{
				// Interleaves all delivered input channels into one float array before writing.
				int ch = e.InputBuffers.Length;
				float[] timeSignal = new float[e.SamplesPerBuffer * ch];
				e.GetAsInterleavedSamples(timeSignal);

				writer.WriteSamples(timeSignal, 0, timeSignal.Length);

				if (_stopRecording)
				{
					writer.Close();
					_recording = false;
				}
			}
			else
			{
				if (_playback)
				{
					// Copies each input channel to the output channel of the same index at 4 bytes
					// per sample, then marks the outputs as written.
					byte[] buf = new byte[e.SamplesPerBuffer * 4];
					for (int i = 0; i < e.InputBuffers.Length; i++)
					{
						Marshal.Copy(e.InputBuffers[i], buf, 0, e.SamplesPerBuffer * 4);
						Marshal.Copy(buf, 0, e.OutputBuffers[i], e.SamplesPerBuffer * 4);
					}
					e.WrittenToOutputBuffers = true;
				}
				else
				{
					// Cleared during the copy and set again after it, so TimeDataAvailable does
					// not report a buffer that is being overwritten.
					_TimeDataAvailable = false;
					int NumberOfDevices = 0;

					// Fills the per-channel time history, passing _FullScaleInput.
					e.GetSamples(_DataArrTimeHistory, ref NumberOfDevices, _FullScaleInput);
					_SamplesPerBuffer = e.SamplesPerBuffer;
					_TimeDataAvailable = true;
					_NewTimeDataAvailable = true;
				}
			}
		}

		/// <summary>
		/// Windows the first N samples into rex and imx, then transforms them in place with a
		/// radix-2 FFT. N is cut down to the largest power of two not above it, so for N=1000 only
		/// 512 points are transformed. The forward result is divided by N and multiplied by the
		/// window's amplitude correction; the inverse result is not rescaled.
		/// </summary>
		static void FFT(bool forward, float[] timeSignal, ref double[] rex, ref double[] imx, int N, FFTWindowType fftWindow)
		{
			double WindowScaling = 1.0;

			switch (fftWindow)
			{
			case FFTWindowType.Hanning:
				double win;
				//Hann
				for (int i = 0; i < N; i++)
				{
					// Hann weights average 0.5, which the scaling of 2 undoes.
					win = 0.5 * (1 - Math.Cos(2 * Math.PI * i / N)); //Hann
					rex[i] = (double)(timeSignal[i] * win);
					imx[i] = 0;
				}
				WindowScaling = 2;		// Amplitude correction factor of a hanning window is 2
				break;
			case FFTWindowType.FlatTop:
				double w;
				// FlatTop
				for (int i = 0; i < N; i++)
				{
					w = 0.21557895 - 0.41663158 * Math.Cos(2 * Math.PI * i / N) + 0.277263158 * Math.Cos(4 * Math.PI * i / N) - 0.083578947 * Math.Cos(6 * Math.PI * i / N) + 0.006947368 * Math.Cos(8 * Math.PI * i / N);		// ScopeFFT/CVI
					rex[i] = (double)(timeSignal[i] * w);
					imx[i] = 0;
				}
				WindowScaling = 1 / 0.21557895;		// Amplitude correction factor of a flattop window is 1 / its mean
				break;
			default:
				for (int i = 0; i < N; i++)
				{
					rex[i] = timeSignal[i];
					imx[i] = 0;
				}
				break;
			}

			// Source: https://www.wikibooks.org/wiki/Algorithm_Implementation/Fourier_transform/Fast_Fourier_transform

			int NM1;
			int ND2;
			int m;
			int LE;
			int LE2;

			// NM1 is the number of radix-2 stages, the truncated log2 of N.
			NM1 = (int)(Math.Log(N) / Math.Log(2.0));		//<-- round causes error
			N = 1;
			for (int i = 0; i < NM1; i++)
			{
				N *= 2;
			}

			ND2 = N >> 1;
			// Bit-reversal reordering: J tracks the bit-reversed counterpart of I, and each pair
			// is swapped once, when I < J; for N=8, index 1 (001) swaps with 4 (100).
			int J = 0;
			for (int I = 0; I < N - 1; I++)
			{
				if (I < J)
				{
					double T;
					T = rex[I];
					rex[I] = rex[J];
					rex[J] = T;
					T = imx[I];
					imx[I] = imx[J];
					imx[J] = T;
				}
				// Adds one to J in reversed bit order by clearing its leading set bits and then
				// setting the first clear one.
				for (m = ND2; m <= J; J -= m, m >>= 1) { }
				J += m;
			}

			// UR and UI start at the cosine and sine of pi, the twiddle step for the first stage
			// of two-point butterflies.
			double UR = -1.0;
			double UI = 0.0;
			double SR;
			double TR;
			double TI;

			LE = 1;
			for (int L = 0; L < NM1; L++)
			{

				// Each stage doubles the butterfly span LE; LE2 is the distance between the two
				// inputs of a butterfly.
				LE2 = LE;
				LE <<= 1;

				double U1 = 1.0;
				double U2 = 0.0;
				J = 0;
				for (int j = 0; j < LE2; j++)
				{
					int I = J;
					while (I < N)
					{
						int IP = I + LE2;
						TR = U1 * rex[IP] - U2 * imx[IP];
						TI = U1 * imx[IP] + U2 * rex[IP];
						rex[IP] = rex[I] - TR;
						imx[IP] = imx[I] - TI;
						rex[I] += TR;
						imx[I] += TI;

						I += LE;
					}
					// Rotates the twiddle U by the stage's step angle for the next butterfly
					// group.
					SR = U1 * UR - U2 * UI;
					U2 = U1 * UI + U2 * UR;
					U1 = SR;
					J += 1;
				}

				// Half-angle formulas halve the step angle for the next stage; the forward
				// transform uses the negative sine.
				UI = Math.Sqrt((1.0 - UR) / 2.0);

				if (forward)
				{
					UI = -UI;
				}
				UR = Math.Sqrt((1.0 + UR) / 2.0);

			}

			if (forward)
			{
				for (int i = 0; i < N; i++)
				{
					rex[i] = rex[i] / N * WindowScaling;
					imx[i] = imx[i] / N * WindowScaling;
				}
			}
		}

		/// <summary>
		/// Maps a frequency to the nearest bin as freq*FftLines/(SampleRate/2), with the half rate
		/// taken by integer division; at 96000 Hz and 1024 lines, 1031 Hz gives 21.995, so bin 22.
		/// </summary>
		public double GetMagnitude(double freq, int ch, bool dBuV, bool DCwithSign)
		{
			double NyquistFreq = _SampleRate / 2;

			int Index = (int)Math.Round(freq * (double)_FftLines / NyquistFreq);

			return GetMagnitude(Index, ch, dBuV, DCwithSign);
		}

		/// <summary>
		/// Reads slot 0 of the RMS spectrum, and dBuV converts to decibels relative to 1 µV, so 1.0
		/// gives 120. For bin 0 with DCwithSign, the sign comes from the sum of the first 100 time
		/// samples, and 9999999 is returned when there is no time history.
		/// </summary>
		private double GetMagnitude(int Index, int ch, bool dBuV, bool DCwithSign)
		{
			double val = _DataArrRms[0, ch][Index];
			if (dBuV){
				val = 20 * Math.Log10(val / 1e-6);
			}
			if (Index == 0){			// FFT index 0 is used for DC value -- add sign logic...
				if (DCwithSign){
					double Magnitude = 0;
					if (_DataArrTimeHistory[ch] != null){
						for (int i = 0; i < 100; i++){
							Magnitude = Magnitude + _DataArrTimeHistory[ch][i];
						}
						if (Magnitude < 0){
							val = -val;
						}
					}
					else{
						val = 9999999;
					}
				}
			}
			return val;
		}

		/// <summary>
		/// Uses the same bin as GetMagnitude, doubled because the cross spectrum stores each bin's
		/// real and imaginary parts side by side; returns degrees from -180 to +180.
		/// </summary>
		public double GetPhase(double freq, int ch)     // Returns phase as degrees
		{
			double NyquistFreq = _SampleRate / 2;

			int Index = 2 * (int)Math.Round(freq * (double)_FftLines / NyquistFreq);
			Complex c = new Complex(_DataArrCrossSpectra[0,ch][Index],_DataArrCrossSpectra[0, ch][Index+1]);

			return c.PhaseDegrees();
		}

		/// <summary>
		/// Root-sum-square of the linear RMS bins from indexBeg up to but not including indexEnd;
		/// an empty range gives 0.
		/// </summary>
		public double GetNoise(double freqBeg, double freqEnd, int ch)
		{
			// Returns magnitude of the broadband noise between 2 frequencies

			double NyquistFreq = _SampleRate / 2;
			int indexBeg = (int)Math.Round(freqBeg * (double)_FftLines / NyquistFreq);
			int indexEnd = (int)Math.Round(freqEnd * (double)_FftLines / NyquistFreq);

			double val = 0;
			for (int i = indexBeg; i < indexEnd; i++)
			{
				val += Math.Pow(GetMagnitude(i, ch, false, false), 2);
			}
			val = Math.Sqrt(val);
			
			return val;
		}
		
		/// <summary>
		/// Searches bins from indexBeg up to but not including indexEnd, which is capped at the
		/// array length, for the largest RMS value; ties keep the lower bin. freq receives that
		/// bin's frequency: bin 22 at 96000 Hz and 1024 lines gives 1031.25 Hz.
		/// </summary>
		public double GetMaxMagnitude(double freqBeg, double freqEnd, int ch, bool dBuV, ref double freq)
		{
			double NyquistFreq = _SampleRate / 2;
			int indexBeg = (int)Math.Round(freqBeg * (double)_FftLines / NyquistFreq);
			int indexEnd = (int)Math.Round(freqEnd * (double)_FftLines / NyquistFreq);

			if (indexEnd > _DataArrRms[0, ch].GetUpperBound(0) + 1){
				indexEnd = _DataArrRms[0, ch].GetUpperBound(0) + 1;
			}

			double maxVal = _DataArrRms[0, ch][indexBeg];
			int maxIndex = indexBeg;
			for (int i = indexBeg; i < indexEnd; i++)
			{
				double val = _DataArrRms[0, ch][i];
				if (val > maxVal){
					maxVal = val;
					maxIndex = i;
				}
			}
			if (dBuV){
				maxVal = 20 * Math.Log10(maxVal / 1e-6);
			}
			freq = maxIndex * NyquistFreq / _FftLines;
			return maxVal;		// _DataArrRms[0, ch][maxIndex];
		}

		/// <summary>
		/// Finds the largest RMS value among harmonics 2 to numberHarmonics of baseFreq, each
		/// rounded to its nearest bin, and returns -999999 for fewer than two harmonics. With
		/// baseFreq 1000 at 96000 Hz and 1024 lines, the 2nd and 3rd harmonics land on bins 43 and
		/// 64.
		/// </summary>
		public double GetMaxHarmonic(double baseFreq, int numberHarmonics, int ch, bool dBuV, ref double freq)
		{
			// BaseFreq is the basic value (frequency) before multiply

			const int INVALID_VALUE = -999999;
			if (numberHarmonics < 2){
				return INVALID_VALUE;
			}
			double NyquistFreq = _SampleRate / 2;
			int index = (int)Math.Round(baseFreq * 2 * (double)_FftLines / NyquistFreq);
			double maxVal = _DataArrRms[0, ch][index];			// 2nd harmonic
			int maxIndex = index;

			if (numberHarmonics > 2){
				for (int i = 3; i <= numberHarmonics; i++){				// 3rd harmonic to nth harmonic
					index = (int)Math.Round(baseFreq * i * (double)_FftLines / NyquistFreq);
					double val = _DataArrRms[0, ch][index];
					if (val > maxVal){
						maxVal = val;
						maxIndex = index;
					}
				}
			}
			if (dBuV){
				maxVal = 20 * Math.Log10(maxVal / 1e-6);
			}
			freq = maxIndex * NyquistFreq / _FftLines;
			return maxVal;
		}
	}
}

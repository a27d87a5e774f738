// Stand-in for the ASIO driver and the USB audio device behind it, which these machines do not
// have. It lists one device that behaves as a loopback cable: each input channel receives the
// output channel with the same index, one block at a time, paced at the sample rate.
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace NAudio.Wave
{
	public class AsioOut : IDisposable
	{
		private static readonly string[] _DriverNames = { "ASIO Loopback (stand-in)" };

		/// <summary>
		/// The device's rated full scales: a sample of 1.0 is 3.5 V peak at an output and 2.86 V
		/// peak (5.72 V peak to peak) at an input, so the cable carries volts, not samples.
		/// </summary>
		private const float _OutputFullScalePeak = 3.5f;
		private const float _InputFullScalePeak = 2.86f;

		private readonly string _DriverName;
		private ISampleProvider _Source;
		private int _SampleRate;
		private IntPtr[] _InputBuffers = new IntPtr[0];
		private IntPtr[] _OutputBuffers = new IntPtr[0];
		private Thread _DeviceThread;
		private volatile bool _Running;

		public int InputChannelOffset { get; set; }

		/// <summary>
		/// Frames per block; a block lasts 4096 / 96000 s (about 42.7 ms) at every rate.
		/// </summary>
		public int BufferSize { get; private set; }

		public PlaybackState PlaybackState { get; private set; }

		public event EventHandler<AsioAudioAvailableEventArgs> AudioAvailable;

		public static string[] GetDriverNames()
		{
			return (string[])_DriverNames.Clone();
		}

		public AsioOut(int driverIndex)
		{
			if (driverIndex < 0 || driverIndex >= _DriverNames.Length)
			{
				throw new ArgumentException("No ASIO driver with index " + driverIndex);
			}
			_DriverName = _DriverNames[driverIndex];
			PlaybackState = PlaybackState.Stopped;
		}

		public void InitRecordAndPlayback(IWaveProvider waveProvider, int recordChannels, int sampleRate)
		{
			_Source = waveProvider.ToSampleProvider();
			_SampleRate = sampleRate;
			BufferSize = (int)((long)sampleRate * 4096 / 96000);
			FreeBuffers();
			_InputBuffers = AllocBuffers(recordChannels);
			_OutputBuffers = AllocBuffers(_Source.WaveFormat.Channels);
		}

		public void Play()
		{
			if (PlaybackState == PlaybackState.Playing)
				return;
			_Running = true;
			PlaybackState = PlaybackState.Playing;
			_DeviceThread = new Thread(RunDevice);
			_DeviceThread.IsBackground = true;
			_DeviceThread.Start();
		}

		public void Stop()
		{
			_Running = false;
			if (_DeviceThread != null && _DeviceThread != Thread.CurrentThread)
			{
				_DeviceThread.Join();
			}
			_DeviceThread = null;
			PlaybackState = PlaybackState.Stopped;
		}

		/// <summary>
		/// Shows the device's settings in a plain window.
		/// </summary>
		public void ShowControlPanel()
		{
			Form panel = new Form();
			panel.Text = _DriverName;
			Label settings = new Label();
			settings.Dock = DockStyle.Fill;
			settings.Text = "Sample rate: " + _SampleRate + " Hz\r\nBuffer size: " + BufferSize
				+ " samples\r\nInputs: " + _InputBuffers.Length + "\r\nOutputs: " + _OutputBuffers.Length;
			panel.Controls.Add(settings);
			panel.Show();
		}

		public void Dispose()
		{
			Stop();
			FreeBuffers();
		}

		private void RunDevice()
		{
			int channelsOut = _OutputBuffers.Length;
			float[] interleaved = new float[BufferSize * channelsOut];
			float[] channel = new float[BufferSize];
			double blockMs = 1000.0 * BufferSize / _SampleRate;
			Stopwatch clock = Stopwatch.StartNew();
			long block = 0;
			while (_Running)
			{
				int read = _Source.Read(interleaved, 0, interleaved.Length);
				Array.Clear(interleaved, read, interleaved.Length - read);
				for (int ch = 0; ch < channelsOut; ch++)
				{
					for (int i = 0; i < BufferSize; i++)
						channel[i] = interleaved[i * channelsOut + ch];
					Marshal.Copy(channel, 0, _OutputBuffers[ch], BufferSize);
				}
				for (int ch = 0; ch < _InputBuffers.Length && channelsOut > 0; ch++)
				{
					Marshal.Copy(_OutputBuffers[(InputChannelOffset + ch) % channelsOut], channel, 0, BufferSize);
					for (int i = 0; i < BufferSize; i++)
						channel[i] = Math.Max(-1f, Math.Min(1f, channel[i] * _OutputFullScalePeak / _InputFullScalePeak));
					Marshal.Copy(channel, 0, _InputBuffers[ch], BufferSize);
				}

				EventHandler<AsioAudioAvailableEventArgs> handler = AudioAvailable;
				if (handler != null)
				{
					handler(this, new AsioAudioAvailableEventArgs(_InputBuffers, _OutputBuffers, BufferSize));
				}

				// Wait for the next block's time; a device that has fallen behind by more than a
				// block starts counting again instead of delivering a burst.
				block++;
				double wait = block * blockMs - clock.Elapsed.TotalMilliseconds;
				if (wait > 0)
				{
					Thread.Sleep((int)wait);
				}
				else if (wait < -blockMs)
				{
					clock.Restart();
					block = 0;
				}
			}
		}

		private IntPtr[] AllocBuffers(int channels)
		{
			IntPtr[] buffers = new IntPtr[channels];
			for (int ch = 0; ch < channels; ch++)
			{
				buffers[ch] = Marshal.AllocHGlobal(BufferSize * sizeof(float));
			}
			return buffers;
		}

		private void FreeBuffers()
		{
			foreach (IntPtr buffer in _InputBuffers)
				Marshal.FreeHGlobal(buffer);
			foreach (IntPtr buffer in _OutputBuffers)
				Marshal.FreeHGlobal(buffer);
			_InputBuffers = new IntPtr[0];
			_OutputBuffers = new IntPtr[0];
		}
	}
}

// Stand-in for the ASIO driver and the USB audio device: the block that AsioOut hands to its
// AudioAvailable handlers, one unmanaged buffer of 32-bit float samples per channel.
using System;
using System.Runtime.InteropServices;

namespace NAudio.Wave
{
	public class AsioAudioAvailableEventArgs : EventArgs
	{
		public IntPtr[] InputBuffers { get; private set; }
		public IntPtr[] OutputBuffers { get; private set; }
		public int SamplesPerBuffer { get; private set; }

		/// <summary>
		/// Set by a handler that has filled OutputBuffers itself.
		/// </summary>
		public bool WrittenToOutputBuffers { get; set; }

		public AsioAudioAvailableEventArgs(IntPtr[] inputBuffers, IntPtr[] outputBuffers, int samplesPerBuffer)
		{
			InputBuffers = inputBuffers;
			OutputBuffers = outputBuffers;
			SamplesPerBuffer = samplesPerBuffer;
		}

		/// <summary>
		/// Interleaves the input channels into samples, which must hold SamplesPerBuffer samples
		/// of every input channel. Returns the number of samples written.
		/// </summary>
		public int GetAsInterleavedSamples(float[] samples)
		{
			int channels = InputBuffers.Length;
			float[] channel = new float[SamplesPerBuffer];
			for (int ch = 0; ch < channels; ch++)
			{
				Marshal.Copy(InputBuffers[ch], channel, 0, SamplesPerBuffer);
				for (int i = 0; i < SamplesPerBuffer; i++)
					samples[i * channels + ch] = channel[i];
			}
			return SamplesPerBuffer * channels;
		}

		/// <summary>
		/// De-interleaves the input channels into buffers, at most SamplesPerBuffer samples each, in
		/// volts: fullScale is peak to peak, so a sample of 1.0 is fullScale / 2. channels is set to
		/// the number of channels written.
		/// </summary>
		public void GetSamples(float[][] buffers, ref int channels, float fullScale)
		{
			channels = Math.Min(InputBuffers.Length, buffers.Length);
			float scale = fullScale / 2;
			float[] channel = new float[SamplesPerBuffer];
			for (int ch = 0; ch < channels; ch++)
			{
				int count = Math.Min(SamplesPerBuffer, buffers[ch].Length);
				Marshal.Copy(InputBuffers[ch], channel, 0, count);
				for (int i = 0; i < count; i++)
					buffers[ch][i] = channel[i] * scale;
			}
		}
	}
}

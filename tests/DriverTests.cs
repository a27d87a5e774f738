/*
 * Runs the USB audio driver end to end on the first listed ASIO device, whose inputs return its
 * outputs, so the analysis reads what the generator sends. Each test calls Start, then WaitBlocks,
 * which polls a counter raised by OnDataReceived; tests that change level, window or averaging
 * mid-stream wait again before reading. xUnit makes a new instance, and so a new driver, for each
 * test and disposes it afterwards.
 */
using System;
using System.IO;
using System.Threading;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using TAST200.Shared.Drivers.BK.USBAudio;
using Xunit;

namespace beltavex.Tests
{
	public class DriverTests : IDisposable
	{
		private readonly USBAudioClass _driver = new USBAudioClass();
		private int _blocks;
		/// <summary>
		/// Lines are 48000 / 1024 = 46.875 Hz apart, and 22 × 46.875 = 1031.25, so the tone sits
		/// exactly on a line.
		/// </summary>
		private const float Tone = 1031.25f;		// Bin 22 at 96 kHz with 1024 lines

		public DriverTests()
		{
			// Interlocked keeps the count exact if blocks are reported from another thread while
			// the test polls it.
			_driver.OnDataReceived += (sender, e) => Interlocked.Increment(ref _blocks);
		}

		public void Dispose()
		{
			_driver.Dispose();
		}

		private void Start(int lines = 1024, int averages = 1, USBAudioClass.AverageMode mode = USBAudioClass.AverageMode.Exponential,
			USBAudioClass.FFTWindowType window = USBAudioClass.FFTWindowType.Hanning,
			USBAudioClass.FunctionType function = USBAudioClass.FunctionType.Autospectra,
			int sampleRate = 96000, SignalGeneratorType type = SignalGeneratorType.Sin, float vrms = 1)
		{
			// The block size follows the rate, 4096 samples at 96 kHz and 2048 below, so a block
			// spans about 42.7 ms at 96 or 48 kHz.
			_driver.Start(_driver.GetDeviceIndex(AsioOut.GetDriverNames()[0]), 2, 0, 2, lines, averages, mode, false, false,
				function, window, sampleRate, sampleRate < 96000 ? 2048 : 4096, type);
			// A peak of √2·vrms makes a sine read vrms RMS, 1 V by default, which most ranges
			// below expect.
			_driver.AmplitudeTonePeak = (float)(Math.Sqrt(2) * vrms);
			_driver.Frequency = Tone;
		}

		private void WaitBlocks(int count)
		{
			int until = _blocks + count;
			// Only blocks counted after the call satisfy the wait; 400 sleeps of 10 ms allow about
			// 4 s.
			for (int i = 0; i < 400 && _blocks < until; i++)
				Thread.Sleep(10);
			Assert.True(_blocks >= until, "no analysed blocks");
		}

		private double ReadAfter(int blocks, double freq, int ch = 0)
		{
			WaitBlocks(blocks);
			return _driver.GetMagnitude(freq, ch, false, false);
		}

		[Fact]
		public void SineReadsItsLevelAtTheToneAndNothingElsewhere()
		{
			Start();
			WaitBlocks(3);
			double freq = 0;
			double max = _driver.GetMaxMagnitude(500, 2000, 1, false, ref freq);
			Assert.InRange(max, 0.99, 1.01);
			Assert.Equal(Tone, freq);
			Assert.InRange(_driver.GetMagnitude(freq, 0, false, false), 0.99, 1.01);
			Assert.True(_driver.GetMagnitude(5000, 0, false, false) < 1e-4);
			// The true flag reads the same tone in dB: 120 dB is a ratio of 10^6, 1 V against 1
			// µV.
			Assert.InRange(_driver.GetMagnitude(freq, 0, true, false), 119.9, 120.1);
		}

		[Fact]
		public void EachWindowReadsTheLevelOfATone()
		{
			// FlatTop keeps an off-bin tone's level; Hanning and no window read a bin-centred one.
			Start(window: USBAudioClass.FFTWindowType.FlatTop);
			_driver.Frequency = 1000;
			double freq = 0;
			WaitBlocks(3);
			Assert.InRange(_driver.GetMaxMagnitude(500, 2000, 0, false, ref freq), 0.995, 1.005);
			// Window and frequency change on the running stream; ReadAfter waits three more blocks
			// so the reading uses them.
			_driver._FFTWindowType = USBAudioClass.FFTWindowType.None;
			_driver.Frequency = Tone;
			Assert.InRange(ReadAfter(3, Tone), 0.999, 1.001);
		}

		[Fact]
		public void EachAverageModeFollowsALevelDrop()
		{
			Start(mode: USBAudioClass.AverageMode.Peak);
			WaitBlocks(3);
			// Half the level: Peak averaging must still report the earlier 1 V, and leaving Peak
			// must then let the reading fall to 0.5 V.
			_driver.AmplitudeTonePeak = (float)(Math.Sqrt(2) * 0.5);
			Assert.InRange(ReadAfter(3, Tone), 0.99, 1.01);

			_driver._AverageMode = USBAudioClass.AverageMode.Exponential;
			Assert.InRange(ReadAfter(3, Tone), 0.49, 0.51);

			int inAverage = 0;
			_driver.OnDataReceived += (sender, e) => inAverage = e._value;
			_driver.AmplitudeTonePeak = (float)Math.Sqrt(2);
			_driver.Averages = 4;
			_driver._AverageMode = USBAudioClass.AverageMode.Linear;
			// Six blocks leave room for four averaged blocks after the switch; the event's _value
			// is expected to report 4.
			Assert.InRange(ReadAfter(6, Tone), 0.99, 1.01);
			Assert.Equal(4, inAverage);
		}

		[Fact]
		public void LinearAveragesAreClampedToTheMultiBuffer()
		{
			Start(averages: 500, mode: USBAudioClass.AverageMode.Linear);
			Assert.Equal(100, _driver.Averages);
			WaitBlocks(2);
		}

		[Fact]
		public void BlocksShorterThanTheTransformAreJoined()
		{
			// 4096 lines at 48 kHz take four blocks of 2048 samples; 1031.25 Hz lies on bin 176.
			Start(lines: 4096, sampleRate: 48000);
			// Ten blocks hold at least two complete four-block frames.
			Assert.InRange(ReadAfter(10, Tone), 0.99, 1.01);
		}

		[Fact]
		public void FrequencyResponseOfTheLoopbackIsUnity()
		{
			string text = null;
			_driver.OnDataReceived += (sender, e) => text = e._text;
			Start(function: USBAudioClass.FunctionType.FrequencyResponseCh1Ref);
			// Channel 1 against the reference reads the returned copy of the same signal, so gain
			// 1 and phase near 0.
			Assert.InRange(ReadAfter(3, Tone, 1), 0.999, 1.001);
			Assert.InRange(_driver.GetPhase(Tone, 1), -0.1, 0.1);
			Assert.Equal("complex", text);
		}

		[Fact]
		public void NoiseSumsTheBinsOfTheBand()
		{
			Start(window: USBAudioClass.FFTWindowType.None, vrms: 0.5f);
			WaitBlocks(3);
			Assert.InRange(_driver.GetNoise(0, 48000, 0), 0.499, 0.501);
			// Without a window an on-bin tone leaks into no other line, so the band above 2 kHz
			// holds almost nothing.
			Assert.True(_driver.GetNoise(2000, 48000, 0) < 1e-4);
		}

		[Fact]
		public void MaxHarmonicOfASquareIsTheThird()
		{
			Start(type: SignalGeneratorType.Square);
			WaitBlocks(3);
			double freq = 0;
			// A square has only odd harmonics, so up to the fifth the candidates are the third
			// (0.424 V) and the fifth (0.255 V).
			double third = _driver.GetMaxHarmonic(Tone, 5, 0, false, ref freq);
			Assert.Equal(3 * Tone, freq);
			Assert.InRange(third, 0.41, 0.44);		// 4 / (3 pi) V: a square of 1.414 V peak, its third harmonic in RMS
			Assert.Equal(-999999, _driver.GetMaxHarmonic(Tone, 1, 0, false, ref freq));
		}

		[Fact]
		public void SweepRisesFromOneHertzToTheFrequency()
		{
			Start(type: SignalGeneratorType.Sweep);
			_driver.Frequency = 2000;
			// Three blocks are about 0.13 s at 96 kHz, so the sweep is still near its start.
			WaitBlocks(3);
			double freq = 0;
			_driver.GetMaxMagnitude(0, 48000, 0, false, ref freq);
			Assert.True(freq < 1000, "the sweep starts at " + freq + " Hz");
		}

		[Fact]
		public void RecordWritesAFloatWaveOfTheInputs()
		{
			string file = Path.Combine(Path.GetTempPath(), "beltavex-record.wav");
			_driver._InputWaveFileName = file;
			Start();
			WaitBlocks(1);
			_driver.Record(500);
			// Waits up to about a second for the driver to clear _recording before opening the
			// file.
			for (int i = 0; i < 100 && _driver._recording; i++)
				Thread.Sleep(10);
			using (WaveFileReader reader = new WaveFileReader(file))
			{
				Assert.Equal(WaveFormatEncoding.IeeeFloat, reader.WaveFormat.Encoding);
				Assert.Equal(96000, reader.WaveFormat.SampleRate);
				Assert.Equal(2, reader.WaveFormat.Channels);
				Assert.InRange(reader.TotalTime.TotalMilliseconds, 450, 650);
			}
			File.Delete(file);
		}

		[Fact]
		public void StopEndsTheStream()
		{
			Start();
			WaitBlocks(1);
			_driver.Stop();
			Assert.Equal(PlaybackState.Stopped, _driver.asioOut.PlaybackState);
			// The first pause lets a block already in progress report; after it the count must not
			// move.
			Thread.Sleep(100);
			int blocks = _blocks;
			Thread.Sleep(200);
			Assert.Equal(blocks, _blocks);
		}

		[Fact]
		public void PhaseKeepsItsQuadrant()
		{
			Assert.Equal(45, new Complex(1, 1).PhaseDegrees(), 6);
			// (−1, 1) gives 135, not the −45 that atan(y / x) alone would give.
			Assert.Equal(135, new Complex(-1, 1).PhaseDegrees(), 6);
			Assert.Equal(-135, new Complex(-1, -1).PhaseDegrees(), 6);
			Assert.Equal(-45, new Complex(1, -1).PhaseDegrees(), 6);
		}
	}
}

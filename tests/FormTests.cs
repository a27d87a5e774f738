/*
 * Xunit tests that work the main window as a user would, by setting its controls and clicking its
 * buttons and menu items, then check the audio driver object that the window exposes. Each test
 * starts with a freshly opened window after saved settings are reset, and Dispose closes it
 * afterwards. PressStart picks the first ASIO device, presses stream, counts data-received events
 * and pumps the message loop until blocks arrive. WaitBlocks then measures further waits from that
 * same counter. Several tests put controls back to their starting values at the end.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using _beltavex;
using NAudio.Wave;
using TAST200.Shared.Drivers.BK.USBAudio;
using Xunit;

namespace beltavex.Tests
{
	/// <summary>
	/// Drives the main window through its own controls, as a user does, on the stand-in device.
	/// </summary>
	public class FormTests : IDisposable
	{
		/// <summary>
		/// The window under test. The exit test replaces it with a reopened window, so Dispose acts
		/// on whichever one is current.
		/// </summary>
		private Form1 _form;
		/// <summary>
		/// Counts data-received events. Interlocked makes increments from any thread count. It is
		/// never reset.
		/// </summary>
		private int _blocks;

		public FormTests()
		{
			// Clears persisted settings before the window loads, so values saved by an earlier
			// test, such as averages in the exit test, do not carry over.
			_beltavex.Properties.Settings.Default.Reset();
			_form = Open();
		}

		public void Dispose()
		{
			// A window its own code has already disposed is not closed a second time.
			if (!_form.IsDisposed)
				_form.Close();
			// Lets the close messages run before the next test begins.
			Application.DoEvents();
		}

		private static Form1 Open()
		{
			Form1 form = new Form1();
			form.Show();
			// Processes messages queued by Show so the window has settled before tests touch its
			// controls.
			Application.DoEvents();
			return form;
		}

		private T Find<T>(string name) where T : Control
		{
			// Searches nested controls too. Single throws when the name is missing or repeated,
			// which fails the test.
			return (T)_form.Controls.Find(name, true).Single();
		}

		private ToolStripMenuItem Menu(string name)
		{
			// Looks only at the drop-down items one level below the top menu entries. Exactly one
			// of them must carry the name.
			return _form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
				.OfType<ToolStripMenuItem>().Single(m => m.Name == name);
		}

		/// <summary>
		/// Runs the message loop every 5 ms until the condition holds or 5000 ms pass. The assert
		/// then turns a timeout into a failure instead of a hang.
		/// </summary>
		private static void Pump(Func<bool> done)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!done() && clock.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
			Assert.True(done(), "timed out");
		}

		private void PressStart()
		{
			Find<ComboBox>("comboBoxAsioDevice").SelectedIndex = 0;
			Find<Button>("buttonStream").PerformClick();
			// Hooked after the click, on the driver object the window holds at that point.
			_form.MyUSBAudio.OnDataReceived += (sender, e) => Interlocked.Increment(ref _blocks);
			WaitBlocks(3);
		}

		private void WaitBlocks(int count)
		{
			// The target is relative because the counter keeps running. For example, at 10 blocks,
			// WaitBlocks(3) waits for 13.
			int until = _blocks + count;
			Pump(() => _blocks >= until);
		}

		private double Level(int ch = 0)
		{
			double freq = 0;
			// Peak magnitude between 500 and 2000 Hz on channel ch. The frequency that comes back
			// through ref is ignored here.
			return _form.MyUSBAudio.GetMaxMagnitude(500, 2000, ch, false, ref freq);
		}

		private bool Playing
		{
			get { return _form.MyUSBAudio.asioOut.PlaybackState == PlaybackState.Playing; }
		}

		[Fact]
		public void StartStreamsTheToneAtItsLevelAndTheMonitorsMove()
		{
			Assert.Contains(AsioOut.GetDriverNames()[0], Find<ComboBox>("comboBoxAsioDevice").Items.Cast<string>());
			Find<NumericUpDown>("numericUpDownAmplitudeTone").Value = 1;
			int paints = 0;
			// Counts repaints of the spectrum control. The Pump below needs more than one, which
			// shows the display keeps updating.
			Find<Control>("axgcxCtrlFFT").Paint += (sender, e) => paints++;

			PressStart();
			Assert.Equal("4096", Find<TextBox>("textBoxBufferSize").Text);
			// With amplitude set to 1, a reading near 1 shows the tone arrives at its set level.
			Assert.InRange(Level(), 0.99, 1.01);
			Pump(() => paints > 1);

			Find<Button>("buttonStop").PerformClick();
			Assert.False(Playing);
		}

		[Fact]
		public void StartWithNoDeviceChosenFailsHarmlessly()
		{
			// An index of -1 clears the selection. Start must then leave no ASIO output and an
			// empty buffer-size box.
			Find<ComboBox>("comboBoxAsioDevice").SelectedIndex = -1;
			Find<Button>("buttonStream").PerformClick();
			Assert.Null(_form.MyUSBAudio.asioOut);
			Assert.Equal("", Find<TextBox>("textBoxBufferSize").Text);
		}

		[Fact]
		public void StreamSettingsStopARunningStream()
		{
			// Each change is applied to a freshly started stream, and each one must stop it.
			Action[] changes =
			{
				() => Find<ComboBox>("comboBoxSampleRate").SelectedIndex = 1,
				() => Find<NumericUpDown>("numericUpDownChannelsIn").Value = 1,
				() => Find<NumericUpDown>("numericUpDownChannelsOut").Value = 1,
				() => Find<ComboBox>("comboBoxFuncion").SelectedIndex = 1,
				() => Find<ComboBox>("comboBoxFftLines").SelectedIndex = 6,
			};
			foreach (Action change in changes)
			{
				PressStart();
				change();
				Assert.False(Playing);
			}
		}

		[Fact]
		public void OutputAndAveragingChangesReachARunningStream()
		{
			Find<NumericUpDown>("numericUpDownAmplitudeTone").Value = 1;
			Find<ComboBox>("comboBoxAverageMode").SelectedIndex = 0;
			PressStart();
			Find<NumericUpDown>("numericUpDownFrequency").Value = 1500;
			Find<NumericUpDown>("numericUpDownAmplitudeTone").Value = 0.5m;
			// New blocks are awaited so the measurement reflects the new frequency and amplitude.
			WaitBlocks(3);
			double freq = 0;
			Assert.InRange(_form.MyUSBAudio.GetMaxMagnitude(500, 2000, 0, false, ref freq), 0.495, 0.505);
			Assert.Equal(1500, freq);

			Find<NumericUpDown>("numericUpDownAverages").Value = 3;
			Find<ComboBox>("comboBoxAverageMode").SelectedIndex = 2;
			Find<ComboBox>("comboBoxFFTWindow").SelectedIndex = 1;
			Find<ComboBox>("comboBoxOutputSignalType").SelectedIndex = 4;
			// These values reach the driver while it is still playing, unlike the settings in the
			// previous test.
			Assert.Equal(3, _form.MyUSBAudio.Averages);
			Assert.Equal(USBAudioClass.AverageMode.Peak, _form.MyUSBAudio._AverageMode);
			Assert.Equal(USBAudioClass.FFTWindowType.FlatTop, _form.MyUSBAudio._FFTWindowType);
			Assert.Equal(NAudio.Wave.SampleProviders.SignalGeneratorType.Square, _form.MyUSBAudio.OutputSignalType);
			Assert.True(Playing);
			// Puts the controls back to their starting values.
			Find<NumericUpDown>("numericUpDownAverages").Value = 1;
			Find<ComboBox>("comboBoxAverageMode").SelectedIndex = 0;
			Find<ComboBox>("comboBoxFFTWindow").SelectedIndex = 0;
			Find<ComboBox>("comboBoxOutputSignalType").SelectedIndex = 3;
			Find<NumericUpDown>("numericUpDownFrequency").Value = 1031;
		}

		[Fact]
		public void FrequencyResponseTakesChannelOneAsReference()
		{
			Find<ComboBox>("comboBoxFuncion").SelectedIndex = 1;
			PressStart();
			Assert.True(_form.MyUSBAudio.Complex);
			// With the frequency-response function selected, channel 1 at 1031.25 Hz reads about
			// 1.
			Assert.InRange(_form.MyUSBAudio.GetMagnitude(1031.25, 1, false, false), 0.99, 1.01);
			Find<ComboBox>("comboBoxFuncion").SelectedIndex = 0;
		}

		[Fact]
		public void GainAdjustChangesTheMeasuredAndGeneratedLevels()
		{
			Find<NumericUpDown>("numericUpDownAmplitudeTone").Value = 1;
			Find<NumericUpDown>("numericUpDownNominalInputGain").Value = 5.72m;
			Find<NumericUpDown>("numericUpDownNominalOutputGain").Value = 3.5m;
			// Enabling gain adjust makes the nominal gain fields visible.
			Menu("enableGainAdjustToolStripMenuItem").PerformClick();
			Assert.True(Find<NumericUpDown>("numericUpDownNominalInputGain").Visible);
			PressStart();

			// Half the input full scale reads half the volts; half the output full scale then
			// generates twice them.
			Find<NumericUpDown>("numericUpDownNominalInputGain").Value = 2.86m;
			WaitBlocks(3);
			Assert.InRange(Level(), 0.495, 0.505);
			Find<NumericUpDown>("numericUpDownNominalOutputGain").Value = 1.75m;
			WaitBlocks(3);
			Assert.InRange(Level(), 0.99, 1.01);

			// A new stream starts with the full scales shown.
			PressStart();
			Assert.InRange(Level(), 0.99, 1.01);
			Find<NumericUpDown>("numericUpDownNominalInputGain").Value = 5.72m;
			Find<NumericUpDown>("numericUpDownNominalOutputGain").Value = 3.5m;
		}

		[Fact]
		public void AutoScaleFollowsTheMenu()
		{
			ToolStripMenuItem autoScale = Menu("autoScaleToolStripMenuItem");
			// Unchecked first, so the click leads to a known state.
			autoScale.Checked = false;
			autoScale.PerformClick();
			Assert.True(Find<MonitorUserControl>("MyMonitor").AutoScale);
			PressStart();
			autoScale.PerformClick();
			Assert.False(Find<MonitorUserControl>("MyMonitor").AutoScale);
		}

		[Fact]
		public void ControlPanelShowsTheDeviceSettings()
		{
			PressStart();
			Find<Button>("buttonControlPanel").PerformClick();
			// The panel is found by a title equal to the first driver name.
			Form panel = Application.OpenForms.Cast<Form>().Single(f => f.Text == AsioOut.GetDriverNames()[0]);
			Assert.Contains("Buffer size: 4096", panel.Controls[0].Text);
			panel.Close();
		}

		[Fact]
		public void AboutShowsTheNameAndVersion()
		{
			string title = null;
			// Polls every 100 ms for the About box, records its title and version, then presses
			// OK. This lets the menu click below return with the text captured.
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
			closer.Tick += (sender, e) =>
			{
				Form about = Application.OpenForms.OfType<AboutBox1>().FirstOrDefault();
				if (about != null)
				{
					closer.Stop();
					title = about.Text + " " + about.Controls.Find("labelVersion", false).Single().Text;
					((Button)about.Controls.Find("okButton", false).Single()).PerformClick();
				}
			};
			closer.Start();
			Menu("aboutToolStripMenuItem").PerformClick();
			Assert.Equal("About USB Audio Tool Version 1.0.0.0", title);
		}

		[Fact]
		public void ExitStopsTheDriverAndTheSettingsComeBack()
		{
			PressStart();
			USBAudioClass driver = _form.MyUSBAudio;
			AsioOut device = driver.asioOut;
			Find<NumericUpDown>("numericUpDownAverages").Value = 7;
			Menu("exitToolStripMenuItem").PerformClick();
			// Exit drops the window's driver. The device captured beforehand must be stopped.
			Assert.Null(_form.MyUSBAudio);
			Assert.Equal(PlaybackState.Stopped, device.PlaybackState);

			// The reopened window shows the saved average count of 7, which is then set back to 1.
			_form = Open();
			Assert.Equal(7, Find<NumericUpDown>("numericUpDownAverages").Value);
			Find<NumericUpDown>("numericUpDownAverages").Value = 1;
		}
	}
}

/*
 * Main window of an ASIO-based audio analyzer and signal generator. The constructor restores saved
 * control values, creates the USBAudioClass object and fills the driver list. The Start button
 * runs UsbInit, which reads the controls and passes them to Start. After that, changes to
 * averages, average mode, window, tone and gains are pushed into the running object through
 * UsbSetup and property setters. Changes to channels, function, FFT lines or sample rate call
 * Stop, because those values are only read when Start is called. Each received block goes through
 * two events to MyMonitor, and closing the form disposes the audio object and saves the settings.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace _beltavex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Members are in the same order as the items in comboBoxFFTWindow. This enum is used only
        /// by the static FFT method; streaming uses the library's FFTWindowType through
        /// GetFFTWindowType.
        /// </summary>
        public enum FFTWindow { Hanning = 0, FlatTop = 1, None = 2 };

        /// <summary>
        /// Null before construction finishes and after Cleanup. Every handler that touches it
        /// checks for null first, except the Control Panel and Start paths, which do their own
        /// checks.
        /// </summary>
        public TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass MyUSBAudio;

        private const int _MaxChannelNumber = 8;

        public Form1()
        {
            InitializeComponent();

            //Remove tab pages
            tabControlOutputType.TabPages.Remove(tabPageWAV);

            // Any exception from restoring settings, creating the audio object or listing drivers
            // is shown in a message box, and the remaining steps are skipped.
            try
            {
                // Runs before MyUSBAudio exists. Setting SelectedIndex and Value here raises the
                // changed handlers, and they find MyUSBAudio null, so they do nothing but call the
                // null-guarded Stop. A saved number outside a NumericUpDown's Minimum/Maximum
                // throws here and lands in the catch below.
                SetSettings();

                //Create receive data object
                MyUSBAudio =
                    new TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass();

                // Subscribing to both events means every block first reconfigures the monitors and
                // then delivers its data.
                if (null != MyUSBAudio)
                {
                    //Register to be informed when a new data is received
                    MyUSBAudio.OnDataReceived +=
                        USBAudioDataReceivedEvent;
                    MyUSBAudio.BeforeDataReceived +=
                        USBAudioBeforeDataReceivedEvent;
                }

                //Fill AsioOut available drivers to comboBoxAsioDevice
                foreach (string device in NAudio.Wave.AsioOut.GetDriverNames())
                {
                    // The driver names fill the combo box that UsbInit later passes by text to
                    // GetDeviceIndex.
                    comboBoxAsioDevice.Items.Add(device);
                }
                // Selects the item with this text when the driver list contains it, so a present
                // device is preselected without a saved setting.
                comboBoxAsioDevice.Text = "BKSV USB Audio ASIO Driver";
            }
            catch (Exception ex)
            {
                // The form still opens after an error, but MyUSBAudio may be null, in which case
                // Start fails inside UsbInit.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passes the block's payload to the monitor. The last argument is true only when the event
        /// text is exactly "complex".
        /// </summary>
        private void USBAudioDataReceivedEvent(Object sender,
            TAST200.Shared.Drivers.BK.USBAudio.StreamingEventArgs e)
        {
            //Update controls
            if (null != MyMonitor)
            {
                MyMonitor.UpdateData(MyUSBAudio, e._value, "complex" == e._text);
            }
        }

        /// <summary>
        /// Runs before each block's data event, so both monitors are sized for the current channel
        /// and line settings before UpdateData draws.
        /// </summary>
        private void USBAudioBeforeDataReceivedEvent(Object sender,
            TAST200.Shared.Drivers.BK.USBAudio.StreamingEventArgs e)
        {
            //Setup controls before each USB received
            if (null != MyMonitor)
            {
                MyMonitor.SetupTimeMonitor(MyUSBAudio);
                MyMonitor.SetupFFTMonitor(MyUSBAudio);
            }
        }

        /// <summary>
        /// Copies persisted settings into the controls. Each combo index is checked because
        /// SaveSettings stores SelectedIndex, which is -1 when nothing was selected.
        /// </summary>
        private void SetSettings()
        {
            // Hands the stored display settings to the monitor before any data can arrive.
            MyMonitor.Init(_beltavex.Properties.Settings.Default.GcxSettings);

            // A stored -1 falls back to index 0, which is 96000. An index beyond the item count
            // throws ArgumentOutOfRangeException.
            if (0 <= _beltavex.Properties.Settings.Default.SamplingRateIndex)
                comboBoxSampleRate.SelectedIndex =
                    _beltavex.Properties.Settings.Default.SamplingRateIndex;
            else
                comboBoxSampleRate.SelectedIndex = 0;

            if (0 <= _beltavex.Properties.Settings.Default.WindowingIndex)
                comboBoxFFTWindow.SelectedIndex =
                    _beltavex.Properties.Settings.Default.WindowingIndex;
            else
                comboBoxFFTWindow.SelectedIndex = 0;

            if (0 <= _beltavex.Properties.Settings.Default.FunctionIndex)
                comboBoxFuncion.SelectedIndex =
                    _beltavex.Properties.Settings.Default.FunctionIndex;
            else
                comboBoxFuncion.SelectedIndex = 0;

            if (0 <= _beltavex.Properties.Settings.Default.AverageModeIndex)
                comboBoxAverageMode.SelectedIndex =
                    _beltavex.Properties.Settings.Default.AverageModeIndex;
            else
                comboBoxAverageMode.SelectedIndex = 0;

            // The fallback index 3 selects "512" lines.
            if (0 <= _beltavex.Properties.Settings.Default.FFTLinesIndex)
                comboBoxFftLines.SelectedIndex =
                    _beltavex.Properties.Settings.Default.FFTLinesIndex;
            else
                comboBoxFftLines.SelectedIndex = 3;

            // The fallback index 3 selects "Sin".
            if (0 <= _beltavex.Properties.Settings.Default.OutputSignalTypeIndex)
                comboBoxOutputSignalType.SelectedIndex =
                    _beltavex.Properties.Settings.Default.OutputSignalTypeIndex;
            else
                comboBoxOutputSignalType.SelectedIndex = 3;

            // Each Value assignment must lie within the control's designer range. For example,
            // InputChannels must be 1 to 8.
            numericUpDownChannelsIn.Value =
                _beltavex.Properties.Settings.Default.InputChannels;
            numericUpDownAverages.Value =
                _beltavex.Properties.Settings.Default.Averages;

            numericUpDownChannelsOut.Value =
                _beltavex.Properties.Settings.Default.OutputChannels;
            numericUpDownFrequency.Value =
                _beltavex.Properties.Settings.Default.OutputFrequency;
            numericUpDownAmplitudeTone.Value =
                _beltavex.Properties.Settings.Default.OutputAmplitude;

            numericUpDownNominalInputGain.Value =
                _beltavex.Properties.Settings.Default.FullScaleInput;
            numericUpDownNominalOutputGain.Value =
                _beltavex.Properties.Settings.Default.FullScaleOutput;

            autoScaleToolStripMenuItem.Checked =
                _beltavex.Properties.Settings.Default.AutoScale;
        }

        /// <summary>
        /// Mirrors SetSettings field for field, then writes everything once with Save. The combo
        /// boxes store indexes, not texts, so reordering their items changes what a saved index
        /// means.
        /// </summary>
        private void SaveSettings()
        {
            _beltavex.Properties.Settings.Default.InputChannels =
                (int)numericUpDownChannelsIn.Value;
            _beltavex.Properties.Settings.Default.SamplingRateIndex =
                comboBoxSampleRate.SelectedIndex;
            _beltavex.Properties.Settings.Default.WindowingIndex =
                comboBoxFFTWindow.SelectedIndex;
            _beltavex.Properties.Settings.Default.FunctionIndex =
                comboBoxFuncion.SelectedIndex;
            _beltavex.Properties.Settings.Default.AverageModeIndex =
                comboBoxAverageMode.SelectedIndex;
            _beltavex.Properties.Settings.Default.FFTLinesIndex =
                comboBoxFftLines.SelectedIndex;
            _beltavex.Properties.Settings.Default.Averages =
                (int)numericUpDownAverages.Value;
            _beltavex.Properties.Settings.Default.OutputChannels =
                (int)numericUpDownChannelsOut.Value;
            _beltavex.Properties.Settings.Default.OutputFrequency =
                numericUpDownFrequency.Value;
            _beltavex.Properties.Settings.Default.OutputAmplitude =
                numericUpDownAmplitudeTone.Value;
            _beltavex.Properties.Settings.Default.OutputSignalTypeIndex =
                comboBoxOutputSignalType.SelectedIndex;
            _beltavex.Properties.Settings.Default.FullScaleInput =
                numericUpDownNominalInputGain.Value;
            _beltavex.Properties.Settings.Default.FullScaleOutput =
                numericUpDownNominalOutputGain.Value;
            _beltavex.Properties.Settings.Default.AutoScale =
                autoScaleToolStripMenuItem.Checked;

            _beltavex.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Disabling buttonRecord first keeps the record action off while the device is being torn
        /// down.
        /// </summary>
        private void Cleanup()
        {
            buttonRecord.Enabled = false;

            if (null != MyUSBAudio)
            {
                // The finally block disposes the object even when Stop throws. The exception still
                // propagates after Dispose.
                try
                {
                    MyUSBAudio.Stop();
                }
                finally
                {
                    MyUSBAudio.Dispose();
                    // Clearing the field makes every later null check skip the device, including
                    // handlers that fire while the form closes.
                    MyUSBAudio = null;
                }
            }
        }
        private void timerShutdown_Tick(object sender, EventArgs e)
        {
            // Goes through the normal close path, so FormClosing still runs cleanup and saving.
            Close();
        }
        /// <summary>
        /// Runs for every close path (window button, Exit menu, timerShutdown), so the device is
        /// always released and the settings are always saved.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cleanup();
            SaveSettings();
        }

        private TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FunctionType
            GetFunctionType(int index)
        {
            // Index 1 is the second item of comboBoxFuncion. Any other index, including -1, yields
            // Autospectra.
            if (1 == index)
                return TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FunctionType.FrequencyResponseCh1Ref;

            return TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FunctionType.Autospectra;
        }

        private TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.AverageMode
            GetAverageMode(int index)
        {
            // Indexes follow comboBoxAverageMode: 0 Exponential, 1 Linear, 2 Peak. Unknown indexes
            // fall back to Exponential.
            if (1 == index)
                return TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.AverageMode.Linear;

            if (2 == index)
                return TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.AverageMode.Peak;

            return TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.AverageMode.Exponential;
        }

        private TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FFTWindowType
            GetFFTWindowType(int index)
        {
            // Indexes follow comboBoxFFTWindow. -1 or any out-of-range index gives Hanning.
            if (1 == index)
                return TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FFTWindowType.FlatTop;

            if (2 == index)
                return TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FFTWindowType.None;

            return TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FFTWindowType.Hanning;
        }

        private NAudio.Wave.SampleProviders.SignalGeneratorType
            GetOutputSignalType(int index)
        {
            // Each index matches the item order in comboBoxOutputSignalType, Pink through
            // SawTooth.
            if (0 == index)
                return NAudio.Wave.SampleProviders.SignalGeneratorType.Pink;

            if (1 == index)
                return NAudio.Wave.SampleProviders.SignalGeneratorType.White;

            if (2 == index)
                return NAudio.Wave.SampleProviders.SignalGeneratorType.Sweep;

            if (3 == index)
                return NAudio.Wave.SampleProviders.SignalGeneratorType.Sin;

            if (4 == index)
                return NAudio.Wave.SampleProviders.SignalGeneratorType.Square;

            if (5 == index)
                return NAudio.Wave.SampleProviders.SignalGeneratorType.Triangle;

            if (6 == index)
                return NAudio.Wave.SampleProviders.SignalGeneratorType.SawTooth;

            // -1 or any index past SawTooth falls back to a sine.
            return NAudio.Wave.SampleProviders.SignalGeneratorType.Sin;
        }

        /// <summary>
        /// Returns true only when Start has been called. Any exception, such as an empty combo text
        /// or a null MyUSBAudio, is written to the console and gives false.
        /// </summary>
        private bool UsbInit()
        {
            try
            {
                string deviceName = comboBoxAsioDevice.Text;
                // If MyUSBAudio is null, this call throws, so the method returns false from the
                // catch.
                int deviceIndex = MyUSBAudio.GetDeviceIndex(deviceName);

                // Uses the displayed texts, so the combo items must stay plain integers. An empty
                // selection throws FormatException.
                int samplerate = Convert.ToInt32(comboBoxSampleRate.Text);
                int lines = Convert.ToInt32(comboBoxFftLines.Text);
                int averages = (int)numericUpDownAverages.Value;

                // Passed to Start as its onlyFirst argument; it stays false on this path.
                bool onlyFirst = false;

                //Function
                TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FunctionType
                    function = GetFunctionType(comboBoxFuncion.SelectedIndex);

                //Average mode
                TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.AverageMode
                    averageMode = GetAverageMode(comboBoxAverageMode.SelectedIndex);

                //FFT window type
                TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FFTWindowType
                   fftWindowType = GetFFTWindowType(comboBoxFFTWindow.SelectedIndex);

                //Output signal type
                NAudio.Wave.SampleProviders.SignalGeneratorType
                    signalType = GetOutputSignalType(comboBoxOutputSignalType.SelectedIndex);


                // Channel selections always start at the first input and output.
                int fromChannelIn = 1;
                int numberChannelsIn = (int)numericUpDownChannelsIn.Value;
                int fromChannelOut = 1;
                int numberChannelsOut = (int)numericUpDownChannelsOut.Value;

                // With fromChannelIn = 1 this equals the input count. For example, 2 inputs give
                // numberChannels 2 and startChannel 0.
                int numberChannels = numberChannelsIn - fromChannelIn + 1;
                int startChannel = fromChannelIn - 1;
                // Evaluates to the output channel count, for example 2 for two outputs. That value
                // is passed in Start's output-channel position.
                int startOutputChannel = numberChannelsOut - fromChannelOut + 1;

                //Create receive data object
                if (null != MyUSBAudio)
                {
                    // Sets the full-scale input and output values before Start, so the first
                    // blocks are already scaled. The output branch also rescales the tone level.
                    UsbSetup("", -1, -1, -1, (double)numericUpDownNominalInputGain.Value,
                        (double)numericUpDownNominalOutputGain.Value);

                    // 96000 Hz uses 4096 samples. 48000, 24000 and 12000 use 2048.
                    int bufferSize = 4096;
                    if (96000 > samplerate)
                    {
                        bufferSize = 2048;
                    }
                    MyUSBAudio.Start(deviceIndex, numberChannels, startChannel, startOutputChannel,
                        lines, averages, averageMode, false, onlyFirst, function, fftWindowType,
                        samplerate, bufferSize, signalType);

                    //Output tone
                    UsbSetup("", -1, -1, (double)numericUpDownAmplitudeTone.Value);
                    // The tone level and frequency are applied after Start, from the current
                    // control values.
                    MyUSBAudio.Frequency =
                        (float)numericUpDownFrequency.Value;

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Every numeric argument uses a negative value to mean "leave unchanged". Callers pass -1
        /// for everything they don't want to set, and zero is a valid value that is applied.
        /// </summary>
        private void UsbSetup(string OutType = "",
            int channelsOut = -1, double OutFreq = -1, double OutLevel = -1, double inputGain = -1,
            double outputGain = -1)
        {
            // Without a device object all arguments are ignored. That covers the handlers fired
            // during SetSettings and after Cleanup.
            if (null != MyUSBAudio)
            {
                if (0 <= channelsOut)
                {
                    MyUSBAudio.ChannelsOut = channelsOut;
                }

                if (0.0 <= OutFreq)
                {
                    MyUSBAudio.Frequency = (float)OutFreq;
                }

                // The control holds RMS volts. For example, 1.000 Vrms becomes a peak of 1.414.
                if (0.0 <= OutLevel)
                {
                    //Peak = sqrt 2 * RMS
                    MyUSBAudio.AmplitudeTonePeak =
                        (float)(Math.Sqrt(2.0) * OutLevel);
                }

                if (0.0 <= inputGain)
                {
                    MyUSBAudio._FullScaleInput = (float)inputGain;
                }

                if (0.0 <= outputGain)
                {
                    // The tone's gain is a fraction of full scale, so it is set again against
                    // the new one.
                    MyUSBAudio._FullScaleOutput = (float)outputGain;
                    MyUSBAudio.AmplitudeTonePeak = MyUSBAudio.AmplitudeTonePeak;
                }
            }
        }

        /// <summary>
        /// Wired to the Start button. A successful start shows the buffer size the ASIO output
        /// actually uses, which can differ from the 4096 or 2048 requested.
        /// </summary>
        private void buttonRecord_Click(object sender, EventArgs e)
        {
            if (UsbInit())
            {
                textBoxBufferSize.Text =
                    MyUSBAudio.asioOut.BufferSize.ToString();
            }
            // Applied whether or not the start succeeded, so the monitor follows the menu check.
            MyMonitor.AutoScale = autoScaleToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Changes the generator frequency while streaming, without a restart.
        /// </summary>
        private void numericUpDownFrequency_ValueChanged(object sender, EventArgs e)
        {
            UsbSetup("", -1,
                (double)numericUpDownFrequency.Value, -1, -1);
        }

        /// <summary>
        /// Changes the level while streaming. UsbSetup converts it from RMS to peak.
        /// </summary>
        private void numericUpDownAmplitude_ValueChanged(object sender, EventArgs e)
        {
            UsbSetup("", -1, -1,
                (double)numericUpDownAmplitudeTone.Value, -1);
        }

        /// <summary>
        /// Switches the generator waveform on the live object. When there is no object, the choice
        /// is only read again at the next UsbInit.
        /// </summary>
        private void comboBoxOutputSignalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != MyUSBAudio)
            {
                MyUSBAudio.OutputSignalType =
                    GetOutputSignalType(comboBoxOutputSignalType.SelectedIndex);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void buttonControlPanel_Click(object sender, EventArgs e)
        {
            if (null != MyUSBAudio)
            {
                // Opens the driver's own settings dialog through NAudio's AsioOut.
                MyUSBAudio.asioOut.ShowControlPanel();
            }
        }

        private void buttonWaveOutFileName_Click(object sender, EventArgs e)
        {
        }

        private void buttonWaveInFileName_Click(object sender, EventArgs e)
        {
        }

        private void timerRecordLength_Tick(object sender, EventArgs e)
        {
        }

        private void buttonRecord_Click_1(object sender, EventArgs e)
        {
        }

        private void buttonStop_Click_1(object sender, EventArgs e)
        {
            Stop();
        }
        /// <summary>
        /// Only stops streaming; the object stays alive, so a later Start can reuse it.
        /// </summary>
        private void Stop()
        {
            if (null != MyUSBAudio)
            {
                MyUSBAudio.Stop();
            }
        }

        /// <summary>
        /// In-place radix-2 FFT. It windows N samples of timeSignal into rex, zeros imx, then
        /// transforms. Both arrays must hold at least N elements.
        /// </summary>
        public static void FFT(bool forwardTransform,
            float[] timeSignal, ref double[] rex, ref double[] imx, int N,
            FFTWindow fftWindow)
        {
            int NumberOfBits, FFTSize;
            int i, j, k, Index, BlockSize, BlockEnd;

            double u, v, s;
            double U_Re, U_Im, W_Re, W_Im, t_Re, t_Im;

            // The correction undoes the window's mean value, so that a sine's amplitude reads the
            // same with any window.
            s = 1; //Window correction

            switch (fftWindow)
            {
                case FFTWindow.Hanning:
                    {
                        for (int n = 0; n < N; n++)
                        {
                            double w = 0.5 * (1 - Math.Cos(2 * Math.PI * n / N));
                            rex[n] = timeSignal[n] * w; imx[n] = 0;
                        }
                        // The Hann window averages 0.5, so the spectrum is doubled to compensate.
                        s = 2;
                        break;
                    }
                case FFTWindow.FlatTop:
                    {
                        for (int n = 0; n < N; n++)
                        {
                            double w = 0.21557895
                                - 0.41663158 * Math.Cos(2 * Math.PI * n / N)
                                + 0.277263158 * Math.Cos(4 * Math.PI * n / N)
                                - 0.083578947 * Math.Cos(6 * Math.PI * n / N)
                                + 0.006947368 * Math.Cos(8 * Math.PI * n / N);
                            rex[n] = timeSignal[n] * w; imx[n] = 0;
                        }
                        // The flat-top mean equals its constant term, 0.21557895, so the spectrum
                        // is multiplied by its inverse.
                        s = 1 / 0.21557895;
                        break;
                    }
                default:
                    {
                        for (int n = 0; n < N; n++)
                        {
                            //No window
                            rex[n] = timeSignal[n]; imx[n] = 0;
                        }
                        break;
                    }
            }

            // Truncates log2 N, so a non-power-of-two N uses only the largest power of two below
            // it. For example, N = 1000 gives 9 bits and a 512-point transform, after windowing
            // all 1000 samples.
            NumberOfBits = (int)(Math.Log(N, 2.0));
            BlockEnd = 1; for (i = 0; i < NumberOfBits; i++) BlockEnd *= 2;
            BlockSize = BlockEnd / 2;
            FFTSize = BlockEnd;

            //BitReversal
            j = 0;
            // Reorders the data into bit-reversed index order. With 8 points, 1 (001) swaps with 4
            // (100) and 3 (011) with 6 (110). The last index maps to itself, so the loop stops one
            // short.
            for (i = 0; i < BlockEnd - 1; i++)
            {
                // Swapping only when i < j exchanges each pair once.
                if (i < j)
                {
                    //Swap
                    u = rex[i]; v = imx[i];
                    rex[i] = rex[j]; imx[i] = imx[j];
                    rex[j] = u; imx[j] = v;
                }
                // Adds one to j in bit-reversed order: leading 1 bits are cleared from the top,
                // then the first 0 bit found is set.
                k = BlockSize;
                while (k <= j)
                { j -= k; k /= 2; }
                j += k;
            }

            //Calculation FFT
            U_Re = -1; U_Im = 0;
            // Each stage doubles the butterfly span: spans 1, 2, 4 and so on up to FFTSize/2.
            BlockEnd = 1;
            for (i = 0; i < NumberOfBits; i++)
            {
                BlockSize = BlockEnd; //BlockSize = 2 ^ i
                BlockEnd *= 2; //BlockEnd = 2 ^ (i+1)
                W_Re = 1; W_Im = 0;
                for (j = 0; j < BlockSize; j++)
                {
                    // Walks every butterfly that uses twiddle W in this stage, stepping by the
                    // full block length.
                    k = j;
                    while (k < FFTSize)
                    {
                        Index = k + BlockSize;
                        v = W_Re * rex[Index] - W_Im * imx[Index];
                        t_Im = W_Re * imx[Index] + W_Im * rex[Index];
                        rex[Index] = rex[k] - v; imx[Index] = imx[k] - t_Im;
                        rex[k] += v; imx[k] += t_Im;
                        k += BlockEnd;
                    }
                    // Multiplies W by U, so W steps through U^0, U^1, … across the block.
                    t_Re = W_Re * U_Re - W_Im * U_Im;
                    W_Im = W_Re * U_Im + W_Im * U_Re;
                    W_Re = t_Re;
                }
                // Half-angle formulas turn U = e^(±iθ) into e^(±iθ/2) for the next stage. The
                // sine's sign is negative for a forward transform and positive for an inverse one.
                U_Im = Math.Sqrt((1.0 - U_Re) / 2.0);
                if (forwardTransform == true) U_Im = -U_Im;
                U_Re = Math.Sqrt((1.0 + U_Re) / 2.0);
            }

            //Normalization
            if (forwardTransform)
            {
                // Only forward results are scaled, by the window correction over the FFT size. A
                // sine of amplitude A centred on a bin then reads A/2 in that bin and in its
                // mirror bin.
                for (j = 0; j < BlockEnd; j++)
                {
                    rex[j] = rex[j] / BlockEnd * s;
                    imx[j] = imx[j] / BlockEnd * s;
                }
            }
        }

        /// <summary>
        /// Takes a process name without the ".exe" extension and reports whether any process with
        /// that name is running.
        /// </summary>
        public bool ProcessExists(string ProcessName)
        {
            Process[] processlist = Process.GetProcessesByName(ProcessName);

            if (processlist.Length > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Makes up to three attempts while the process still exists. Each attempt force-kills it
        /// and its child tree, waits up to 20 s for taskkill, then pauses 3 s before checking
        /// again.
        /// </summary>
        public bool KillProcess(string ProcessName)
        {
            try
            {
                int tryCount = 0;
                while (ProcessExists(ProcessName) && tryCount < 3)
                {
                    tryCount++;
                    Process p =
                        Process.Start(new ProcessStartInfo("taskkill.exe",
                        "/F /T /im \"" + ProcessName.Replace("\"", "") + ".exe\""));
                    p.WaitForExit(20000);
                    p.Close();
                    System.Threading.Thread.Sleep(3000);
                }

                // Returns true even if the process survived all three attempts. The method returns
                // false only when an exception occurs.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void numericUpDownNominalInputGain_ValueChanged(object sender, EventArgs e)
        {
            UsbSetup("", -1, -1, -1, (double)numericUpDownNominalInputGain.Value);
        }

        private void numericUpDownNominalOutputGain_ValueChanged(object sender, EventArgs e)
        {
            UsbSetup("", -1, -1, -1, -1, (double)numericUpDownNominalOutputGain.Value);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void numericUpDownChannelsIn_ValueChanged(object sender, EventArgs e)
        {
            Stop();
        }

        private void comboBoxFuncion_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stop();
        }

        private void numericUpDownChannelsOut_ValueChanged(object sender, EventArgs e)
        {
            Stop();
        }

        private void comboBoxFftLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stop();
        }

        private void enableGainAdjustToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The full-scale controls and their labels start hidden in the designer. This menu
            // check shows or hides all four together.
            label10.Visible = enableGainAdjustToolStripMenuItem.Checked;
            numericUpDownNominalInputGain.Visible = enableGainAdjustToolStripMenuItem.Checked;
            label11.Visible = enableGainAdjustToolStripMenuItem.Checked;
            numericUpDownNominalOutputGain.Visible = enableGainAdjustToolStripMenuItem.Checked;
        }

        private void autoScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Applies the menu's new check state to the monitor immediately.
            MyMonitor.AutoScale = autoScaleToolStripMenuItem.Checked;
        }

        private void comboBoxSampleRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stop();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }

        private void testSignalToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void numericUpDownAverages_ValueChanged(object sender, EventArgs e)
        {
            if (null != MyUSBAudio)
            {
                // The averaging count is pushed to the running object, so no restart is needed.
                MyUSBAudio.Averages = (int)numericUpDownAverages.Value;
            }
        }

        private void comboBoxAverageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != MyUSBAudio)
            {

                TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.AverageMode
                    averageMode = GetAverageMode(comboBoxAverageMode.SelectedIndex);

                // The new average mode applies to the running object without a restart, unlike a
                // change of FFT lines.
                MyUSBAudio._AverageMode = averageMode;

            }
        }

        private void comboBoxFFTWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != MyUSBAudio)
            {

                TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass.FFTWindowType
                    fftWindowType = GetFFTWindowType(comboBoxFFTWindow.SelectedIndex);

                // The window change applies to the running object without a restart.
                MyUSBAudio._FFTWindowType = fftWindowType;
            }
        }
    }
}

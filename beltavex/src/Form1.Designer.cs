using System;

namespace _beltavex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox comboBoxAsioDevice;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numericUpDownAmplitudeTone;
        private System.Windows.Forms.NumericUpDown numericUpDownFrequency;
        private System.Windows.Forms.Button buttonStream;
        private System.Windows.Forms.NumericUpDown numericUpDownChannelsOut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownChannelsIn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxSampleRate;
        private System.Windows.Forms.Button buttonControlPanel;
        private System.Windows.Forms.ComboBox comboBoxFFTWindow;
        private System.Windows.Forms.NumericUpDown numericUpDownAverages;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxFuncion;

        private MonitorUserControl MyMonitor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBoxFftLines;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSampleRate;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelVolume;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonWaveInFileName;
        private System.Windows.Forms.TabControl tabControlOutputType;
        private System.Windows.Forms.TabPage tabPageSignal;
        private System.Windows.Forms.TabPage tabPageWAV;
        private System.Windows.Forms.Button buttonWaveOutFileName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxOutputSignalType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownRecordingLength;
        private System.Windows.Forms.Timer timerRecordLength;
        private System.Windows.Forms.Button buttonRecord;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.GroupBox groupBoxWavFile;
        private System.Windows.Forms.TextBox textBoxInputWaveFileName;
        private System.Windows.Forms.TextBox textBoxOutputWaveFileName;
        private System.Windows.Forms.NumericUpDown numericUpDownNominalInputGain;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownNominalOutputGain;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableGainAdjustToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripInputAtt;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOutputGain;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem autoScaleToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxBufferSize;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Timer timerShutdown;
        private System.Windows.Forms.ToolStripMenuItem testSignalToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBoxAverageMode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBoxAsioDevice = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControlOutputType = new System.Windows.Forms.TabControl();
            this.tabPageSignal = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownNominalOutputGain = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxOutputSignalType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownFrequency = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownAmplitudeTone = new System.Windows.Forms.NumericUpDown();
            this.tabPageWAV = new System.Windows.Forms.TabPage();
            this.textBoxOutputWaveFileName = new System.Windows.Forms.TextBox();
            this.buttonWaveOutFileName = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownChannelsOut = new System.Windows.Forms.NumericUpDown();
            this.buttonStream = new System.Windows.Forms.Button();
            this.numericUpDownChannelsIn = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxSampleRate = new System.Windows.Forms.ComboBox();
            this.buttonControlPanel = new System.Windows.Forms.Button();
            this.comboBoxFFTWindow = new System.Windows.Forms.ComboBox();
            this.numericUpDownAverages = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxFuncion = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxAverageMode = new System.Windows.Forms.ComboBox();
            this.numericUpDownNominalInputGain = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBoxWavFile = new System.Windows.Forms.GroupBox();
            this.textBoxInputWaveFileName = new System.Windows.Forms.TextBox();
            this.buttonWaveInFileName = new System.Windows.Forms.Button();
            this.numericUpDownRecordingLength = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonRecord = new System.Windows.Forms.Button();
            this.comboBoxFftLines = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSampleRate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVolume = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxBufferSize = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.timerRecordLength = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testSignalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableGainAdjustToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripInputAtt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripOutputGain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerShutdown = new System.Windows.Forms.Timer(this.components);
            this.MyMonitor = new _beltavex.MonitorUserControl();
            this.groupBox2.SuspendLayout();
            this.tabControlOutputType.SuspendLayout();
            this.tabPageSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNominalOutputGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmplitudeTone)).BeginInit();
            this.tabPageWAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannelsOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannelsIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAverages)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNominalInputGain)).BeginInit();
            this.groupBoxWavFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRecordingLength)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxAsioDevice
            // 
            this.comboBoxAsioDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAsioDevice.FormattingEnabled = true;
            this.comboBoxAsioDevice.Location = new System.Drawing.Point(33, 20);
            this.comboBoxAsioDevice.Name = "comboBoxAsioDevice";
            this.comboBoxAsioDevice.Size = new System.Drawing.Size(202, 21);
            this.comboBoxAsioDevice.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControlOutputType);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.numericUpDownChannelsOut);
            this.groupBox2.Location = new System.Drawing.Point(33, 330);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(202, 244);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output";
            // 
            // tabControlOutputType
            // 
            this.tabControlOutputType.Controls.Add(this.tabPageSignal);
            this.tabControlOutputType.Controls.Add(this.tabPageWAV);
            this.tabControlOutputType.Location = new System.Drawing.Point(20, 58);
            this.tabControlOutputType.Name = "tabControlOutputType";
            this.tabControlOutputType.SelectedIndex = 0;
            this.tabControlOutputType.Size = new System.Drawing.Size(174, 180);
            this.tabControlOutputType.TabIndex = 31;
            // 
            // tabPageSignal
            // 
            this.tabPageSignal.Controls.Add(this.label11);
            this.tabPageSignal.Controls.Add(this.numericUpDownNominalOutputGain);
            this.tabPageSignal.Controls.Add(this.label3);
            this.tabPageSignal.Controls.Add(this.comboBoxOutputSignalType);
            this.tabPageSignal.Controls.Add(this.label1);
            this.tabPageSignal.Controls.Add(this.numericUpDownFrequency);
            this.tabPageSignal.Controls.Add(this.label2);
            this.tabPageSignal.Controls.Add(this.numericUpDownAmplitudeTone);
            this.tabPageSignal.Location = new System.Drawing.Point(4, 22);
            this.tabPageSignal.Name = "tabPageSignal";
            this.tabPageSignal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSignal.Size = new System.Drawing.Size(166, 154);
            this.tabPageSignal.TabIndex = 0;
            this.tabPageSignal.Text = "Signal";
            this.tabPageSignal.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Fullscale (V)";
            this.label11.Visible = false;
            // 
            // numericUpDownNominalOutputGain
            // 
            this.numericUpDownNominalOutputGain.DecimalPlaces = 3;
            this.numericUpDownNominalOutputGain.Location = new System.Drawing.Point(85, 128);
            this.numericUpDownNominalOutputGain.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownNominalOutputGain.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownNominalOutputGain.Name = "numericUpDownNominalOutputGain";
            this.numericUpDownNominalOutputGain.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownNominalOutputGain.TabIndex = 34;
            this.numericUpDownNominalOutputGain.Value = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.numericUpDownNominalOutputGain.Visible = false;
            this.numericUpDownNominalOutputGain.ValueChanged += new System.EventHandler(this.numericUpDownNominalOutputGain_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Type";
            // 
            // comboBoxOutputSignalType
            // 
            this.comboBoxOutputSignalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputSignalType.FormattingEnabled = true;
            this.comboBoxOutputSignalType.Items.AddRange(new object[] {
            "Pink",
            "White",
            "Sweep",
            "Sin",
            "Square",
            "Triangle",
            "SawTooth"});
            this.comboBoxOutputSignalType.Location = new System.Drawing.Point(85, 15);
            this.comboBoxOutputSignalType.Name = "comboBoxOutputSignalType";
            this.comboBoxOutputSignalType.Size = new System.Drawing.Size(72, 21);
            this.comboBoxOutputSignalType.TabIndex = 32;
            this.comboBoxOutputSignalType.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputSignalType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Freq. (Hz)";
            // 
            // numericUpDownFrequency
            // 
            this.numericUpDownFrequency.Location = new System.Drawing.Point(85, 50);
            this.numericUpDownFrequency.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownFrequency.Name = "numericUpDownFrequency";
            this.numericUpDownFrequency.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownFrequency.TabIndex = 0;
            this.numericUpDownFrequency.Value = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDownFrequency.ValueChanged += new System.EventHandler(this.numericUpDownFrequency_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Level (Vrms)";
            // 
            // numericUpDownAmplitudeTone
            // 
            this.numericUpDownAmplitudeTone.DecimalPlaces = 3;
            this.numericUpDownAmplitudeTone.Location = new System.Drawing.Point(85, 85);
            this.numericUpDownAmplitudeTone.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownAmplitudeTone.Name = "numericUpDownAmplitudeTone";
            this.numericUpDownAmplitudeTone.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownAmplitudeTone.TabIndex = 1;
            this.numericUpDownAmplitudeTone.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAmplitudeTone.ValueChanged += new System.EventHandler(this.numericUpDownAmplitude_ValueChanged);
            // 
            // tabPageWAV
            // 
            this.tabPageWAV.Controls.Add(this.textBoxOutputWaveFileName);
            this.tabPageWAV.Controls.Add(this.buttonWaveOutFileName);
            this.tabPageWAV.Location = new System.Drawing.Point(4, 22);
            this.tabPageWAV.Name = "tabPageWAV";
            this.tabPageWAV.Size = new System.Drawing.Size(166, 154);
            this.tabPageWAV.TabIndex = 2;
            this.tabPageWAV.Text = "WAV";
            this.tabPageWAV.UseVisualStyleBackColor = true;
            // 
            // textBoxOutputWaveFileName
            // 
            this.textBoxOutputWaveFileName.Location = new System.Drawing.Point(13, 44);
            this.textBoxOutputWaveFileName.Name = "textBoxOutputWaveFileName";
            this.textBoxOutputWaveFileName.ReadOnly = true;
            this.textBoxOutputWaveFileName.Size = new System.Drawing.Size(134, 20);
            this.textBoxOutputWaveFileName.TabIndex = 40;
            // 
            // buttonWaveOutFileName
            // 
            this.buttonWaveOutFileName.Location = new System.Drawing.Point(13, 16);
            this.buttonWaveOutFileName.Name = "buttonWaveOutFileName";
            this.buttonWaveOutFileName.Size = new System.Drawing.Size(35, 22);
            this.buttonWaveOutFileName.TabIndex = 32;
            this.buttonWaveOutFileName.Text = "...";
            this.buttonWaveOutFileName.UseVisualStyleBackColor = true;
            this.buttonWaveOutFileName.Click += new System.EventHandler(this.buttonWaveOutFileName_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Channels";
            // 
            // numericUpDownChannelsOut
            // 
            this.numericUpDownChannelsOut.Location = new System.Drawing.Point(76, 23);
            this.numericUpDownChannelsOut.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownChannelsOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownChannelsOut.Name = "numericUpDownChannelsOut";
            this.numericUpDownChannelsOut.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownChannelsOut.TabIndex = 7;
            this.numericUpDownChannelsOut.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownChannelsOut.ValueChanged += new System.EventHandler(this.numericUpDownChannelsOut_ValueChanged);
            // 
            // buttonStream
            // 
            this.buttonStream.Location = new System.Drawing.Point(33, 580);
            this.buttonStream.Name = "buttonStream";
            this.buttonStream.Size = new System.Drawing.Size(134, 51);
            this.buttonStream.TabIndex = 6;
            this.buttonStream.Text = "Start";
            this.buttonStream.UseVisualStyleBackColor = true;
            this.buttonStream.Click += new System.EventHandler(this.buttonRecord_Click);
            // 
            // numericUpDownChannelsIn
            // 
            this.numericUpDownChannelsIn.Location = new System.Drawing.Point(81, 19);
            this.numericUpDownChannelsIn.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownChannelsIn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownChannelsIn.Name = "numericUpDownChannelsIn";
            this.numericUpDownChannelsIn.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownChannelsIn.TabIndex = 10;
            this.numericUpDownChannelsIn.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownChannelsIn.ValueChanged += new System.EventHandler(this.numericUpDownChannelsIn_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Channels";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Sample rate";
            // 
            // comboBoxSampleRate
            // 
            this.comboBoxSampleRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSampleRate.FormattingEnabled = true;
            this.comboBoxSampleRate.Items.AddRange(new object[] {
            "96000",
            "48000",
            "24000",
            "12000"});
            this.comboBoxSampleRate.Location = new System.Drawing.Point(114, 74);
            this.comboBoxSampleRate.Name = "comboBoxSampleRate";
            this.comboBoxSampleRate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSampleRate.TabIndex = 16;
            this.comboBoxSampleRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxSampleRate_SelectedIndexChanged);
            // 
            // buttonControlPanel
            // 
            this.buttonControlPanel.Location = new System.Drawing.Point(33, 47);
            this.buttonControlPanel.Name = "buttonControlPanel";
            this.buttonControlPanel.Size = new System.Drawing.Size(202, 21);
            this.buttonControlPanel.TabIndex = 4;
            this.buttonControlPanel.Text = "Control Panel";
            this.buttonControlPanel.UseVisualStyleBackColor = true;
            this.buttonControlPanel.Click += new System.EventHandler(this.buttonControlPanel_Click);
            // 
            // comboBoxFFTWindow
            // 
            this.comboBoxFFTWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFFTWindow.FormattingEnabled = true;
            this.comboBoxFFTWindow.Items.AddRange(new object[] {
            "Hanning",
            "FlatTop",
            "None"});
            this.comboBoxFFTWindow.Location = new System.Drawing.Point(30, 72);
            this.comboBoxFFTWindow.Name = "comboBoxFFTWindow";
            this.comboBoxFFTWindow.Size = new System.Drawing.Size(77, 21);
            this.comboBoxFFTWindow.TabIndex = 21;
            this.comboBoxFFTWindow.SelectedIndexChanged += new System.EventHandler(this.comboBoxFFTWindow_SelectedIndexChanged);
            // 
            // numericUpDownAverages
            // 
            this.numericUpDownAverages.Location = new System.Drawing.Point(99, 130);
            this.numericUpDownAverages.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAverages.Name = "numericUpDownAverages";
            this.numericUpDownAverages.Size = new System.Drawing.Size(82, 20);
            this.numericUpDownAverages.TabIndex = 16;
            this.numericUpDownAverages.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAverages.ValueChanged += new System.EventHandler(this.numericUpDownAverages_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(41, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Averages";
            // 
            // comboBoxFuncion
            // 
            this.comboBoxFuncion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFuncion.FormattingEnabled = true;
            this.comboBoxFuncion.Items.AddRange(new object[] {
            "Autospectra",
            "Freq. Resp. (Ch1=Ref)"});
            this.comboBoxFuncion.Location = new System.Drawing.Point(30, 45);
            this.comboBoxFuncion.Name = "comboBoxFuncion";
            this.comboBoxFuncion.Size = new System.Drawing.Size(151, 21);
            this.comboBoxFuncion.TabIndex = 24;
            this.comboBoxFuncion.SelectedIndexChanged += new System.EventHandler(this.comboBoxFuncion_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "FFT Lines";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxAverageMode);
            this.groupBox3.Controls.Add(this.numericUpDownNominalInputGain);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.groupBoxWavFile);
            this.groupBox3.Controls.Add(this.comboBoxFftLines);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.comboBoxFuncion);
            this.groupBox3.Controls.Add(this.numericUpDownChannelsIn);
            this.groupBox3.Controls.Add(this.comboBoxFFTWindow);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.numericUpDownAverages);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(33, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(202, 188);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Input";
            // 
            // comboBoxAverageMode
            // 
            this.comboBoxAverageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAverageMode.FormattingEnabled = true;
            this.comboBoxAverageMode.Items.AddRange(new object[] {
            "Exponential",
            "Linear",
            "Peak"});
            this.comboBoxAverageMode.Location = new System.Drawing.Point(113, 72);
            this.comboBoxAverageMode.Name = "comboBoxAverageMode";
            this.comboBoxAverageMode.Size = new System.Drawing.Size(68, 21);
            this.comboBoxAverageMode.TabIndex = 33;
            this.comboBoxAverageMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAverageMode_SelectedIndexChanged);
            // 
            // numericUpDownNominalInputGain
            // 
            this.numericUpDownNominalInputGain.DecimalPlaces = 3;
            this.numericUpDownNominalInputGain.Location = new System.Drawing.Point(99, 156);
            this.numericUpDownNominalInputGain.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownNominalInputGain.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownNominalInputGain.Name = "numericUpDownNominalInputGain";
            this.numericUpDownNominalInputGain.Size = new System.Drawing.Size(82, 20);
            this.numericUpDownNominalInputGain.TabIndex = 32;
            this.numericUpDownNominalInputGain.Value = new decimal(new int[] {
            57,
            0,
            0,
            65536});
            this.numericUpDownNominalInputGain.Visible = false;
            this.numericUpDownNominalInputGain.ValueChanged += new System.EventHandler(this.numericUpDownNominalInputGain_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Fullscale (V)";
            this.label10.Visible = false;
            // 
            // groupBoxWavFile
            // 
            this.groupBoxWavFile.Controls.Add(this.textBoxInputWaveFileName);
            this.groupBoxWavFile.Controls.Add(this.buttonWaveInFileName);
            this.groupBoxWavFile.Controls.Add(this.numericUpDownRecordingLength);
            this.groupBoxWavFile.Controls.Add(this.label4);
            this.groupBoxWavFile.Controls.Add(this.buttonRecord);
            this.groupBoxWavFile.Location = new System.Drawing.Point(12, 190);
            this.groupBoxWavFile.Name = "groupBoxWavFile";
            this.groupBoxWavFile.Size = new System.Drawing.Size(172, 125);
            this.groupBoxWavFile.TabIndex = 30;
            this.groupBoxWavFile.TabStop = false;
            this.groupBoxWavFile.Text = "WAV File";
            this.groupBoxWavFile.Visible = false;
            // 
            // textBoxInputWaveFileName
            // 
            this.textBoxInputWaveFileName.Location = new System.Drawing.Point(18, 27);
            this.textBoxInputWaveFileName.Name = "textBoxInputWaveFileName";
            this.textBoxInputWaveFileName.ReadOnly = true;
            this.textBoxInputWaveFileName.Size = new System.Drawing.Size(105, 20);
            this.textBoxInputWaveFileName.TabIndex = 39;
            // 
            // buttonWaveInFileName
            // 
            this.buttonWaveInFileName.Location = new System.Drawing.Point(126, 26);
            this.buttonWaveInFileName.Name = "buttonWaveInFileName";
            this.buttonWaveInFileName.Size = new System.Drawing.Size(35, 22);
            this.buttonWaveInFileName.TabIndex = 31;
            this.buttonWaveInFileName.Text = "...";
            this.buttonWaveInFileName.UseVisualStyleBackColor = true;
            this.buttonWaveInFileName.Click += new System.EventHandler(this.buttonWaveInFileName_Click);
            // 
            // numericUpDownRecordingLength
            // 
            this.numericUpDownRecordingLength.Location = new System.Drawing.Point(97, 58);
            this.numericUpDownRecordingLength.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDownRecordingLength.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownRecordingLength.Name = "numericUpDownRecordingLength";
            this.numericUpDownRecordingLength.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownRecordingLength.TabIndex = 33;
            this.numericUpDownRecordingLength.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Duration (ms)";
            // 
            // buttonRecord
            // 
            this.buttonRecord.Enabled = false;
            this.buttonRecord.Location = new System.Drawing.Point(18, 84);
            this.buttonRecord.Name = "buttonRecord";
            this.buttonRecord.Size = new System.Drawing.Size(141, 22);
            this.buttonRecord.TabIndex = 29;
            this.buttonRecord.Text = "Record";
            this.buttonRecord.UseVisualStyleBackColor = true;
            this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click_1);
            // 
            // comboBoxFftLines
            // 
            this.comboBoxFftLines.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFftLines.FormattingEnabled = true;
            this.comboBoxFftLines.Items.AddRange(new object[] {
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048",
            "4096"});
            this.comboBoxFftLines.Location = new System.Drawing.Point(99, 103);
            this.comboBoxFftLines.Name = "comboBoxFftLines";
            this.comboBoxFftLines.Size = new System.Drawing.Size(82, 21);
            this.comboBoxFftLines.TabIndex = 28;
            this.comboBoxFftLines.SelectedIndexChanged += new System.EventHandler(this.comboBoxFftLines_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSampleRate,
            this.toolStripStatusLabelVolume});
            this.statusStrip1.Location = new System.Drawing.Point(0, 665);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1066, 22);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelSampleRate
            // 
            this.toolStripStatusLabelSampleRate.Name = "toolStripStatusLabelSampleRate";
            this.toolStripStatusLabelSampleRate.Size = new System.Drawing.Size(69, 17);
            this.toolStripStatusLabelSampleRate.Text = "SampleRate";
            // 
            // toolStripStatusLabelVolume
            // 
            this.toolStripStatusLabelVolume.Name = "toolStripStatusLabelVolume";
            this.toolStripStatusLabelVolume.Size = new System.Drawing.Size(47, 17);
            this.toolStripStatusLabelVolume.Text = "Volume";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxBufferSize);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.buttonStop);
            this.panel1.Controls.Add(this.comboBoxAsioDevice);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.buttonControlPanel);
            this.panel1.Controls.Add(this.comboBoxSampleRate);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.buttonStream);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 641);
            this.panel1.TabIndex = 30;
            // 
            // textBoxBufferSize
            // 
            this.textBoxBufferSize.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBoxBufferSize.Enabled = false;
            this.textBoxBufferSize.Location = new System.Drawing.Point(114, 104);
            this.textBoxBufferSize.Name = "textBoxBufferSize";
            this.textBoxBufferSize.Size = new System.Drawing.Size(121, 20);
            this.textBoxBufferSize.TabIndex = 31;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "Buffer size";
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(188, 580);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(39, 51);
            this.buttonStop.TabIndex = 29;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click_1);
            // 
            // timerRecordLength
            // 
            this.timerRecordLength.Tick += new System.EventHandler(this.timerRecordLength_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1066, 24);
            this.menuStrip1.TabIndex = 32;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoScaleToolStripMenuItem,
            this.testSignalToolStripMenuItem,
            this.enableGainAdjustToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // autoScaleToolStripMenuItem
            // 
            this.autoScaleToolStripMenuItem.CheckOnClick = true;
            this.autoScaleToolStripMenuItem.Name = "autoScaleToolStripMenuItem";
            this.autoScaleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control)));
            this.autoScaleToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.autoScaleToolStripMenuItem.Text = "AutoScale";
            this.autoScaleToolStripMenuItem.Click += new System.EventHandler(this.autoScaleToolStripMenuItem_Click);
            // 
            // testSignalToolStripMenuItem
            // 
            this.testSignalToolStripMenuItem.Name = "testSignalToolStripMenuItem";
            this.testSignalToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.testSignalToolStripMenuItem.Text = "Test Signal";
            this.testSignalToolStripMenuItem.Visible = false;
            this.testSignalToolStripMenuItem.Click += new System.EventHandler(this.testSignalToolStripMenuItem_Click);
            // 
            // enableGainAdjustToolStripMenuItem
            // 
            this.enableGainAdjustToolStripMenuItem.CheckOnClick = true;
            this.enableGainAdjustToolStripMenuItem.Name = "enableGainAdjustToolStripMenuItem";
            this.enableGainAdjustToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.enableGainAdjustToolStripMenuItem.Text = "Gain Adjust";
            this.enableGainAdjustToolStripMenuItem.Click += new System.EventHandler(this.enableGainAdjustToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // contextMenuStripInputAtt
            // 
            this.contextMenuStripInputAtt.Name = "contextMenuStripInputAtt";
            this.contextMenuStripInputAtt.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStripInputAtt.Text = "Input attenuation is compensated by multiply with given factor";
            // 
            // contextMenuStripOutputGain
            // 
            this.contextMenuStripOutputGain.Name = "contextMenuStripOutputGain";
            this.contextMenuStripOutputGain.Size = new System.Drawing.Size(61, 4);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // timerShutdown
            // 
            this.timerShutdown.Interval = 2000;
            this.timerShutdown.Tick += new System.EventHandler(this.timerShutdown_Tick);
            // 
            // MyMonitor
            // 
            this.MyMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyMonitor.Location = new System.Drawing.Point(272, 24);
            this.MyMonitor.Name = "MyMonitor";
            this.MyMonitor.Size = new System.Drawing.Size(794, 641);
            this.MyMonitor.TabIndex = 33;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 687);
            this.Controls.Add(this.MyMonitor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Location = new System.Drawing.Point(10, 10);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "USB Audio Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControlOutputType.ResumeLayout(false);
            this.tabPageSignal.ResumeLayout(false);
            this.tabPageSignal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNominalOutputGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmplitudeTone)).EndInit();
            this.tabPageWAV.ResumeLayout(false);
            this.tabPageWAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannelsOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannelsIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAverages)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNominalInputGain)).EndInit();
            this.groupBoxWavFile.ResumeLayout(false);
            this.groupBoxWavFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRecordingLength)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

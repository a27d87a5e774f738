using System;
using System.Windows.Forms;

namespace _beltavex
{
    /// <summary>
    /// The two graphs of the main window: the time monitor above the FFT monitor.
    /// </summary>
    public partial class MonitorUserControl : UserControl
    {
        public bool AutoScale { get; set; }

        public MonitorUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the stored graph settings to both graphs.
        /// </summary>
        public void Init(string gcxSettings)
        {
            axgcxCtrlTime.applyCookie(gcxSettings);
            axgcxCtrlFFT.applyCookie(gcxSettings);
        }

        /// <summary>
        /// Shows the time history of each input channel; Start allocates new buffers, so this runs
        /// before every stream.
        /// </summary>
        public void SetupTimeMonitor(TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass usbAudio)
        {
            axgcxCtrlTime.detachAllData();
            for (int ch = 0; ch < usbAudio.ChannelsIn; ch++)
            {
                axgcxCtrlTime.attachData(usbAudio._DataArrTimeHistory[ch]);
            }
        }

        public void SetupFFTMonitor(TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass usbAudio)
        {
            axgcxCtrlFFT.detachAllData();
            for (int ch = 0; ch < usbAudio.ChannelsIn; ch++)
            {
                axgcxCtrlFFT.attachData(usbAudio._DataArrRms[0, ch]);
            }
        }

        /// <summary>
        /// Called on the driver's analysis thread after each block; the graphs are redrawn on the
        /// UI thread.
        /// </summary>
        public void UpdateData(TAST200.Shared.Drivers.BK.USBAudio.USBAudioClass usbAudio, int averages, bool complex)
        {
            if (!IsHandleCreated)
            {
                return;
            }
            BeginInvoke((MethodInvoker)delegate
            {
                if (AutoScale)
                {
                    axgcxCtrlTime.autoscale();
                    axgcxCtrlFFT.autoscale();
                }
                axgcxCtrlTime.redraw();
                axgcxCtrlFFT.redraw();
            });
        }
    }
}

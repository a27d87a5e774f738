// Stand-in for the ActiveX graph control and its AxHost wrapper, which need Windows COM: a plain
// Windows Forms control that keeps the arrays attached to it (float[] or double[], one per curve)
// and draws each as a line across its area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AxGCXLib {
    public class AxgcxCtrl : Control {
        private static readonly Color[] curveColors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Teal, Color.Magenta };

        private readonly List<Array> curves = new List<Array>();
        private readonly AxgcxCtrlEventMulticaster eventMulticaster;
        private string cookie;
        private double low = -1;
        private double high = 1;

        public event _IGcxCtrlEvents_OnDataAttachEventHandler OnDataAttach;

        public AxgcxCtrl() {
            eventMulticaster = new AxgcxCtrlEventMulticaster(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        /// <summary>
        /// Keeps the view settings; the stand-in draws with its own.
        /// </summary>
        public void applyCookie(string newVal) {
            cookie = newVal;
        }

        public void attachData(object newVal) {
            lock (curves) {
                curves.Add((Array)newVal);
            }
            eventMulticaster.OnDataAttach(newVal);
        }

        public void detachAllData() {
            lock (curves) {
                curves.Clear();
            }
            Invalidate();
        }

        public void redraw() {
            Invalidate();
        }

        /// <summary>
        /// Fits the vertical range to the attached data.
        /// </summary>
        public void autoscale() {
            double min = double.MaxValue;
            double max = double.MinValue;
            lock (curves) {
                foreach (Array curve in curves) {
                    foreach (object value in curve) {
                        double v = Convert.ToDouble(value);
                        min = Math.Min(min, v);
                        max = Math.Max(max, v);
                    }
                }
            }
            if (min > max)
                return;
            if (min == max) {
                min -= 1;
                max += 1;
            }
            low = min;
            high = max;
            Invalidate();
        }

        public void RaiseOnOnDataAttach(object sender, _IGcxCtrlEvents_OnDataAttachEvent e) {
            if (OnDataAttach != null)
                OnDataAttach(sender, e);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            lock (curves) {
                for (int c = 0; c < curves.Count; c++) {
                    Array curve = curves[c];
                    if (curve.Length < 2)
                        continue;
                    PointF[] points = new PointF[curve.Length];
                    for (int i = 0; i < curve.Length; i++) {
                        double v = Convert.ToDouble(curve.GetValue(i));
                        float y = (float)((high - v) / (high - low) * (Height - 1));
                        points[i] = new PointF(i * (Width - 1f) / (curve.Length - 1), Math.Max(-1e4f, Math.Min(1e4f, y)));
                    }
                    using (Pen pen = new Pen(curveColors[c % curveColors.Length]))
                        e.Graphics.DrawLines(pen, points);
                }
            }
        }
    }
}

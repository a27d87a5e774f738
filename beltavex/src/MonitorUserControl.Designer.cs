using System;

namespace _beltavex
{
    partial class MonitorUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private AxGCXLib.AxgcxCtrl axgcxCtrlTime;
        private AxGCXLib.AxgcxCtrl axgcxCtrlFFT;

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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.axgcxCtrlTime = new AxGCXLib.AxgcxCtrl();
            this.axgcxCtrlFFT = new AxGCXLib.AxgcxCtrl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.axgcxCtrlTime);
            this.splitContainer1.Panel2.Controls.Add(this.axgcxCtrlFFT);
            this.splitContainer1.Size = new System.Drawing.Size(794, 641);
            this.splitContainer1.SplitterDistance = 320;
            this.splitContainer1.TabIndex = 0;
            // 
            // axgcxCtrlTime
            // 
            this.axgcxCtrlTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axgcxCtrlTime.Location = new System.Drawing.Point(0, 0);
            this.axgcxCtrlTime.Name = "axgcxCtrlTime";
            this.axgcxCtrlTime.Size = new System.Drawing.Size(794, 320);
            this.axgcxCtrlTime.TabIndex = 0;
            // 
            // axgcxCtrlFFT
            // 
            this.axgcxCtrlFFT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axgcxCtrlFFT.Location = new System.Drawing.Point(0, 0);
            this.axgcxCtrlFFT.Name = "axgcxCtrlFFT";
            this.axgcxCtrlFFT.Size = new System.Drawing.Size(794, 317);
            this.axgcxCtrlFFT.TabIndex = 0;
            // 
            // MonitorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MonitorUserControl";
            this.Size = new System.Drawing.Size(794, 641);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

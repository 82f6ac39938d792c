/*
 * Shows a fixed, taskbar-less wait dialog whose bar fills on a one-second timer while the user
 * waits. Showing the dialog starts the background worker, which resets the counter and bar. Each
 * tick then advances the bar, and closing the dialog stops the timer and fills the bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyraVan.Utils
{
    public class ProgressByTimer : Form
    {
        int _counter;

        private IContainer components;
        private ProgressBar progressBar1;
        private Timer timer;
        private BackgroundWorker backgroundWorker1;
        private Label labelProgress;

        public string ProgressLable { set { labelProgress.Text = value; } }

        public ProgressByTimer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The counter runs 0, 1, … 99 and then wraps to 0, so after 100 ticks (about 100 seconds
        /// at the 1000 ms interval) the bar starts again from empty.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) { progressBar1.Value = _counter++ % 100; }

        private void ProgressByTimer_Shown(object sender, EventArgs e) { backgroundWorker1.RunWorkerAsync(); }

        private void ProgressByTimer_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer.Enabled = false;
            progressBar1.Value = progressBar1.Maximum;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            // The timer and bar belong to the UI thread, so the reset is handed to it.
            BeginInvoke(new MethodInvoker(delegate {
                timer.Enabled = true;
                _counter = 0;
                progressBar1.Value = 0;
            }));
        }

        public void CloseForm() {
            Dispose();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            progressBar1 = new ProgressBar();
            timer = new Timer(components);
            backgroundWorker1 = new BackgroundWorker();
            labelProgress = new Label();
            SuspendLayout();
            progressBar1.Location = new Point(45, 54);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(396, 23);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 1;
            progressBar1.UseWaitCursor = true;
            timer.Enabled = true;
            timer.Interval = 1000;
            timer.Tick += new EventHandler(timer_Tick);
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            labelProgress.AutoSize = true;
            labelProgress.Location = new Point(42, 23);
            labelProgress.Name = "labelProgress";
            labelProgress.Size = new Size(171, 13);
            labelProgress.TabIndex = 2;
            labelProgress.Text = "Please wait for 1 or more minutes...";
            labelProgress.UseWaitCursor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(475, 108);
            ControlBox = false;
            Controls.Add(labelProgress);
            Controls.Add(progressBar1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "ProgressByTimer";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "ProgressForm";
            UseWaitCursor = true;
            Shown += new EventHandler(ProgressByTimer_Shown);
            FormClosed += new FormClosedEventHandler(ProgressByTimer_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

/*
 * Runs caller-supplied work on a background worker behind a modal dialog with a progress bar and
 * step messages. Loading the form starts the worker, which passes the form to each workEvent
 * handler. The work reports its steps through updateEvent, and completion closes the form. Any
 * exception the work throws is kept in Result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyraVan.Utils {
    public partial class ProgressForm : Form {
        public delegate void DoWork(ProgressForm o);

        public delegate void UpdateProgress(string s);

        public event DoWork workEvent;

        public UpdateProgress updateEvent;

        private System.Exception result;

        private IContainer components;
        private ProgressBar progressBar1;
        private Label label1;
        private BackgroundWorker backgroundWorker1;

        public System.Exception Result {
            get { return result; } 
        }

        public ProgressForm() {
            InitializeComponent();
            updateEvent = new UpdateProgress(MyUpdateProgress);
        }

        /// <summary>
        /// Zero gives a marquee bar with no count; any other value is the step total, so with 4
        /// each of four step reports fills a quarter.
        /// </summary>
        public int Steps {
            get { return progressBar1.Maximum; }
            set {
                if (value == 0) {
                    progressBar1.Style = ProgressBarStyle.Marquee;
                }
                else {
                    progressBar1.Maximum = value;
                }
            }
        }

        public void MyUpdateProgress(string s) {
            // The work reports from the worker thread; the controls are updated on their own thread.
            if (label1.InvokeRequired) {
                label1.Invoke(new UpdateProgress(MyUpdateProgress), s);
                return;
            }
            label1.Text = s;
            if (progressBar1.Style != ProgressBarStyle.Marquee) {
                progressBar1.Increment(1);
            }
            this.Update();
        }

        /// <summary>
        /// workEvent must have a handler before the form loads; Result stays null when the work
        /// finishes without throwing.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            try {
                workEvent(this);
            }
            catch (Exception ex) {
                result = ex;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            this.Close();
        }

        private void ProgressForm_Load(object sender, EventArgs e) {
            backgroundWorker1.RunWorkerAsync();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            progressBar1 = new ProgressBar();
            label1 = new Label();
            backgroundWorker1 = new BackgroundWorker();
            this.SuspendLayout();
            progressBar1.Location = new Point(37, 29);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(376, 23);
            progressBar1.TabIndex = 0;
            progressBar1.UseWaitCursor = true;
            label1.Location = new Point(12, 67);
            label1.Name = "label1";
            label1.Size = new Size(438, 43);
            label1.TabIndex = 1;
            label1.UseWaitCursor = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(462, 130);
            this.ControlBox = false;
            this.Controls.Add(label1);
            this.Controls.Add(progressBar1);
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.Text = "ProgressFrom";
            this.UseWaitCursor = true;
            this.Load += new EventHandler(ProgressForm_Load);
            this.ResumeLayout(false);
        }
    }
}

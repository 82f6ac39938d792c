/*
 * Shows a borderless, half-transparent wait dialog with a caption and a progress bar, and raises
 * OnTimeInterval on the UI thread once per IntervalLength milliseconds while it is open. A
 * one-shot System.Threading.Timer is armed when the dialog's handle is created and re-armed after
 * each tick, so ticks never overlap and a slow handler delays the next one. The caption and bar
 * are laid out on the first Paint. Closing clears the event handlers and nulls Dialog, which stops
 * the timer from being re-armed.
 */
#pragma warning disable 1591

using System;
using System.Drawing;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using Aras.Diagnostics;
using System.Runtime.InteropServices;

namespace Aras.Client.Controls {
	/// <summary>
	/// Represents a splash screen which reports of some long calculations.
	/// </summary>
	[Guid("1C32DD2B-A38B-43f9-9C90-BDE6188C9C8B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(ISplashScreenComEvents))]
	[ComVisible(true)]
	public class SplashScreen : SplashScreenBase, ISplashScreenComIncoming
	{
		/// <summary>
		/// Lets DoOnTimeInterval be passed to Control.Invoke when it has to run again on the UI
		/// thread.
		/// </summary>
		private delegate void DoOnTimeIntervalHandler(object state);

		#region Events declaration
		internal event OnTimeIntervalHandler OnTimeInterval;
		#endregion

		#region Private field members declaration
		/// <summary>
		/// Milliseconds between ticks.
		/// </summary>
		private System.Int32 tickLength = 100;
		private ProgressBar progress = null;
		private Label label = null;
		private SecurityPermission sp;
		/// <summary>
		/// Created in ShowSplashScreen and disposed when ShowDialog returns.
		/// </summary>
		private System.Threading.Timer stateTimer;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="SplashScreen"/> class.
		/// </summary>
		public SplashScreen() {
            this.IntervalLength = 100;
            this.progress = new ProgressBar();
            this.label = new Label();
			this.Dialog.Cursor = Cursors.WaitCursor;
			this.Dialog.Opacity = 0.5;
		    this.Dialog.HandleCreated += dialog_HandleCreated;
		    this.Dialog.Paint += dialog_Paint;
		}

		/// <summary>
		/// For a 400 by 200 dialog, the label fills the top 100 pixels and the bar starts at (100,
		/// 100) with width 200, centered horizontally just below the label.
		/// </summary>
		private void AddProgressBarAndSubscription() {
			this.Dialog.SuspendLayout();
			this.label.Dock = DockStyle.Top;
			this.label.Height = Dialog.Height / 2;
			this.label.Width = Dialog.Width;
			this.label.TextAlign = ContentAlignment.BottomCenter;
			this.label.BackColor = Color.Transparent;
			this.label.Font = new Font(Dialog.Font, FontStyle.Bold);
			this.Dialog.Controls.Add(this.label);
			this.progress.Location = new System.Drawing.Point(this.Dialog.Width / 4, this.Dialog.Height / 2);
			this.progress.Width = this.Dialog.Width / 2;
			this.progress.Step = 1;
			this.Dialog.Controls.Add(this.progress);

			this.Dialog.ResumeLayout(true);
		}

		/// <summary>
		/// Like every public member here, it reports any exception to UnhandledErrorHandler and
		/// rethrows it. The value is read when each interval starts, so a change takes effect from
		/// the next tick.
		/// </summary>
		public Int32 IntervalLength {
			get {
				try {
					return this.tickLength;
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
			set {
				try {
					this.tickLength = value;
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
		}

		public Int32 MaximumProgressValue {
			get {
				try {
					return this.progress.Maximum;
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
			set {
				try {
					this.progress.Maximum = value;
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
		}

		public Int32 CurrentProgressValue {
			get {
				try {
					return this.progress.Value;
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
			set {
				try {
					// Lowering the value sets it directly. Raising it steps once per unit: going
					// from 3 to 7 calls PerformStep four times, and each call adds 1 once
					// AddProgressBarAndSubscription has set Step to 1.
					System.Int32 delta = value - this.progress.Value;
					if(delta < 0) {
						this.progress.Value = value;
					}
					for(System.Int32 i = 0; i < delta; ++i) {
						this.progress.PerformStep();
					}
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
		}

		private void StartNewInterval() {
			// The period is infinite, so the timer fires once and then waits until this is called
			// again.
			stateTimer.Change(IntervalLength, Timeout.Infinite);
		}

		internal void DoOnTimeInterval(object state) {
		    if (this.Dialog == null)
		        return;//dialog was closed too early

		    // Timer callbacks arrive on a thread-pool thread. Invoke runs this method
		    // synchronously on the dialog's thread and blocks the timer thread until it returns.
		    if (this.Dialog.InvokeRequired) {
		        this.Dialog.Invoke(new DoOnTimeIntervalHandler(DoOnTimeInterval), new object[] {null});
		        return;
		    }

			if(this.OnTimeInterval != null) {
				// The permission is created and asserted only on the first tick that has handlers.
				if(sp == null) {
					sp = new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);
					sp.Assert();
				}
				this.OnTimeInterval();
			}

			// A handler may have closed the splash screen, and in that case no new interval is
			// started.
			if (this.Dialog == null)
			    return;//dialog was closed too early
			this.StartNewInterval();
		}

		/// <summary>
		/// Displays the splash screen.
		/// </summary>
		public override void ShowSplashScreen() {
			try {
                // The using block disposes the timer once ShowDialog returns after the dialog
                // closes.
                stateTimer = new System.Threading.Timer(DoOnTimeInterval, null, Timeout.Infinite, Timeout.Infinite); //Initially stateTimer is disabled. It will start to turn on when splash form will be displayed.
				using(stateTimer) {
					this.Dialog.ShowDialog();
				}
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}


		/// <summary>
		/// Ends the display of the splash screen.
		/// </summary>
		/// <param name="dueTime">The length of time, in milliseconds, before the calling thread resumes.</param>
		public void CloseSplashScreen([Optional] System.Object dueTime) {
			try {
				// Dropping the handlers first means any tick still pending finds no subscribers.
				if(this.OnTimeInterval != null) {
					this.OnTimeInterval = null;
				}
				if (this.Dialog == null)
				    return;//dialog was closed too early
				// Only a boxed Int32 delays the close. Any other value, or none, closes at once.
				if(dueTime is System.Int32) {
					Thread.Sleep((System.Int32)dueTime);
				}
				base.CloseSplashScreen();
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}

		/// <summary>
		/// Ends the display of the splash screen.
		/// </summary>
		public override void CloseSplashScreen() {
			try {
				if(this.OnTimeInterval != null) {
					this.OnTimeInterval = null;
				}
				base.CloseSplashScreen();
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}

		#region ISplashScreenComIncoming Members

		public void SetSubscriptionMessage(System.String message) {
			try {
				this.label.Text = message;
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}

		#endregion

		private void dialog_HandleCreated(object sender, EventArgs e)
		{
		    // The first tick is scheduled only after the window exists, so Invoke in
		    // DoOnTimeInterval has a handle to marshal to.
		    this.StartNewInterval();
		}

		void dialog_Paint(object sender, PaintEventArgs e)
		{
		    // Unsubscribing keeps the controls from being added again on later repaints.
		    this.Dialog.Paint -= this.dialog_Paint;
            AddProgressBarAndSubscription();
		}

		protected override void Dispose(bool disposing) {
			// The base class disposes Dialog first, and then label and progress are disposed and
			// cleared.
			base.Dispose(disposing);
			if(disposing) {
				if(this.label != null) {
					this.label.Dispose();
					this.label = null;
				}
				if(this.progress != null) {
					this.progress.Dispose();
					this.progress = null;
				}
			}
		}
	}
}
#pragma warning restore 1591

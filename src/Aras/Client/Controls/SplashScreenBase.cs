#pragma warning disable 1591

using System.Windows.Forms;
using Aras.Diagnostics;

namespace Aras.Client.Controls {
    /// <summary>
    /// Serves as a base class for <see cref="SplashScreen"/>.
    /// </summary>
    /// <seealso cref="SplashScreen"/>
	[System.Runtime.InteropServices.ComVisible(true)]
    public abstract class SplashScreenBase:System.IDisposable {
		protected SplashDialog Dialog { get; set; }
		
		/// <summary>
		/// Serves as a default constructor.
		/// </summary>
		protected SplashScreenBase() {
		    this.Dialog = new SplashDialog();
		}
		
		/// <summary>
		/// Displays the splash screen.
		/// </summary>
		public virtual void ShowSplashScreen() {
			try {
				this.Dialog.ShowDialog();
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}

		/// <summary>
		/// Sets bounds for the splash screen.
		/// </summary>
		/// <param name="left">The left bound.</param>
		/// <param name="top">The top bound.</param>
		/// <param name="width">The width bound.</param>
		/// <param name="height">The height bound.</param>
	    public void SetBounds(System.Int32 left, System.Int32 top, System.Int32 width, System.Int32 height) {
			try {
				this.Dialog.SetDesktopBounds(left, top, width, height);
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}

		/// <summary>
		/// Ends the display of the splash screen.
		/// </summary>
		public virtual void CloseSplashScreen() {
			try {
				if (this.Dialog != null) {
				    this.Dialog.Close();
				    this.Dialog = null;
				}
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}

		/// <summary>
		/// Performs application-defined tasks for the destruction of objects.
		/// </summary>
		public void Dispose() {
			try {
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}

		/// <summary>
		/// Performs application-defined tasks for the destruction of objects.
		/// </summary>
		protected virtual void Dispose(System.Boolean disposing) {
			if(disposing) {
				if(this.Dialog != null) {
					this.Dialog.Dispose();
					this.Dialog = null;
				}
			}
		}

		protected class SplashDialog:System.Windows.Forms.Form {
			public SplashDialog() {
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
				this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
				this.ShowInTaskbar = false;
				this.AllowTransparency = true;
			}
		}
	}
}
#pragma warning restore 1591

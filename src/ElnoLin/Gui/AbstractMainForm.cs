/*
 * Provides a fixed dialog that derived tools reuse for a pick-a-file-then-run workflow. Browse
 * fills sourceFile, derives outputFile through ReplaceExtension and then raises BrowseCalled;
 * Execute only raises ExecuteCalled and does no work itself. Progress reaches the window through
 * cryptoProgressCallBack, which wraps ProgressCallBack and moves calls from other threads onto the
 * UI thread before it updates the bar, the percentage and the byte labels. Derived forms must set
 * extensionToRemove and extensionToAdd before the user browses, and must set helpTopic and
 * onLineHelpFile for Help and F1 to do anything. Static helpers report whether a folder or a file
 * carries an explicit Deny access rule.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ElnoLin.Gui;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;
using ElnoLin.Gui.Encryption.Utils;
using ElnoLin.Utilities;

namespace ElnoLin.Gui
{
	/// <summary>
	/// Encryption Utility base class
	/// </summary>
	public class AbstractMainForm : System.Windows.Forms.Form
	{
		#region Protected data members

		/// <summary>
		/// callback method that perform crypt progress bar update 
		/// </summary>
		protected CryptoProgressCallBack cryptoProgressCallBack;

		/// <summary>
		/// event that called when execute button was clicked
		/// </summary>
		protected event ExecuteDelegate ExecuteCalled;

		/// <summary>
		/// openFile dialog
		/// </summary>
		protected OpenFileDialog openFileDialog;
		#endregion

		#region Protected members
		/// <summary>
		/// source file name that should be replace its extension
		/// </summary>
		protected string extensionToRemove;

		/// <summary>
		/// destination extension
		/// </summary>
		protected string extensionToAdd;

		/// <summary>
		/// source file name that will be used in Methods execution
		/// </summary>
		protected string sourceFile;

		/// <summary>
		/// destination output file name that will be used in Methods execution
		/// </summary>
		protected string outputFile;

		/// <summary>
		/// working state executing flag
		/// </summary>
		protected bool workingState;

		/// <summary>
		/// event that called when browse button was clicked
		/// </summary>
		protected event EventHandler BrowseCalled;
		
		/// <summary>
		/// last opened source file path name, default is empty
		/// </summary>
		private string lastSourceFile;

		#endregion

		#region help utilities

		//current help topic
		/// <summary>
		/// current help topic
		/// </summary>
		protected string helpTopic;

		/// <summary>
		/// help file path
		/// </summary>
		protected string onLineHelpFile;

		/// <summary>
		/// execute thread that performing cryptography operation
		/// </summary>
		protected LocalizedThread executeThread;

		/// <summary>
		/// Help button
		/// </summary>
		protected System.Windows.Forms.Button buttonHelp;
		/// <summary>
		/// Close button
		/// </summary>
		private System.Windows.Forms.Button buttonClose;
		/// <summary>
		/// Open output folder cehck box, if checked will open output forlder after operation execution finished
		/// </summary>
		protected System.Windows.Forms.CheckBox checkBoxOpenFolder;
		/// <summary>
		/// Progress bar label
		/// </summary>
		protected System.Windows.Forms.Label labelProgress;
		/// <summary>
		/// File label for source file
		/// </summary>
		protected System.Windows.Forms.Label labelSourceFile;
		/// <summary>
		/// State Progress bar, shows progress of the operation execution
		/// </summary>
		protected System.Windows.Forms.ProgressBar progressBarState;
		/// <summary>
		/// Browse button, shows open file dialog
		/// </summary>
		protected System.Windows.Forms.Button buttonBrowse;
		/// <summary>
		/// Execute button, performs operation execution
		/// </summary>
		protected System.Windows.Forms.Button buttonExecute;
		/// <summary>
		/// Source file name text box
		/// </summary>
		protected System.Windows.Forms.TextBox textBoxSourceFileName;
		/// <summary>
		/// Sttus information label
		/// </summary>
		protected System.Windows.Forms.Label labelStatus;
		/// <summary>
		/// Animated pictuire box
		/// </summary>
		protected System.Windows.Forms.PictureBox pictureBoxSandBox;
		/// <summary>
		/// File bytes process representer label
		/// </summary>
		protected System.Windows.Forms.Label labelBytes;
		/// <summary>
		/// Precent processed label
		/// </summary>
		protected System.Windows.Forms.Label labelPrecent;
		/// <summary>
		/// Holds every control for the operation, so anchoring this box moves them together.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxEncryption;
		/// <summary>
		/// Download file name text box
		/// </summary>
		protected System.Windows.Forms.TextBox textBoxDestFileName;
		/// <summary>
		/// Destination file label
		/// </summary>
		protected System.Windows.Forms.Label labelDestFile;
		/// <summary>
		/// Status information representer label
		/// </summary>
		protected System.Windows.Forms.Label labelStatusInfo;
		private System.Windows.Forms.Label labelToolDescriptionHeader;
		private System.Windows.Forms.PictureBox pictureBoxToolImage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructor & destructor

		/// <summary>
		/// base constructor of form
		/// </summary>
		public AbstractMainForm()
		{
			try
			{
				// Localization setup runs before the controls are built, and any exception it
				// throws is caught so the form is still constructed.
				Localize.Instance.Initialize();
			}
			catch (Exception exc)
			{
				string message = "Can't get the current culture from registry. Using default calture.\r\n" + "exception.Message: " + exc.Message + "\r\n" + "exception.Source: " + exc.Source + "\r\n" + "exception.StackTrace: " + exc.StackTrace;
				System.Diagnostics.Trace.WriteLine(message);
			}

			// Controls must exist before the lines below, and before the Load and progress
			// handlers touch them.
			InitializeComponent();
			// One dialog is kept for the form's lifetime. RestoreDirectory restores the working
			// directory after each pick, and CheckPathExists and ValidateNames reject missing
			// paths and invalid names before OK returns.
			openFileDialog = new System.Windows.Forms.OpenFileDialog();
			openFileDialog.Filter = "All files (*.*)|*.*";
			openFileDialog.CheckPathExists = true;
			openFileDialog.ValidateNames = true;
			openFileDialog.RestoreDirectory = true;
			// Exposes ProgressCallBack as a CryptoProgressCallBack so that work running on another
			// thread can report progress. The thread marshaling happens inside ProgressCallBack.
			cryptoProgressCallBack = new CryptoProgressCallBack(ProgressCallBack);

			workingState = false;

			// Empty strings rather than null let buttonHelp_Click compare with string.Empty and
			// let buttonBrowse_Click compare against lastSourceFile.
			sourceFile = String.Empty;
			outputFile = String.Empty;
			lastSourceFile = String.Empty;
			helpTopic = String.Empty;
			onLineHelpFile = String.Empty;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbstractMainForm));
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.checkBoxOpenFolder = new System.Windows.Forms.CheckBox();
			this.labelProgress = new System.Windows.Forms.Label();
			this.labelSourceFile = new System.Windows.Forms.Label();
			this.progressBarState = new System.Windows.Forms.ProgressBar();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.buttonExecute = new System.Windows.Forms.Button();
			this.textBoxSourceFileName = new System.Windows.Forms.TextBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.pictureBoxSandBox = new System.Windows.Forms.PictureBox();
			this.labelBytes = new System.Windows.Forms.Label();
			this.labelPrecent = new System.Windows.Forms.Label();
			this.groupBoxEncryption = new System.Windows.Forms.GroupBox();
			this.textBoxDestFileName = new System.Windows.Forms.TextBox();
			this.labelDestFile = new System.Windows.Forms.Label();
			this.labelStatusInfo = new System.Windows.Forms.Label();
			this.labelToolDescriptionHeader = new System.Windows.Forms.Label();
			this.pictureBoxToolImage = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSandBox)).BeginInit();
			this.groupBoxEncryption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolImage)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.buttonHelp.AutoSize = true;
			this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonHelp.Location = new System.Drawing.Point(8, 283);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.Tag = "buttonHelp";
			this.buttonHelp.Text = "buttonHelp";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonClose.AutoSize = true;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonClose.Location = new System.Drawing.Point(587, 283);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(77, 23);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Tag = "buttonClose";
			this.buttonClose.Text = "buttonClose";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// checkBoxOpenFolder
			// 
			this.checkBoxOpenFolder.AutoSize = true;
			this.checkBoxOpenFolder.Location = new System.Drawing.Point(7, 178);
			this.checkBoxOpenFolder.Name = "checkBoxOpenFolder";
			this.checkBoxOpenFolder.Size = new System.Drawing.Size(256, 17);
			this.checkBoxOpenFolder.TabIndex = 36;
			this.checkBoxOpenFolder.Tag = "checkBoxOpenFolder";
			this.checkBoxOpenFolder.Text = "Open output directory after encryption was done.";
			this.checkBoxOpenFolder.UseVisualStyleBackColor = true;
			// 
			// labelProgress
			// 
			this.labelProgress.Location = new System.Drawing.Point(4, 114);
			this.labelProgress.Name = "labelProgress";
			this.labelProgress.Size = new System.Drawing.Size(403, 19);
			this.labelProgress.TabIndex = 35;
			this.labelProgress.Tag = "labelProgress";
			this.labelProgress.Text = "Progress";
			// 
			// labelSourceFile
			// 
			this.labelSourceFile.Location = new System.Drawing.Point(4, 54);
			this.labelSourceFile.Name = "labelSourceFile";
			this.labelSourceFile.Size = new System.Drawing.Size(116, 19);
			this.labelSourceFile.TabIndex = 34;
			this.labelSourceFile.Tag = "labelFile";
			this.labelSourceFile.Text = "File to...";
			// 
			// progressBarState
			// 
			this.progressBarState.Location = new System.Drawing.Point(126, 141);
			this.progressBarState.Name = "progressBarState";
			this.progressBarState.Size = new System.Drawing.Size(335, 22);
			this.progressBarState.TabIndex = 33;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonBrowse.Location = new System.Drawing.Point(575, 49);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
			this.buttonBrowse.TabIndex = 32;
			this.buttonBrowse.Tag = "buttonBrowse";
			this.buttonBrowse.Text = "Browse...";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// buttonExecute
			// 
			this.buttonExecute.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonExecute.Location = new System.Drawing.Point(575, 79);
			this.buttonExecute.Name = "buttonExecute";
			this.buttonExecute.Size = new System.Drawing.Size(75, 23);
			this.buttonExecute.TabIndex = 31;
			this.buttonExecute.Tag = "buttonExecute";
			this.buttonExecute.Text = "Execute";
			this.buttonExecute.UseVisualStyleBackColor = true;
			this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
			// 
			// textBoxSourceFileName
			// 
			this.textBoxSourceFileName.Location = new System.Drawing.Point(126, 51);
			this.textBoxSourceFileName.Name = "textBoxSourceFileName";
			this.textBoxSourceFileName.ReadOnly = true;
			this.textBoxSourceFileName.Size = new System.Drawing.Size(335, 20);
			this.textBoxSourceFileName.TabIndex = 30;
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new System.Drawing.Point(4, 25);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(89, 19);
			this.labelStatus.TabIndex = 37;
			this.labelStatus.Tag = "labelStatus";
			this.labelStatus.Text = "labelStatus";
			// 
			// pictureBoxSandBox
			// 
			this.pictureBoxSandBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSandBox.Image")));
			this.pictureBoxSandBox.Location = new System.Drawing.Point(75, 136);
			this.pictureBoxSandBox.Name = "pictureBoxSandBox";
			this.pictureBoxSandBox.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxSandBox.TabIndex = 43;
			this.pictureBoxSandBox.TabStop = false;
			// 
			// labelBytes
			// 
			this.labelBytes.Location = new System.Drawing.Point(109, 114);
			this.labelBytes.Name = "labelBytes";
			this.labelBytes.Size = new System.Drawing.Size(243, 16);
			this.labelBytes.TabIndex = 42;
			// 
			// labelPrecent
			// 
			this.labelPrecent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelPrecent.Location = new System.Drawing.Point(518, 114);
			this.labelPrecent.Name = "labelPrecent";
			this.labelPrecent.Size = new System.Drawing.Size(51, 19);
			this.labelPrecent.TabIndex = 41;
			this.labelPrecent.Text = "100.00%";
			this.labelPrecent.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBoxEncryption
			// 
			this.groupBoxEncryption.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.groupBoxEncryption.Controls.Add(this.pictureBoxSandBox);
			this.groupBoxEncryption.Controls.Add(this.labelBytes);
			this.groupBoxEncryption.Controls.Add(this.labelPrecent);
			this.groupBoxEncryption.Controls.Add(this.textBoxDestFileName);
			this.groupBoxEncryption.Controls.Add(this.labelDestFile);
			this.groupBoxEncryption.Controls.Add(this.labelStatusInfo);
			this.groupBoxEncryption.Controls.Add(this.labelStatus);
			this.groupBoxEncryption.Controls.Add(this.checkBoxOpenFolder);
			this.groupBoxEncryption.Controls.Add(this.labelProgress);
			this.groupBoxEncryption.Controls.Add(this.labelSourceFile);
			this.groupBoxEncryption.Controls.Add(this.progressBarState);
			this.groupBoxEncryption.Controls.Add(this.buttonBrowse);
			this.groupBoxEncryption.Controls.Add(this.buttonExecute);
			this.groupBoxEncryption.Controls.Add(this.textBoxSourceFileName);
			this.groupBoxEncryption.Location = new System.Drawing.Point(8, 69);
			this.groupBoxEncryption.Name = "groupBoxEncryption";
			this.groupBoxEncryption.Size = new System.Drawing.Size(656, 202);
			this.groupBoxEncryption.TabIndex = 31;
			this.groupBoxEncryption.TabStop = false;
			this.groupBoxEncryption.Tag = "GroupBoxTitle";
			this.groupBoxEncryption.Text = "Encryption Tool";
			// 
			// textBoxDestFileName
			// 
			this.textBoxDestFileName.Location = new System.Drawing.Point(126, 81);
			this.textBoxDestFileName.Name = "textBoxDestFileName";
			this.textBoxDestFileName.ReadOnly = true;
			this.textBoxDestFileName.Size = new System.Drawing.Size(335, 20);
			this.textBoxDestFileName.TabIndex = 40;
			// 
			// labelDestFile
			// 
			this.labelDestFile.Location = new System.Drawing.Point(4, 84);
			this.labelDestFile.Name = "labelDestFile";
			this.labelDestFile.Size = new System.Drawing.Size(116, 19);
			this.labelDestFile.TabIndex = 39;
			this.labelDestFile.Tag = "labelDestFile";
			this.labelDestFile.Text = "File to...";
			// 
			// labelStatusInfo
			// 
			this.labelStatusInfo.Location = new System.Drawing.Point(126, 25);
			this.labelStatusInfo.Name = "labelStatusInfo";
			this.labelStatusInfo.Size = new System.Drawing.Size(416, 19);
			this.labelStatusInfo.TabIndex = 38;
			this.labelStatusInfo.Text = "Status Information";
			// 
			// labelToolDescriptionHeader
			// 
			this.labelToolDescriptionHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelToolDescriptionHeader.Location = new System.Drawing.Point(65, 3);
			this.labelToolDescriptionHeader.Name = "labelToolDescriptionHeader";
			this.labelToolDescriptionHeader.Size = new System.Drawing.Size(598, 63);
			this.labelToolDescriptionHeader.TabIndex = 33;
			this.labelToolDescriptionHeader.Tag = "labelToolDescriptionHeader";
			this.labelToolDescriptionHeader.Text = "labelToolDescriptionHeader";
			this.labelToolDescriptionHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBoxToolImage
			// 
			this.pictureBoxToolImage.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxToolImage.Image")));
			this.pictureBoxToolImage.Location = new System.Drawing.Point(15, 10);
			this.pictureBoxToolImage.Name = "pictureBoxToolImage";
			this.pictureBoxToolImage.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxToolImage.TabIndex = 32;
			this.pictureBoxToolImage.TabStop = false;
			// 
			// AbstractMainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(676, 313);
			this.Controls.Add(this.labelToolDescriptionHeader);
			this.Controls.Add(this.pictureBoxToolImage);
			this.Controls.Add(this.groupBoxEncryption);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AbstractMainForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Global.ProductNameShort";
			this.Load += new System.EventHandler(this.AbstractMainForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AbstractMainForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSandBox)).EndInit();
			this.groupBoxEncryption.ResumeLayout(false);
			this.groupBoxEncryption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Crypto progress callback implementations for UI

		#region ProgressCallBack callback

		/// <summary>
		/// Method that called on sdk functions "onFile" event raises.
		/// This method implements proggres bar update
		/// </summary>
		/// <param name="min">minimum value of progress bar</param>
		/// <param name="max">maximum value of progress bar</param>
		/// <param name="value">current state of progress bar</param>
		/// <param name="labelInfoText">string info for labelInfo</param>
		protected void ProgressCallBack(int min, int max, int value, string labelInfoText)
		{
			// A call from a non-UI thread is queued with BeginInvoke, which returns at once, and
			// re-enters this method on the UI thread. Queued updates then apply in the order they
			// were called.
			if (this.progressBarState.InvokeRequired)
			{
				this.progressBarState.BeginInvoke(new ProgressCallBackDelegate(ProgressCallBack), min, max, value, labelInfoText);
				return;
			}
			this.labelStatusInfo.Text = labelInfoText + "...";
			// After these assignments, Value must lie within Minimum..Maximum, or the progress bar
			// throws ArgumentOutOfRangeException.
			this.progressBarState.Maximum = max;
			this.progressBarState.Minimum = min;
			this.progressBarState.Value = value;
			// Percentage of max: a value of 512 with a max of 2048 gives 25, and the label shows
			// 25.00%.
			double percentValue = ((double)value / (double)max) * 100;
			this.labelPrecent.Text = percentValue.ToString("N") + "%";
			// The "N" format adds group separators and, in cultures with two decimals, a decimal
			// separator and two digits, which Substring strips: 2048 becomes "2,048.00" and then
			// "2,048".
			this.labelBytes.Text = string.Format("{0} of {1} bytes", value.ToString("N").Substring(0, value.ToString("N").Length - 3), max.ToString("N").Substring(0, max.ToString("N").Length - 3));
			// Pumps pending window messages so the labels and the bar repaint even when this runs
			// on the UI thread inside a long loop.
			Application.DoEvents();
		}
		/// <summary>
		/// Has the same signature as CryptoProgressCallBack, so BeginInvoke can route the arguments
		/// back into ProgressCallBack.
		/// </summary>
		private delegate void ProgressCallBackDelegate(int min, int max, int value, string labelInfoText);

        #endregion

		#endregion

		#region Execute, browse, windows event handlers

		/// <summary>
		/// Replace the file scource extension to destination extension.
		/// </summary>
		/// <param name="fileName">file for wich need to replace extensions</param>
		/// <returns>fileName with replaced extension</returns>
		protected string ReplaceExtension(string fileName)
		{
			string ret = "";
			int ind = 0;
			int len = fileName.Length;
			int start = len / 2;
			int length = 0;
			int count = 0;
			int lastPos = 0;
			// Scans only the second half of the name, starting at len / 2, and moves past each
			// match of extensionToRemove. lastPos ends as the index of the last match, or
			// 0 when there is none. IndexOf throws on a null string, so a derived form must set
			// extensionToRemove before this runs.
			while (start <= len && ind > -1)
			{
				length = len - start;
				lastPos = ind;
				ind = fileName.IndexOf(this.extensionToRemove, start, length);
				if (ind == -1)
					break;
				count++;
				start = ind + 1;
			}
			// Trace: for "C:\a\file.txt" with ".txt", the match is at index 9 and the text from 9
			// equals ".txt", so the result is "C:\a\file" plus extensionToAdd. If the match is not
			// at the end, as in "abcd.txtx", or lies only in the first half, the full name is kept
			// and extensionToAdd is appended.
			if (lastPos > 0 && (fileName.IndexOf(this.extensionToRemove) > -1) && (this.extensionToRemove == fileName.Substring(fileName.IndexOf(this.extensionToRemove, lastPos))))
			{
				ret = fileName.Substring(0, lastPos) + this.extensionToAdd;
			}
			else
			{
				ret = fileName + this.extensionToAdd;
			}
			return ret;
		}

		/// <summary>
		/// implementation method for buttonExecute.Click event
		/// </summary>
		/// <param name="sender">not used</param>
		/// <param name="e">not used</param>
		private void buttonExecute_Click(object sender, System.EventArgs e)
		{
			// The form runs nothing itself; subscribers in derived forms perform the operation,
			// and with no subscribers the click does nothing.
			if (this.ExecuteCalled != null)
				ExecuteCalled();
		}

		/// <summary>
		/// implementation method for buttonBrowse.Click event
		/// </summary>
		/// <param name="sender">not used</param>
		/// <param name="e">not used</param>
		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			// Nothing changes when the dialog is cancelled.
			if (DialogResult.OK == openFileDialog.ShowDialog())
			{
				this.sourceFile = openFileDialog.FileName;
				// outputFile is always derived from the chosen name. The user cannot edit either
				// name, because both text boxes are read-only.
				this.outputFile = ReplaceExtension(sourceFile);
				textBoxSourceFileName.Text = this.sourceFile;
				textBoxDestFileName.Text = this.outputFile;
				buttonExecute.Enabled = true;
				buttonExecute.Focus();
				// Progress left from an earlier run is cleared when the chosen name differs from
				// lastSourceFile.
				if (lastSourceFile != sourceFile)
				{
					progressBarState.Value = 0;
					labelPrecent.Text = "0.00%";
					labelBytes.Text = String.Empty;
				}
				lastSourceFile = sourceFile;
				// BrowseCalled fires last, after sourceFile, outputFile and the text boxes are
				// set, so its handlers see the new names.
				if (this.BrowseCalled != null)
					this.BrowseCalled(this, new EventArgs());
			}
		}

		/// <summary>
		/// implementation method for AbstractMainForm.Load event
		/// </summary>
		/// <param name="sender">not used</param>
		/// <param name="e">not used</param>
		private void AbstractMainForm_Load(object sender, System.EventArgs e)
		{
			// Replaces the designer's 100.00% placeholder so the window opens showing no progress.
			progressBarState.Value = 0;
			labelPrecent.Text = "0.00%";
			labelBytes.Text = String.Empty;
		}

		#endregion

		#region Public help methods

		/// <summary>
		/// static method for show ElnoLin Encryption Utilities online help
		/// </summary>
		/// <param name="parent">parent form that called method </param>
		/// <param name="topic">topic which topic will be shown</param>
		/// <param name="onlineHelpFile">help file name</param>
		public static void ShowHelp(Control parent, string topic, string onlineHelpFile)
		{
			// The topic string is passed as the TopicId parameter, so it must be a topic ID that
			// the help file defines.
			Help.ShowHelp(parent, onlineHelpFile, HelpNavigator.TopicId, topic);
		}
		#endregion

		#region Protected utility methods

        /// <summary>
        /// static method that return the access control type of the directory
        /// </summary>
        /// <param name="sDirName">directory path name</param>
        /// <returns>Access control type of the directory</returns>
		protected static AccessControlType GetDirectoryAccessControlType( string sDirName )
		{
			try
			{
				DirectoryInfo dInfo = new DirectoryInfo( sDirName );
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                // Reads only explicit rules, leaving inherited rules out, with identities given as
                // SecurityIdentifier.
                AuthorizationRuleCollection rules = dSecurity.GetAccessRules( true, false, typeof( SecurityIdentifier ) );

                foreach ( AuthorizationRule rule in rules )
                {
                    FileSystemAccessRule fsAccessRule = ( FileSystemAccessRule )rule;
                    // A SID that has no account name translates to null instead of throwing.
                    NTAccount acc = new IdentityReferenceCollection { rule.IdentityReference }.Translate( typeof( NTAccount ), false )[0] as NTAccount;
                    // The first Deny rule, for any identity, decides the result; Allow is returned
                    // only when no explicit rule denies.
                    if ( fsAccessRule.AccessControlType == AccessControlType.Deny )
                    {
                        return ( AccessControlType.Deny );
                    }
                }
				return (AccessControlType.Allow);
			}
			catch 
			{
				// Any failure, such as a missing folder or an ACL that cannot be read, is reported
				// as Deny.
				return (AccessControlType.Deny);
			}
		}

        /// <summary>
        /// static method that returns the access controll type of the file
        /// </summary>
        /// <param name="sFileName">file path name</param>
        /// <returns>Access control type of the file</returns>
		protected static AccessControlType GetFileAccessControlType( string sFileName )
		{
            // Runs the same test as GetDirectoryAccessControlType but has no catch, so a missing
            // file or an unreadable ACL throws to the caller instead of yielding Deny.
            FileInfo fInfo = new FileInfo( sFileName );
            FileSecurity fSecurity = fInfo.GetAccessControl();
            AuthorizationRuleCollection rules = fSecurity.GetAccessRules( true, false, typeof( SecurityIdentifier ) );

            foreach ( AuthorizationRule rule in rules )
            {
                FileSystemAccessRule fsAccessRule = ( FileSystemAccessRule )rule;
                NTAccount acc = new IdentityReferenceCollection { rule.IdentityReference }.Translate( typeof(NTAccount ), false )[0] as NTAccount;
                if ( fsAccessRule.AccessControlType == AccessControlType.Deny )
                {
                    return ( AccessControlType.Deny );
                }
            }
            return (AccessControlType.Allow);
		}
		#endregion

		#region event handlers

		/// <summary>
		/// click handler of help button
		/// </summary>
		/// <param name="sender">not used</param>
		/// <param name="e">not used</param>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Help appears only after a derived form sets both helpTopic and onLineHelpFile, which
			// the constructor leaves empty.
			if (this.helpTopic != string.Empty && this.onLineHelpFile != string.Empty)
				ShowHelp(this, this.helpTopic, this.onLineHelpFile);
		}

        /// <summary>
        /// button close clicked event handler
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="e">not used</param>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// event handler for key down event
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="e">key event inforamtion</param>
        private void AbstractMainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //if F1 pressed - call help
            if (e.KeyCode == Keys.F1 && buttonHelp.Visible)
            {
                // KeyPreview is on, so F1 reaches the form whichever control has focus; hiding
                // buttonHelp also turns F1 off.
                buttonHelp_Click(string.Empty, new EventArgs());
            }
        }
		#endregion
	}

	#region delegates

    /// <summary>
    /// button execute clicked event handler delegate 
    /// </summary>
	public delegate void ExecuteDelegate();

	#endregion
}

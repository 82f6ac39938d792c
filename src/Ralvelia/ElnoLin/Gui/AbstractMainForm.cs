/*
 * Base dialog for a file tool. Browsing picks a source file, derives the output name by swapping
 * extensions, and fills both read-only boxes. Execute only raises an event, which a subclass
 * handles. Progress reports from any thread come back onto the UI thread through ProgressCallBack,
 * which updates the bar, the percent label and the byte count. Before use, subclasses set the two
 * extension fields and, for help, the topic and help file. Static helpers report Deny when any
 * explicit ACL rule on a file or folder denies access.
 */
#region Using directives

using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ElnoLin.Gui;
using ElnoLin.Gui.Encryption.Utils;
using ElnoLin.Utilities;
using System.Security.AccessControl;
using System.Security.Principal; 

#endregion

namespace Ralvelia.ElnoLin.Gui
{
	public class AbstractMainForm: System.Windows.Forms.Form
	{
		#region Form Controls

		protected System.Windows.Forms.Button		buttonHelp;
		private System.Windows.Forms.Button			buttonClose;
		protected System.Windows.Forms.CheckBox			checkBoxOpenFolder;
		protected System.Windows.Forms.Label				labelProgress;
		protected System.Windows.Forms.Label				labelSourceFile;
		protected System.Windows.Forms.ProgressBar			progressBarState;
		protected System.Windows.Forms.Button				buttonBrowse;
		protected System.Windows.Forms.Button				buttonExecute;
		protected System.Windows.Forms.TextBox				textBoxSourceFileName;
		protected System.Windows.Forms.Label				labelStatus;
		protected System.Windows.Forms.PictureBox			pictureBoxSandBox;
		protected System.Windows.Forms.Label				labelBytes;
		protected System.Windows.Forms.Label				labelPrecent;
		private System.Windows.Forms.GroupBox			groupBoxEncryption;
		protected System.Windows.Forms.TextBox				textBoxDestFileName;
		protected System.Windows.Forms.Label				labelDestFile;
		protected System.Windows.Forms.Label				labelStatusInfo;
		private System.Windows.Forms.Label				labelToolDescriptionHeader;
		private System.Windows.Forms.PictureBox			pictureBoxToolImage;
		private System.ComponentModel.Container			components;

		#endregion
		
		#region Constractor & Destractor

		public AbstractMainForm()
		{
			string message = string.Empty;
			//
			// Required for Windows Form Designer support
			//
			
			try
			{
				// Any failure here is caught, so the form is still built and shown.
				Localize.Instance.Initialize();			
			}
			catch(Exception exception)
			{
				message = @"Can't get the current culture from registry. Using default calture.
exception.Message: " + exception.Message + @"
exception.Source: " + exception.Source + @"
exception.StackTrace: " + exception.StackTrace;  
				System.Diagnostics.Trace.WriteLine(message);
			}
			InitializeComponent();

			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialog.Filter = "All files (*.*)|*.*";
			this.openFileDialog.CheckPathExists = true;
			this.openFileDialog.ValidateNames = true;
			this.openFileDialog.RestoreDirectory = true;
			// Hands out ProgressCallBack as a delegate, so worker code can report progress without
			// touching controls.
			this.cryptoProgressCallBack = new CryptoProgressCallBack(this.ProgressCallBack);
			this.workingState = false;
			// Empty strings rather than null, because buttonHelp_Click tests the help fields
			// against string.Empty.
			this.sourceFile = string.Empty;
			this.outputFile = string.Empty;
			this.lastSourceFile = string.Empty;
			this.helpTopic = string.Empty;
			this.onLineHelpFile = string.Empty;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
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
			this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonHelp.Location = new System.Drawing.Point(8, 266);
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
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonClose.Location = new System.Drawing.Point(481, 266);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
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
			this.labelSourceFile.Size = new System.Drawing.Size(89, 19);
			this.labelSourceFile.TabIndex = 34;
			this.labelSourceFile.Tag = "labelFile";
			this.labelSourceFile.Text = "File to...";
			// 
			// progressBarState
			// 
			this.progressBarState.Location = new System.Drawing.Point(112, 141);
			this.progressBarState.Name = "progressBarState";
			this.progressBarState.Size = new System.Drawing.Size(349, 22);
			this.progressBarState.TabIndex = 33;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(467, 49);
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
			this.buttonExecute.Location = new System.Drawing.Point(467, 79);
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
			this.textBoxSourceFileName.Location = new System.Drawing.Point(112, 51);
			this.textBoxSourceFileName.Name = "textBoxSourceFileName";
			this.textBoxSourceFileName.ReadOnly = true;
			this.textBoxSourceFileName.Size = new System.Drawing.Size(349, 20);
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
			this.pictureBoxSandBox.Location = new System.Drawing.Point(61, 136);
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
			this.labelPrecent.Location = new System.Drawing.Point(413, 114);
			this.labelPrecent.Name = "labelPrecent";
			this.labelPrecent.Size = new System.Drawing.Size(51, 19);
			this.labelPrecent.TabIndex = 41;
			this.labelPrecent.Text = "100.00%";
			// 
			// groupBoxEncryption
			// 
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
			this.groupBoxEncryption.Location = new System.Drawing.Point(8, 53);
			this.groupBoxEncryption.Name = "groupBoxEncryption";
			this.groupBoxEncryption.Size = new System.Drawing.Size(548, 202);
			this.groupBoxEncryption.TabIndex = 31;
			this.groupBoxEncryption.TabStop = false;
			this.groupBoxEncryption.Tag = "GroupBoxTitle";
			this.groupBoxEncryption.Text = "Encryption Tool";
			// 
			// textBoxDestFileName
			// 
			this.textBoxDestFileName.Location = new System.Drawing.Point(112, 81);
			this.textBoxDestFileName.Name = "textBoxDestFileName";
			this.textBoxDestFileName.ReadOnly = true;
			this.textBoxDestFileName.Size = new System.Drawing.Size(349, 20);
			this.textBoxDestFileName.TabIndex = 40;
			// 
			// labelDestFile
			// 
			this.labelDestFile.Location = new System.Drawing.Point(4, 84);
			this.labelDestFile.Name = "labelDestFile";
			this.labelDestFile.Size = new System.Drawing.Size(89, 19);
			this.labelDestFile.TabIndex = 39;
			this.labelDestFile.Tag = "labelDestFile";
			this.labelDestFile.Text = "File to...";
			// 
			// labelStatusInfo
			// 
			this.labelStatusInfo.Location = new System.Drawing.Point(109, 25);
			this.labelStatusInfo.Name = "labelStatusInfo";
			this.labelStatusInfo.Size = new System.Drawing.Size(378, 19);
			this.labelStatusInfo.TabIndex = 38;
			this.labelStatusInfo.Text = "Status Information";
			// 
			// labelToolDescriptionHeader
			// 
			this.labelToolDescriptionHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelToolDescriptionHeader.Location = new System.Drawing.Point(70, 10);
			this.labelToolDescriptionHeader.Name = "labelToolDescriptionHeader";
			this.labelToolDescriptionHeader.Size = new System.Drawing.Size(486, 40);
			this.labelToolDescriptionHeader.TabIndex = 33;
			this.labelToolDescriptionHeader.Tag = "labelToolDescriptionHeader";
			this.labelToolDescriptionHeader.Text = "labelToolDescriptionHeader";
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
			this.ClientSize = new System.Drawing.Size(568, 296);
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
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AbstractMainForm_KeyDown);
			this.Load += new System.EventHandler(this.AbstractMainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSandBox)).EndInit();
			this.groupBoxEncryption.ResumeLayout(false);
			this.groupBoxEncryption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolImage)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Raised by the Execute button. Nothing happens when no subclass has subscribed.
		/// </summary>
		protected event ExecuteDelegate ExecuteCalled;
		protected event EventHandler BrowseCalled;
		protected CryptoProgressCallBack cryptoProgressCallBack;
		
		#endregion
		
		#region Helpers

		/// <summary>
		/// Matches ProgressCallBack's signature, so BeginInvoke can re-enter that method on the UI
		/// thread.
		/// </summary>
		private delegate void ProgressCallBackDelegate(int min, int max, int value, string labelInfoText);
		
		/// <summary>
		/// Called off the UI thread, it packs the four arguments and queues itself through
		/// BeginInvoke without waiting, then returns before touching any control.
		/// </summary>
		protected void ProgressCallBack(int min, int max, int value, string labelInfoText)
		{
			// ProgressBar is control to call back (managed + dispatched to another thread = problem).
			if (progressBarState.InvokeRequired)
			{
				object[] args = new object[4];
				args[0] = min;
				args[1] = max;
				args[2] = value;
				args[3] = labelInfoText;

				progressBarState.BeginInvoke(new ProgressCallBackDelegate( this.ProgressCallBack), args);
				return;
			}
			
			labelStatusInfo.Text = labelInfoText + "...";
			// Maximum is set before Minimum and Value, because a Value outside the bar's range
			// throws ArgumentOutOfRangeException.
			progressBarState.Maximum = max;
			progressBarState.Minimum = min;
			progressBarState.Value = value;

			// For example, value 512 and max 2048 give 25, which is shown as "25.00%".
			double percentValue = ((double)value / (double)max)*100.0;
			labelPrecent.Text = percentValue.ToString("N") + "%";
			// The "N" format adds group separators and two decimals, and dropping the last three
			// characters removes the separator and decimals: 1234 becomes "1,234.00", then
			// "1,234".
			labelBytes.Text = string.Format("{0} of {1} bytes", value.ToString("N").Substring(0, value.ToString("N").Length - 3), max.ToString("N").Substring(0, max.ToString("N").Length - 3));

			// Process pending messages so the GUI can update.
			Application.DoEvents();
		}

		/// <summary>
		/// Searches only the second half of the name for extensionToRemove. lastPos ends on the
		/// last match found, or stays 0 when nothing matched. If the name ends exactly at that
		/// match, the extension is swapped. Otherwise extensionToAdd is appended. Example with
		/// ".enc": "report.txt.enc" has length 14 and the search starts at 7. It matches at 10, the
		/// next search from 11 fails, so the result is "report.txt" plus extensionToAdd.
		/// </summary>
		protected string ReplaceExtension(string fileName)
		{
			string newFileName = "";
			int pos = 0;
			int len = fileName.Length;
			int	start = len/2;
			int length = 0;
			int cnt = 0;
			int lastPos = 0;
			
			while ((start <= len) && (pos > -1))
			{
				length = len - start;
				lastPos = pos;
				// IndexOf throws when extensionToRemove is null, so subclasses must set it before
				// a file is browsed.
				pos = fileName.IndexOf(this.extensionToRemove, start, length);
				if (pos == -1)
					break;
				++cnt;
				start = pos + 1;
			}
		
			// A match in the first half of the name leaves lastPos at 0, so the new extension is
			// appended instead.
			if ((lastPos > 0) && (fileName.IndexOf(this.extensionToRemove) > -1) && (this.extensionToRemove == fileName.Substring(fileName.IndexOf(this.extensionToRemove, lastPos))))
				newFileName = fileName.Substring(0, lastPos) + this.extensionToAdd;
			else
				newFileName = fileName + this.extensionToAdd;
			
			return newFileName;
		}

		/// <summary>
		/// The form itself does no work here; the subscriber runs the operation.
		/// </summary>
		private void buttonExecute_Click(object sender, System.EventArgs e)
		{
			if (this.ExecuteCalled != null)
			{
				this.ExecuteCalled();
			}
		}

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			// sourceFile and outputFile change only when the dialog returns OK; cancelling keeps
			// the previous selection.
			if (DialogResult.OK == this.openFileDialog.ShowDialog())
			{
				sourceFile = this.openFileDialog.FileName;
				outputFile = this.ReplaceExtension(sourceFile);
				textBoxSourceFileName.Text = sourceFile;
				textBoxDestFileName.Text = outputFile;
				this.buttonExecute.Enabled = true;
				this.buttonExecute.Focus();

				if (lastSourceFile != sourceFile)
				{
					progressBarState.Value = 0;
					labelPrecent.Text = "0.00%";
					labelBytes.Text = string.Empty;
				}
				lastSourceFile = sourceFile;

				// Raised last, so handlers see the new sourceFile, outputFile and text box values.
				if (this.BrowseCalled != null)
				{
					this.BrowseCalled(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Clears the designer placeholder "100.00%" before the form is first shown.
		/// </summary>
		private void AbstractMainForm_Load(object sender, System.EventArgs e)
		{
			progressBarState.Value = 0;
			labelPrecent.Text = "0.00%";
			labelBytes.Text = string.Empty;
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Fields
		protected System.Windows.Forms.OpenFileDialog openFileDialog;
		
		protected string extensionToRemove;
		
		protected string extensionToAdd;
		
		protected string sourceFile;
		
		protected string outputFile;
		
		protected bool workingState;
		
		private string lastSourceFile;
		
		/// <summary>
		/// Help Topic related to sub class
		/// </summary>
		protected string helpTopic;

		/// <summary>
		/// Online help file related to sub class
		/// </summary>
		protected string onLineHelpFile;

		protected LocalizedThread executeThread;
		#endregion

		#region Static helper methods

		/// <summary>
		/// The topic is opened as a topic ID within onlineHelpFile.
		/// </summary>
		public static void ShowHelp(Control parent, string topic, string onlineHelpFile)
		{
			Help.ShowHelp(parent, onlineHelpFile,HelpNavigator.TopicId,topic);
		}

		/// <summary>
		/// Reads only explicit rules, by SID, and answers Deny at the first Deny rule for any
		/// identity, not only the current user. Any exception, such as a missing folder, also gives
		/// Deny; a SID that can't be translated does not throw.
		/// </summary>
		protected static AccessControlType GetDirectoryAccessControlType(string sDirName)
		{
			AccessControlType type;

			try
			{
				DirectoryInfo dInfo = new DirectoryInfo(sDirName);
				DirectorySecurity dSecurity = dInfo.GetAccessControl();
				AuthorizationRuleCollection dacls = dSecurity.GetAccessRules(true, false, typeof(SecurityIdentifier));
				foreach (AuthorizationRule dacl in dacls)
				{
					FileSystemAccessRule acl = (FileSystemAccessRule)dacl;

					// Generic Identity Translation Without Using Access Control APIs
					NTAccount account = new IdentityReferenceCollection { dacl.IdentityReference }.Translate(typeof(NTAccount), false)[0] as NTAccount;
					if (acl.AccessControlType == AccessControlType.Deny)
					{
						type = AccessControlType.Deny;
						return type;
					}
				}
				type = AccessControlType.Allow;
			}
			catch (Exception)
			{
				type = AccessControlType.Deny;
			}

			return type;
		}

		/// <summary>
		/// Works like the directory check, but without a catch, so a missing file throws to the
		/// caller.
		/// </summary>
		protected static AccessControlType GetFileAccessControlType(string sFileName)
		{
			AccessControlType type;

			FileInfo fInfo = new FileInfo(sFileName);
			FileSecurity fSecurity = fInfo.GetAccessControl();
			AuthorizationRuleCollection dacls = fSecurity.GetAccessRules(true, false, typeof(SecurityIdentifier));
			foreach (AuthorizationRule dacl in dacls)
			{
				FileSystemAccessRule acl = (FileSystemAccessRule)dacl;

				// Generic Identity Translation Without Using Access Control APIs
				NTAccount account = new IdentityReferenceCollection { dacl.IdentityReference }.Translate(typeof(NTAccount), false)[0] as NTAccount;
				if (acl.AccessControlType == AccessControlType.Deny)
				{
					type = AccessControlType.Deny;
					return type;
				}
			}
			return System.Security.AccessControl.AccessControlType.Allow;
		}
		#endregion

		#region Help

		/// <summary>
		/// KeyPreview lets the form see F1 before the focused control does.
		/// </summary>
		private void AbstractMainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// If you want help and have help open up
			if (e.KeyCode == Keys.F1)
			{
				// Shows Help
				if (this.buttonHelp.Visible)
				{
					// A subclass that hides the help button turns off F1 help too.
					this.buttonHelp_Click(string.Empty, new EventArgs());
				}
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Help opens only when both the topic and the help file are non-empty.
			if (this.helpTopic != string.Empty && this.onLineHelpFile != string.Empty)
			{
				ShowHelp(this, this.helpTopic, this.onLineHelpFile);
			}
		}
		#endregion
	}
}

/*
 * Both dialogs opened under Xvfb, and the first one driven the way a derived tool drives it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using ElnoLin.Gui.Encryption.Utils;
using FirstForm = ElnoLin.Gui.AbstractMainForm;
using RalveliaForm = Ralvelia.ElnoLin.Gui.AbstractMainForm;

namespace Backend.Tests.ElnoLin
{
	[TestFixture]
	public class AbstractMainFormTest
	{
		/// <summary>
		/// A tool as its users write one: sets the extensions and subscribes to the events.
		/// </summary>
		private class ToolForm : FirstForm
		{
			/// <summary>
			/// Records each event the form raises as text, so tests can check order and count.
			/// </summary>
			public readonly List<string> Calls = new List<string>();

			public ToolForm()
			{
				extensionToRemove = ".enc";
				extensionToAdd = ".dec";
				// The handler reads sourceFile and both text boxes. The recorded line therefore
				// shows what the form had set when it raised BrowseCalled.
				BrowseCalled += delegate { Calls.Add("browse " + sourceFile + " | " + textBoxSourceFileName.Text + " | " + textBoxDestFileName.Text); };
			}

			public OpenFileDialog Dialog { get { return openFileDialog; } }
			public CryptoProgressCallBack Progress { get { return cryptoProgressCallBack; } }
			public string Replace(string fileName) { return ReplaceExtension(fileName); }
			public void SubscribeExecute() { ExecuteCalled += delegate { Calls.Add("execute"); }; }
			public static AccessControlType DirectoryAccess(string dir) { return GetDirectoryAccessControlType(dir); }
		}

		private static T Open<T>(T form) where T : Form
		{
			form.Show();
			Application.DoEvents();
			return form;
		}

		private static Control Find(Form form, string name)
		{
			return form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Processes messages until done returns true or 5 seconds pass. It does not fail on
		/// timeout and leaves that to the asserts that follow.
		/// </summary>
		private static void Pump(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(5);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		[Test]
		public void BothFormsOpenShowingNoProgress()
		{
			foreach (Form form in new Form[] { new FirstForm(), new RalveliaForm() })
			{
				using (Open(form))
				{
					// Each form starts at 0.00% with an empty byte count; the message names the
					// form type on failure.
					Assert.AreEqual("0.00%", Find(form, "labelPrecent").Text, form.GetType().FullName);
					Assert.AreEqual("", Find(form, "labelBytes").Text, form.GetType().FullName);
					Assert.IsNotNull(((PictureBox)Find(form, "pictureBoxSandBox")).Image);
					Assert.IsNotNull(((PictureBox)Find(form, "pictureBoxToolImage")).Image);
				}
			}
		}

		[Test]
		public void BrowseFillsBothNamesEnablesExecuteThenRaisesBrowseCalled()
		{
			string dir = Path.Combine(Path.GetTempPath(), "ElnoLinBrowseTest");
			string file = Path.Combine(dir, "report.txt.enc");
			Directory.CreateDirectory(dir);
			File.WriteAllText(file, "data");
			try
			{
				using (ToolForm form = Open(new ToolForm()))
				{
					// Execute is disabled first, so the assert after browsing shows that browsing
					// enabled it.
					Find(form, "buttonExecute").Enabled = false;
					Action browse = delegate
					{
						form.Dialog.FileName = file;
						// Answers the open-file dialog with OK once it is up.
						System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
						timer.Interval = 200;
						timer.Tick += delegate
						{
							// OpenForms is copied to a list first, because clicking OK closes the
							// dialog and would change the collection during the loop.
							foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
								if (open != form && open.AcceptButton != null)
								{
									timer.Stop();
									open.AcceptButton.PerformClick();
								}
						};
						timer.Start();
						((Button)Find(form, "buttonBrowse")).PerformClick();
						timer.Dispose();
					};
					browse();

					// report.txt.enc with .enc removed and .dec added gives report.txt.dec next to
					// the source.
					string output = Path.Combine(dir, "report.txt.dec");
					Assert.AreEqual(file, Find(form, "textBoxSourceFileName").Text);
					Assert.AreEqual(output, Find(form, "textBoxDestFileName").Text);
					Assert.IsTrue(Find(form, "buttonExecute").Enabled);
					CollectionAssert.AreEqual(new[] { "browse " + file + " | " + file + " | " + output }, form.Calls);

					// The same file chosen again keeps the progress shown.
					form.Progress(0, 100, 40, "Decrypting");
					browse();
					Assert.AreEqual(40, ((ProgressBar)Find(form, "progressBarState")).Value);
				}
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Test]
		public void ReplaceExtensionAppendsWhenTheExtensionIsNotAtTheEndOfTheSecondHalf()
		{
			using (ToolForm form = new ToolForm())
			{
				// .enc is swapped only where the asserts show it ending the name. Here it sits
				// mid-name, or is followed by more letters, so .dec is appended.
				Assert.AreEqual("a.enc-long-name.dec", form.Replace("a.enc-long-name"));
				Assert.AreEqual("report.encx.dec", form.Replace("report.encx"));
			}
		}

		[Test]
		public void ExecuteRaisesExecuteCalledAndDoesNothingWithoutSubscriber()
		{
			using (ToolForm form = Open(new ToolForm()))
			{
				Button execute = (Button)Find(form, "buttonExecute");
				// The first click, with no subscriber, must not throw or record anything; only the
				// click after subscribing records.
				execute.PerformClick();
				form.SubscribeExecute();
				execute.PerformClick();
				CollectionAssert.AreEqual(new[] { "execute" }, form.Calls);
			}
		}

		[Test]
		public void ProgressFromWorkerThreadReachesTheLabels()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// Invariant culture fixes the formatting, so 2048 prints as 2,048. The old culture is
			// restored afterwards.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			try
			{
				using (ToolForm form = Open(new ToolForm()))
				{
					Thread worker = new Thread(delegate () { form.Progress(0, 2048, 512, "Encrypting"); });
					worker.Start();
					// Join only guarantees that Progress returned. Pump then runs the message loop
					// until labelBytes changes, as the asserts expect the labels to be updated on
					// the UI thread.
					worker.Join();
					Pump(delegate { return Find(form, "labelBytes").Text != ""; });
					// 512 of 2048 is 25%, shown with two decimals; the status text gets "..."
					// appended.
					Assert.AreEqual("25.00%", Find(form, "labelPrecent").Text);
					Assert.AreEqual("512 of 2,048 bytes", Find(form, "labelBytes").Text);
					Assert.AreEqual("Encrypting...", Find(form, "labelStatusInfo").Text);
					Assert.AreEqual(512, ((ProgressBar)Find(form, "progressBarState")).Value);
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Test]
		public void DirectoryAccessIsDenyWhenTheAclCannotBeRead()
		{
			// Mono cannot read a folder's ACL; the helper turns that failure into Deny.
			Assert.AreEqual(AccessControlType.Deny, ToolForm.DirectoryAccess(Path.GetTempPath()));
		}
	}
}

/*
 * Runs the splash screen on its own thread and finds its dialog through Application.OpenForms. It
 * then checks bounds, progress, message, timer ticks and a delayed close. WaitFor polls every 20
 * ms for up to ten seconds and fails the test on timeout.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Aras.Client.Controls;
using NUnit.Framework;

namespace Backend.Tests.Aras
{
	[TestFixture]
	public class SplashScreenTest
	{
		[Test]
		public void SplashScreenShowsMessageAndProgressTicksAndCloses()
		{
			using (SplashScreen splash = new SplashScreen())
			{
				int ticks = 0;
				splash.OnTimeInterval += () => Interlocked.Increment(ref ticks);
				splash.IntervalLength = 50;
				splash.SetBounds(40, 30, 400, 200);
				// ShowSplashScreen does not return until the screen is closed, so it needs a
				// thread of its own.
				Thread ui = new Thread(splash.ShowSplashScreen);
				ui.Start();

				// The splash dialog is the open form that holds a ProgressBar.
				Form dialog = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<ProgressBar>().Any()));
				Assert.AreEqual(new Rectangle(40, 30, 400, 200), dialog.Bounds);
				// The controls are changed on the dialog's own thread, so no paint runs while they change.
				dialog.Invoke((MethodInvoker)delegate
				{
					splash.MaximumProgressValue = 10;
					splash.CurrentProgressValue = 4;
					splash.SetSubscriptionMessage("Loading items");
				});
				Assert.AreEqual(10, splash.MaximumProgressValue);
				Assert.AreEqual(4, dialog.Controls.OfType<ProgressBar>().Single().Value);
				dialog.Invoke((MethodInvoker)delegate { splash.CurrentProgressValue = 1; });
				Assert.AreEqual(1, dialog.Controls.OfType<ProgressBar>().Single().Value);
				Assert.AreEqual("Loading items", dialog.Controls.OfType<Label>().Single().Text);
				// This waits until the handler has counted at least three OnTimeInterval events;
				// the returned dialog only signals success.
				WaitFor(() => ticks >= 3 ? dialog : null);

				Stopwatch watch = Stopwatch.StartNew();
				// The argument is a delay in milliseconds, so the UI thread must not finish sooner
				// than 300 ms after this call.
				splash.CloseSplashScreen(300);
				Assert.IsTrue(ui.Join(10000), "ShowSplashScreen did not return after CloseSplashScreen");
				Assert.GreaterOrEqual(watch.ElapsedMilliseconds, 300);
				Assert.IsFalse(dialog.Visible);
			}
		}

		private static Form WaitFor(Func<Form> find)
		{
			Stopwatch watch = Stopwatch.StartNew();
			Form found;
			while ((found = find()) == null && watch.ElapsedMilliseconds < 10000)
			{
				Thread.Sleep(20);
			}
			Assert.IsNotNull(found, "timed out");
			return found;
		}
	}
}

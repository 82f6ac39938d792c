/*
 * Mono keeps HKEY_CURRENT_USER under ~/.mono/registry; the test writes the value it needs and
 * removes it again.
 */
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using NUnit.Framework;
using ElnoLin.Utilities;

namespace Backend.Tests.ElnoLin
{
	[TestFixture]
	public class LocalizeTest
	{
		[Test]
		public void InitializeTakesTheUiCultureFromTheRegistryOnlyWhenSet()
		{
			CultureInfo original = Thread.CurrentThread.CurrentUICulture;
			// Records whether the ElnoLin key existed beforehand, so cleanup removes only the
			// Culture value from a key that was already there and deletes the whole key only when
			// this test created it.
			bool existed = Registry.CurrentUser.OpenSubKey("Software\\ElnoLin") != null;
			try
			{
				// A known culture is set first, so the next assertion shows that Initialize leaves
				// the UI culture alone when no Culture value is stored.
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\ElnoLin"))
					key.DeleteValue("Culture", false);
				Localize.Instance.Initialize();
				Assert.AreEqual("de-DE", Thread.CurrentThread.CurrentUICulture.Name);

				using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\ElnoLin"))
					key.SetValue("Culture", "fr-FR");
				// Once Culture is set to fr-FR, the same call switches the thread's UI culture to
				// it.
				Localize.Instance.Initialize();
				Assert.AreEqual("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = original;
				if (existed)
					using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\ElnoLin", true))
						key.DeleteValue("Culture", false);
				else
					Registry.CurrentUser.DeleteSubKeyTree("Software\\ElnoLin", false);
			}
		}
	}
}

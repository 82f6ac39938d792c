/*
 * Sets the UI culture that the user chose. The choice is kept in the registry as a culture name
 * (for example "de-DE") in the value Culture under HKEY_CURRENT_USER\Software\ElnoLin; when the
 * key or the value is missing, the thread keeps its default culture.
 */
using System.Globalization;
using System.Threading;
using Microsoft.Win32;

namespace ElnoLin.Utilities
{
	/// <summary>
	/// Applies the user's chosen culture to the current thread.
	/// </summary>
	public sealed class Localize
	{
		private static readonly Localize instance = new Localize();

		private Localize()
		{
		}

		/// <summary>
		/// the single instance
		/// </summary>
		public static Localize Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// Reads the chosen culture from the registry and makes it the current thread's UI culture.
		/// An unknown culture name throws CultureNotFoundException.
		/// </summary>
		public void Initialize()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\ElnoLin"))
			{
				string cultureName = key == null ? null : key.GetValue("Culture") as string;
				if (!string.IsNullOrEmpty(cultureName))
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureName);
			}
		}
	}
}

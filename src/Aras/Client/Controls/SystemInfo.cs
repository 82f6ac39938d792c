/*
 * Exposes to COM the current culture, UI culture and time zone name, plus a cache reset, by
 * forwarding each one to I18NSystemInfo. Any exception is passed to UnhandledErrorHandler and
 * rethrown.
 */
#pragma warning disable 1591

using System.Globalization;
using System.Runtime.InteropServices;
using System;
using Aras.Diagnostics;
using Aras.I18NUtils;

namespace Aras.Client.Controls {

	/// <summary>
	/// ClassInterfaceType.None means COM clients reach this class only through the interface it
	/// implements.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SystemInfo : ISystemInfoComIncoming {
		public void ClearCachedData() {
			try {
				I18NSystemInfo.ClearCachedData();
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}
		public CultureInfo CurrentCulture {
			get {
				try {
					return I18NSystemInfo.CurrentCulture;
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
		}
		public CultureInfo CurrentUICulture {
			get {
				try {
					return I18NSystemInfo.CurrentUICulture;
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
		}
		public String CurrentTimeZoneName {
			get {
				try {
					return I18NSystemInfo.CurrentTimeZoneName;
				}
				catch(System.Exception ex) {
					UnhandledErrorHandler.HandleException(ex);
					throw;
				}
			}
		}
	}
}
#pragma warning restore 1591

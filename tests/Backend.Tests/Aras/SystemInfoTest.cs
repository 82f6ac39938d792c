/*
 * Checks that SystemInfo reports the thread's cultures. It also checks the time-zone name: the
 * registry key whose Std value equals the standard name, or the standard name itself when no key
 * matches. Keys the test adds under HKLM are removed afterwards, down to the topmost key it had to
 * create.
 */
using System;
using System.Globalization;
using System.Threading;
using Aras.Client.Controls;
using Microsoft.Win32;
using NUnit.Framework;

namespace Backend.Tests.Aras
{
	[TestFixture]
	public class SystemInfoTest
	{
		private const string TimeZones = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones";

		[Test]
		public void SystemInfoGivesThreadCultures()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			try
			{
				Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
				SystemInfo info = new SystemInfo();
				info.ClearCachedData();
				Assert.AreEqual("fr-FR", info.CurrentCulture.Name);
				Assert.AreEqual("de-DE", info.CurrentUICulture.Name);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = uiCulture;
			}
		}

		[Test]
		public void CurrentTimeZoneNameGivesRegistryKeyNameOrStandardName()
		{
			string standardName = TimeZone.CurrentTimeZone.StandardName;
			// This is recorded before CreateSubKey, so the cleanup knows whether to delete the
			// whole created path or only the two test keys.
			string created = FirstMissingKey(TimeZones);
			try
			{
				using (RegistryKey zones = Registry.LocalMachine.CreateSubKey(TimeZones))
				{
					// A zone whose Std matches nothing leaves the standard name as the answer.
					using (RegistryKey other = zones.CreateSubKey("Backend Tests Other Zone"))
					{
						other.SetValue("Std", "Backend Tests No Such Time");
					}
					Assert.AreEqual(standardName, new SystemInfo().CurrentTimeZoneName);

					// A key whose Std equals the standard name is reported by its key name.
					using (RegistryKey current = zones.CreateSubKey("Backend Tests Zone"))
					{
						current.SetValue("Std", standardName);
					}
					// Mono's registry gives key names back in lower case; Windows' compares them ignoring case too.
					StringAssert.AreEqualIgnoringCase("Backend Tests Zone", new SystemInfo().CurrentTimeZoneName);
				}
			}
			finally
			{
				if (created != null)
				{
					Registry.LocalMachine.DeleteSubKeyTree(created);
				}
				else
				{
					// Passing false keeps DeleteSubKeyTree from throwing when a key is already
					// absent.
					Registry.LocalMachine.DeleteSubKeyTree(TimeZones + @"\Backend Tests Other Zone", false);
					Registry.LocalMachine.DeleteSubKeyTree(TimeZones + @"\Backend Tests Zone", false);
				}
			}
		}

		// The topmost key of the path that does not exist yet (the one to remove afterwards), or null.
		private static string FirstMissingKey(string path)
		{
			string[] parts = path.Split('\\');
			// Tries each prefix from the shortest, opening "SOFTWARE", then "SOFTWARE\Microsoft"
			// and so on, and returns the first one that does not open.
			for (int i = 1; i <= parts.Length; i++)
			{
				string key = string.Join(@"\", parts, 0, i);
				using (RegistryKey existing = Registry.LocalMachine.OpenSubKey(key))
				{
					if (existing == null)
					{
						return key;
					}
				}
			}
			return null;
		}
	}
}

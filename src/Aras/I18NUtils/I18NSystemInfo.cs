using System;
using System.Globalization;
using Microsoft.Win32;
namespace Aras.I18NUtils
{
    /// <summary>
    /// Contains data about client system
    /// </summary>
    internal static class I18NSystemInfo
    {
        /// <summary>
        /// Clears cached culture data and uses updated user culture settings on the next access of the CurrentCulture property.
        /// </summary>
        internal static void ClearCachedData()
        {
            CultureInfo.CurrentCulture.ClearCachedData();
        }

        internal static System.Globalization.CultureInfo CurrentCulture
        {
            get
            {
                return CultureInfo.CurrentCulture;
            }
        }

        internal static System.Globalization.CultureInfo CurrentUICulture
        {
            get
            {
                return CultureInfo.CurrentUICulture;
            }

        }
		
		/// <summary>
        /// Searchs the registry for standard name of current timezone 
        /// and returns the name of the registry key that holds it.
        /// The search is done via searching of all subkeys of timezones key
        /// in the registry and comparing the values with a current timezone standard name.
        /// </summary>
        /// <returns>Registry key name of the current timezone or 
        /// its standard name if it was not found in the registry</returns>
        internal static string CurrentTimeZoneName
        {
            get 
            {
                string standardName = TimeZone.CurrentTimeZone.StandardName;
                using (RegistryKey timeZonesKey = Registry.LocalMachine.OpenSubKey(
                    "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Time Zones")
                    )
                {
                    string[] subKeys = timeZonesKey.GetSubKeyNames();
                    foreach (string subKeyName in subKeys)
                    {
                        using (RegistryKey subKey = timeZonesKey.OpenSubKey(subKeyName))
                        {
                            if (standardName == (string)subKey.GetValue("Std"))
                            {
                                return subKeyName;
                            }
                        }
                    }
                }
                return standardName;
            }
        }

        
    }
}

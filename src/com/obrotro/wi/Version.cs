/*
 * Holds the version string and one shared VersionNumber built from it when the class initializes.
 */
using com.obrotro.wi.util;

namespace com.obrotro.wi
{
    public class Version
    {
        public const string VERSION = "5.4.0.59";

        private static VersionNumber versionNumber = new VersionNumber(VERSION);

        public static VersionNumber getVersionNumber()
        {
            return versionNumber;
        }

        /// <summary>
        /// Private, so the class is never instantiated and is used only statically.
        /// </summary>
        private Version()
        {
        }
    }
}

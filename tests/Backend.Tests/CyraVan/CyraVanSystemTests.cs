/*
 * Checks two lookups against state that each test sets up and removes again. GetUNCPath is checked
 * against drive-to-share pairs held in an environment variable. The TNS alias lists are checked
 * against a registry home key and a tnsnames.ora written to a temporary folder.
 */
using System;
using System.Collections;
using System.IO;
using CyraVan.Utils;
using Microsoft.Win32;
using NUnit.Framework;

namespace Backend.Tests.CyraVan
{
    [TestFixture]
    public class CyraVanSystemTests
    {
        [Test]
        public void MappedDriveGivesUncPathThroughMprStandIn()
        {
            string old = Environment.GetEnvironmentVariable("MPR_STUB_DRIVES");
            // Pairs are written as drive=share and joined by ';'. The asserts show that drive
            // letters match case-insensitively and that an unlisted drive gives an empty string.
            Environment.SetEnvironmentVariable("MPR_STUB_DRIVES", @"Y:=\\other\docs;Z:=\\host\share");
            try
            {
                Assert.AreEqual(@"\\host\share\data\a.txt", MappedDrive.GetUNCPath(@"Z:\data\a.txt"));
                Assert.AreEqual(@"\\other\docs\b", MappedDrive.GetUNCPath(@"y:\b"));
                Assert.AreEqual("", MappedDrive.GetUNCPath(@"X:\data"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MPR_STUB_DRIVES", old);
            }
        }

        [Test]
        public void OracleLocatorListsTnsAliasesFromRegistryHome()
        {
            string dir = Path.Combine(Path.GetTempPath(), "oracle-" + Guid.NewGuid().ToString("N"));
            string home = Path.Combine(dir, "home");
            // The code appends "\NETWORK\ADMIN"; on Linux that is one folder name.
            string admin = home + "\\NETWORK\\ADMIN";
            Directory.CreateDirectory(admin);
            // Mono keeps HKLM under /etc/mono/registry/LocalMachine.
            try
            {
                Assert.AreEqual(0, OracleLocator.GetOracles().Count);

                using (RegistryKey k = Registry.LocalMachine.CreateSubKey("SOFTWARE\\ORACLE\\KEY_Home1"))
                    k.SetValue("ORACLE_HOME", home);
                File.WriteAllText(Path.Combine(admin, "tnsnames.ora"),
                    "# comment = x\nORCL.WORLD =\n  (DESCRIPTION = (ADDRESS = (HOST = h)))\n  TEST = (DESCRIPTION = )\n");
                // Comment lines are skipped, and entry names count even when indented, like TEST.
                // The short list cuts each name at its first dot.
                CollectionAssert.AreEqual(new[] { "ORCL.WORLD", "TEST" }, OracleLocator.GetOracles());
                CollectionAssert.AreEqual(new[] { "ORCL", "TEST" }, OracleLocator.GetOraclesShortNameList());

                string other = Path.Combine(dir, "other.ora");
                File.WriteAllText(other, "PROD.EXAMPLE.COM = (DESCRIPTION = )\n");
                // An IFILE entry makes the aliases come from the referenced file instead.
                File.WriteAllText(Path.Combine(admin, "tnsnames.ora"), "# shared file\nIFILE = " + other + "\n");
                CollectionAssert.AreEqual(new[] { "PROD.EXAMPLE.COM" }, OracleLocator.GetOracles());
                CollectionAssert.AreEqual(new[] { "PROD" }, OracleLocator.GetOraclesShortNameList());
            }
            finally
            {
                // With false, DeleteSubKeyTree does not throw for an absent key, so cleanup also
                // runs when the test failed early.
                Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\ORACLE", false);
                Directory.Delete(dir, true);
            }
        }
    }
}

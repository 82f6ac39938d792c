/*
 * Checks that each of the three logging methods writes one entry, with the matching entry type and
 * id, under the LigerD source. It does this by pointing Mono's event log at a fresh temporary
 * folder and reading the entries back in order. Setup saves the previous MONO_EVENTLOG_TYPE value,
 * and teardown restores it and deletes the folder, so runs do not see each other's entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using NUnit.Framework;
using Pridedor.Liger.Utils;

namespace Backend.Tests.Liger
{
    /// <summary>
    /// Mono's file-based event log stands in for Windows'; Mono reads MONO_EVENTLOG_TYPE at each
    /// EventLog call, so setting it here is enough.
    /// </summary>
    [TestFixture]
    public class EventLogWritterTest
    {
        string folder;
        string oldType;

        [SetUp]
        public void UseLocalEventLog()
        {
            folder = Path.Combine(Path.GetTempPath(), "liger-eventlog-" + Guid.NewGuid().ToString("N"));
            oldType = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
        }

        [TearDown]
        public void RestoreEventLog()
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", oldType);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        [Test]
        public void EachLevelWritesItsEntryUnderLigerD()
        {
            EventLogWritter.Infomation("info message", 1001);
            EventLogWritter.Warning("warning message", 1002);
            EventLogWritter.Error("error message", 1003);

            List<string> found = new List<string>();
            // The log is looked up from the LigerD source name, so the test reads whichever log
            // that source belongs to.
            using (EventLog log = new EventLog(EventLog.LogNameFromSourceName("LigerD", ".")))
            {
                foreach (EventLogEntry entry in log.Entries)
                {
                    found.Add(entry.Source + " " + entry.EntryType + " " + entry.InstanceId + " " + entry.Message);
                }
            }
            CollectionAssert.AreEqual(new[] {
                "LigerD Information 1001 info message",
                "LigerD Warning 1002 warning message",
                "LigerD Error 1003 error message" }, found);
        }
    }
}

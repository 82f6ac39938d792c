/*
 * Gives every test in the namespace one temporary agent log file and checks Log against it. The
 * file is named in an environment variable before any test runs and deleted afterwards. Tests note
 * the file length first and read back only the lines appended since. That is how WriteToLog's
 * tab-separated level, caller file, line and text fields are checked.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Dorvevia.QTP.Utils;
using NUnit.Framework;

namespace Backend.Tests.Dorvevia
{
    /* The agent log stand-in reads its file's name once, when Log first calls LogInit. */
    [SetUpFixture]
    public class AgentLog
    {
        public static readonly string FileName =
            Path.Combine(Path.GetTempPath(), "WIAgentLog-" + Guid.NewGuid().ToString("N") + ".log");

        [OneTimeSetUp]
        public void SetFile()
        {
            Environment.SetEnvironmentVariable("WIAGENTLOG_FILE", FileName);
        }

        [OneTimeTearDown]
        public void DeleteFile()
        {
            File.Delete(FileName);
        }

        public static long Length()
        {
            // Returns 0 before the first write, so the length works as a start offset either way.
            return File.Exists(FileName) ? new FileInfo(FileName).Length : 0;
        }

        public static string[] LinesSince(long start)
        {
            using (var reader = new StreamReader(FileName))
            {
                reader.BaseStream.Seek(start, SeekOrigin.Begin);
                // The trailing newline is trimmed, so a single line splits into one entry, not
                // two.
                return reader.ReadToEnd().TrimEnd('\n').Split('\n');
            }
        }
    }

    [TestFixture]
    public class LogTest
    {
        /// <summary>
        /// Called on the same line as WriteToLog, it returns the line number the log entry should
        /// carry.
        /// </summary>
        static int Line([CallerLineNumber] int line = 0) { return line; }

        [Test]
        public void WriteToLogAppendsLevelCallerAndText()
        {
            long start = AgentLog.Length();
            int line = Line(); Assert.IsTrue(Log.WriteToLog(LogLevel.MainOp, "{0} of {1}", 3, "ten"));

            string[] lines = AgentLog.LinesSince(start);
            Assert.AreEqual(1, lines.Length);
            string[] fields = lines[0].Split('\t');
            Assert.AreEqual(((int)LogLevel.MainOp).ToString(), fields[0]);
            Assert.AreEqual("LogTest.cs", Path.GetFileName(fields[1]));
            Assert.AreEqual(line.ToString(), fields[2]);
            Assert.AreEqual("3 of ten", fields[3]);
        }

        [Test]
        public void ArrayToString()
        {
            object[] array = { 1, "a", 'c' };
            Assert.AreEqual("1, a, c", Log.ArrayToString(array));
            Assert.AreEqual("1|a|c", Log.ArrayToString(array, "|"));
            // An empty separator falls back to ", ". An empty or null array gives the placeholder,
            // or "{{empty array}}" when that placeholder is empty or omitted.
            Assert.AreEqual("1, a, c", Log.ArrayToString(array, ""));
            Assert.AreEqual("none", Log.ArrayToString(new object[0], "|", "none"));
            Assert.AreEqual("none", Log.ArrayToString(null, "|", "none"));
            Assert.AreEqual("{{empty array}}", Log.ArrayToString(null, "|", ""));
            Assert.AreEqual("{{empty array}}", Log.ArrayToString(new object[0]));
        }
    }
}

/*
 * Writes formatted messages to a native logging library, whose two functions are imported by
 * ordinal, and tags each message with the calling method's source file and line number. The static
 * constructor runs LogInit before any member of Log is first used, so callers never initialize the
 * library themselves. The ArrayToString overloads join array elements into one string,
 * substituting defaults for a null or empty delimiter or empty-array text.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Dorvevia.QTP.Utils
{
    public enum LogLevel { None, Error, MainOp, Debug1, Debug2 };

    public class Log
    {
        /// <summary>
        /// LogInit's bool result is ignored, so a failed initialization is not reported here.
        /// </summary>
        static Log()
        {
            LogInit();
        }

        private const string AGENT_LOG_FILE_NAME = "WIAgentLogFileU.dll";

        private const string DEFAULT_DELIMITER = ", ";
        private const string DEFAULT_EMPTY_REP = "{{empty array}}";

        [DllImport(AGENT_LOG_FILE_NAME, EntryPoint = "#1")]
        private static extern bool LogInit();
        
        [DllImport(AGENT_LOG_FILE_NAME, EntryPoint = "#2")]
        private static extern bool LogWrite(int level, 
                                            [MarshalAs(UnmanagedType.LPTStr)] string file,
                                            int line,
                                            [MarshalAs(UnmanagedType.LPTStr)] string text);

        public static bool WriteToLog(LogLevel level, string format, params object[] args)
        {
            // Frame 1 is the method that called WriteToLog; without debug symbols, GetFileName
            // returns null and GetFileLineNumber returns 0.
            StackFrame sf = new StackFrame(1, true); // 1 - calling method

            string text = string.Format(format, args);
            string file = sf.GetFileName();
            int line = sf.GetFileLineNumber();
            return LogWrite((int)level, file, line, text);
        }

        public static string ArrayToString(Object[] array)
        {
            return ArrayToString(array, DEFAULT_DELIMITER, DEFAULT_EMPTY_REP);
        }

        public static string ArrayToString(Object[] array, string delimiter)
        {
            return ArrayToString(array, delimiter, DEFAULT_EMPTY_REP);
        }

        /// <summary>
        /// emptyRep is normalized before the array check, so a null array with an empty emptyRep
        /// still returns the default text. Example: {1, 2, 3} with defaults gives "1, 2, 3".
        /// </summary>
        public static string ArrayToString(Object[] array, string delimiter, string emptyRep)
        {
            if ((emptyRep == null) || (emptyRep.Equals(String.Empty)))
                emptyRep = DEFAULT_EMPTY_REP;

            if ((array == null) || (array.Length == 0))
                return emptyRep;
            if ((delimiter == null) || (delimiter.Equals(String.Empty)))
                delimiter = DEFAULT_DELIMITER;

            StringBuilder sb = new StringBuilder();
            // Stopping one short of the end and appending the last element separately leaves no
            // trailing delimiter.
            for (int i = 0; i < array.Length-1; i++)
            {
                sb.AppendFormat("{0}{1}", array[i], delimiter);
            }
            sb.Append(array[array.Length - 1]);
            return sb.ToString();
        }
    }
}

/*
 * Writes debug log lines to the console. Every WriteToLog overload carries Conditional("DEBUG"),
 * so calls to it vanish from builds that do not define that symbol. Only the overload that takes a
 * severity produces output. It formats the message with the invariant culture, prefixes the local
 * time and writes the line in a colour chosen by severity.
 */
using System;
using System.Globalization;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


namespace Aras.Client.Logging
{
    internal static class Logger
    {
        /// <summary>
        /// Severity only selects the colour; nothing filters entries by it.
        /// </summary>
        public enum Severity
        {
            None,
            Event,
            Error,
            Debug
        }

        #region Public Methods
        [SuppressMessage("Microsoft.Performance", "CA1811")]
        [Conditional("DEBUG")]
        public static void WriteToLog(String message)
        {
        }

        [SuppressMessage("Microsoft.Performance", "CA1811")]
        [Conditional("DEBUG")]
        public static void WriteToLog(Logger.Severity severity, String message, params object[] parameters)
        {
            // string.Format throws FormatException if the message references more placeholders
            // than there are parameters.
            string realMessage = string.Format(CultureInfo.InvariantCulture, message, parameters);

            Write(severity, DateTime.Now + " -> " + realMessage);
        }

        [SuppressMessage("Microsoft.Performance", "CA1811")]
        [Conditional("DEBUG")]
        public static void WriteToLog(String message, params object[] parameters)
        {
        }
        #endregion

        #region Private Methods
        #region IO
        /// <summary>
        /// Each defined Severity maps to one colour. A value outside the enum, such as (Severity)7,
        /// reaches the default branch and throws.
        /// </summary>
        private static ConsoleColor GetLogEntryColor(Logger.Severity severity)
        {
            switch (severity)
            {
                case Severity.None:
                    return ConsoleColor.DarkGray;

                case Severity.Event:
                    return ConsoleColor.Green;

                case Severity.Error:
                    return ConsoleColor.Red;

                case Severity.Debug:
                    return ConsoleColor.Cyan;

                default:
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Unknown severity: '{0}'", severity));
            }
        }

        private static void Write(Logger.Severity severity, String message)
        {
            // The previous foreground colour is saved and restored so that later console output
            // keeps its colour.
            ConsoleColor backupColor = Console.ForegroundColor;
            Console.ForegroundColor = GetLogEntryColor(severity);
            Console.WriteLine(message);
            Console.ForegroundColor = backupColor;
        }
        #endregion
        #endregion
    }
}

/*
 * Writes messages to the Windows event log under a fixed source name. There is one static method
 * per entry type, and all of them go through WriteEntry. The source is registered when it is first
 * needed, and every failure is swallowed, so a logging call never throws to its caller.
 */
using System;
using System.Diagnostics;

namespace Pridedor.Liger.Utils
{
    /// <summary>
    /// Windowsが備えるイベントログへの書き込みを行う
    /// 漏らさず記録する事が目的の通知情報であるため、同期処理として動作する
    /// </summary>
    /// <remarks>
    /// イベントIDが他者のソフトウェアと重複するとめちゃくちゃになるので注意。
    /// 
    /// 1000～などの大きな数値にすると、いいかも。
    /// </remarks>
    public class EventLogWritter
    {
        private static string sourceName = "LigerD";

        public static void Infomation(string message, int id)
        {
            WriteEntry(message, EventLogEntryType.Information, id);
        }

        public static void Warning(string message, int id)
        {
            WriteEntry(message, EventLogEntryType.Warning, id);
        }

        public static void Error(string message, int id)
        {
            WriteEntry(message, EventLogEntryType.Error, id);

        }

        private static void WriteEntry(string message, EventLogEntryType type, int id)
        {
            try
            {
                if (!EventLog.SourceExists(sourceName))
                {
                    // An empty log name registers the source under the Application log. Checking
                    // for and creating a source usually needs administrative rights; without them
                    // the exception is caught below and nothing is written.
                    EventLog.CreateEventSource(sourceName, "");
                }

                // id is the event ID shown in the event viewer. EventLog.WriteEntry accepts values
                // from 0 to 65535 and throws otherwise, and that exception is swallowed too.
                EventLog.WriteEntry(sourceName, message, type, id);
            }
            catch (Exception)
            {
                //イベントログへの書き込み失敗は無視
                //メインの利用シーンはログが書けなかった際に書く側で例外を吐いて停止するのを防ぐため
                //だから書き込み失敗で吐いた例外でさらに停止すると意味がない。。。
            }

        }
    }
}

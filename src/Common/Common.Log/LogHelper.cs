/*
 * Appends timestamped lines to one file per day in a Log folder beside the application. Both
 * public overloads format their text and pass it to Write with a level tag. A lock serializes
 * writers within this process.
 */
using System;
using System.IO;

namespace Common.Log
{
    /// <summary>
    /// 日志帮助类,按天写入程序目录下的Log文件夹
    /// </summary>
    public static class LogHelper
    {
        private static readonly object syncRoot = new object();

        /// <summary>
        /// 写入信息日志
        /// </summary>
        public static void WriteLog(MsgInfo msg)
        {
            Write("INFO", msg.Content);
        }

        /// <summary>
        /// 写入错误日志
        /// </summary>
        public static void WriteLog(string info, Exception error)
        {
            // Concatenating the exception uses its ToString, so the logged line includes the type,
            // message and stack trace.
            Write("ERROR", info + " " + error);
        }

        private static void Write(string kind, string text)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            // Reading the clock once keeps the timestamp and the file name on the same day, even
            // when the write happens near midnight.
            DateTime now = DateTime.Now;
            string line = now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + kind + "] " + text + Environment.NewLine;
            lock (syncRoot)
            {
                // The folder is created on every write, so deleting it while the program runs does
                // not stop logging.
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, now.ToString("yyyy-MM-dd") + ".log"), line);
            }
        }
    }
}

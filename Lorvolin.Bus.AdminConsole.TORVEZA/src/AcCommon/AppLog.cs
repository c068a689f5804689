using System;
using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon.AppLogCtrl
{
    public enum LogLevel
    {
        INFO,
        EXCP,
    }

    /// <summary>
    /// The program's log: each Write appends one tab-separated line to the log file in the data folder.
    /// </summary>
    public class AppLog
    {
        public const string FileName = "AdminConsole.log";

        private readonly object _lock = new object();

        public void Write(LogLevel level, string className, string category, string methodName, string title, string detail, string info1, string info2)
        {
            string line = string.Join("\t", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"), level, className, category, methodName, title, detail, info1, info2);
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(SharedInstance.DataPath, FileName), line + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}

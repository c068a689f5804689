using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon.AppLogCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// What the whole program shares: the log, the word table and the folder of its data files.
    /// </summary>
    public static class SharedInstance
    {
        /// <summary>Folder of the program's data files (word table, settings, database).</summary>
        public static string DataPath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        public static AppLog AppLog { get; } = new AppLog();

        public static Wording Wording { get; } = new Wording();
    }
}

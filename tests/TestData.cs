using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Tests
{
    /// <summary>Gives each test its own copy of the program's data files.</summary>
    public static class TestData
    {
        /// <summary>Copies the shipped data files to a new temp folder and points SharedInstance.DataPath at it.</summary>
        public static string UseFreshDataFolder()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            string target = Path.Combine(Path.GetTempPath(), "adminconsole-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            SharedInstance.DataPath = target;
            return target;
        }
    }
}

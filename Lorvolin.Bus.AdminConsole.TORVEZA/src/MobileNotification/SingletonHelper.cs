using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.TORVEZA;

namespace MobileNotification.Model
{
    /// <summary>State the screens share.</summary>
    public class SingletonHelper
    {
        public static SingletonHelper Instance { get; } = new SingletonHelper();

        /// <summary>The basic setting last read, or null to read it again from the database.</summary>
        public BasicSettingModel CurrentBasicSetting { get; set; }

        /// <summary>
        /// The tool password in the authentication-info file that Utility.UpdateBasicSetting writes;
        /// empty when there is none.
        /// </summary>
        public string LoginPassWord
        {
            get
            {
                if (!File.Exists(Utility.UserPwdPath))
                {
                    return string.Empty;
                }
                string[] lines = File.ReadAllLines(Utility.UserPwdPath);
                return lines.Length > 1 ? lines[1] : string.Empty;
            }
        }

        /// <summary>Message the main window shows for admin-console event 1107.</summary>
        public string ServiceStartErrorMsg { get; set; }

        // Held as object, so that this class loads where WPF is missing (the tests under Mono).
        private object _mainWindow;

        public MainWindow MainWindow
        {
            get { return (MainWindow)_mainWindow; }
            set { _mainWindow = value; }
        }
    }
}

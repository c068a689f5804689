using System;
using Lorvolin.Bus.AdminConsole.TORVEZA;

namespace MobileNotification.Model
{
    /// <summary>State the screens share.</summary>
    public class SingletonHelper
    {
        public static SingletonHelper Instance { get; } = new SingletonHelper();

        /// <summary>The basic setting last read, or null to read it again from the database.</summary>
        public BasicSettingModel CurrentBasicSetting { get; set; }

        public string LoginPassWord
        {
            get { throw new NotImplementedException(); }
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

using System.Windows;
using MobileNotification.Model;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>
    /// A small window over the main window while a job runs (Utility.OpenProgressWindow and
    /// CloseProgressWindow). The open one is kept here, so that Utility holds no WPF type.
    /// </summary>
    public partial class ProgressWindow : Window
    {
        private static ProgressWindow _current;

        public ProgressWindow()
        {
            InitializeComponent();
        }

        /// <summary>Shows a progress window with the given text over the main window.</summary>
        public static void Open(string message)
        {
            _current = new ProgressWindow();
            _current.MessageText.Text = message;
            _current.Owner = SingletonHelper.Instance.MainWindow;
            _current.Show();
        }

        /// <summary>Closes the progress window last opened, if it is still open.</summary>
        public static void CloseCurrent()
        {
            if (_current != null)
            {
                _current.Close();
                _current = null;
            }
        }
    }
}

/*
 * Collects a message box's owner, text, title, buttons and icon in properties. OpenMessageBox then
 * passes them to MessageBox.Show and returns the button the user chose.
 */
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>Shows a message box over its owner window.</summary>
    public class MessageBoxManager
    {
        public string WindowTitle { get; set; }
        public string TextMessage { get; set; }
        public MessageBoxButton MsgBoxButton { get; set; }
        public MessageBoxImage MsgBoxImage { get; set; }
        public Window OwnerWin { get; set; }

        public MessageBoxResult OpenMessageBox()
        {
            return MessageBox.Show(OwnerWin, TextMessage, WindowTitle, MsgBoxButton, MsgBoxImage);
        }
    }
}

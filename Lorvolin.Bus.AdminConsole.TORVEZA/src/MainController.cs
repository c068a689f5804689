namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>What the screens change on the main window.</summary>
    public class MainController
    {
        private readonly MainWindow _mainWindow;

        public MainController(MainWindow mainWindow)
        {
            _mainWindow = mainWindow;
        }

        /// <summary>Shows the tool ID on the main window; -1 leaves it blank (no ID).</summary>
        public void UpdateHomeBasicToolId(int toolId)
        {
            _mainWindow.HomeToolIdText.Text = toolId == -1 ? string.Empty : toolId.ToString();
        }
    }
}

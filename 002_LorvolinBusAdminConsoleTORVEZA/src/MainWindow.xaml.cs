using System.Windows;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            MainController = new MainController();
        }

        public MainController MainController { get; private set; }
    }
}

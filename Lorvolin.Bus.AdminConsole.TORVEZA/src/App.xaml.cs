using System.Windows;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    public partial class App : Application
    {
    }
}

using System;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>What the screens change on the main window.</summary>
    public class MainController
    {
        public void UpdateHomeBasicToolId(int toolId)
        {
            throw new NotImplementedException();
        }
    }
}

using System;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>Host addresses of the devices, so that a duplicate address can be seen.</summary>
    public class IpDuplicateManager
    {
        public void AddIPData(string ip, int index)
        {
            throw new NotImplementedException();
        }
    }
}

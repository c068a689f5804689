using System;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>Model names of the registered devices.</summary>
    public class DeviceModel
    {
        public string ChangeModelName(string machineModel)
        {
            throw new NotImplementedException();
        }
    }
}

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>Model names of the registered devices.</summary>
    public class DeviceModel
    {
        /// <summary>The model name the console uses for a stored machine_model: the text without surrounding blanks.</summary>
        public string ChangeModelName(string machineModel)
        {
            return machineModel.Trim();
        }
    }
}

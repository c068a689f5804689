namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>Authentication state of a device connection.</summary>
    public enum ProtocolState
    {
        AuthRegist,
    }
}

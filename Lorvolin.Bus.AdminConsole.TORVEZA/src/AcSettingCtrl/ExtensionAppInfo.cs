namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>An extension app as installed on a device.</summary>
    public class ExtensionAppInfo
    {
        public string ExtKind { get; set; } = string.Empty;
        public string AplVersion { get; set; } = string.Empty;
        public string RegistrationKey { get; set; } = string.Empty;
        /// <summary>0: key being registered, 1: not registered, 2: registration failed.</summary>
        public int RegKeyState { get; set; }
        public bool IsSupport { get; set; }
        public string AkNo { get; set; } = string.Empty;
        public string CryptNo { get; set; } = string.Empty;
        public string InstallId { get; set; } = string.Empty;
        /// <summary>Remaining trial time in minutes.</summary>
        public int RemainTrialTime { get; set; }
    }
}

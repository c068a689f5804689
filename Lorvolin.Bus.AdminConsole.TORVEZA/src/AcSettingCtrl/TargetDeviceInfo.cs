/*
 * Carries one device's data for a firmware or extension-app list as settable properties with no
 * logic. Strings default to empty and numbers and flags to zero or false. MacAddr alone starts
 * null, so code reading it must handle a missing address.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>A device as a firmware or extension-app list shows it.</summary>
    public class TargetDeviceInfo
    {
        public int Id { get; set; }
        public bool CheckBox { get; set; }
        public string Message { get; set; } = string.Empty;
        public int State { get; set; }
        public string IpAddress { get; set; } = string.Empty;
        public string ModelName { get; set; } = string.Empty;
        public byte[] MacAddr { get; set; }
        public string SerialNo { get; set; } = string.Empty;
        public string Version { get; set; } = string.Empty;
        public string AfterVersion { get; set; } = string.Empty;
        public int Quantity { get; set; }
        public string VersionExt { get; set; } = string.Empty;
        public string KMS_AppName { get; set; } = string.Empty;
        public string ModelNo { get; set; } = string.Empty;
        public int DevType { get; set; }
        public string IntegrateModel { get; set; } = string.Empty;
        /// <summary>
        /// Starts at the enum's zero value until a caller sets it.
        /// </summary>
        public SystemAdmin.eProgressDeviceStates DeviceState { get; set; }
        public bool Https { get; set; }
        public int HttpPort { get; set; }
    }
}

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// System-wide device kinds and the destination the program is set up for.
    /// </summary>
    public class SystemAdmin
    {
        public static SystemAdmin SharedInstance { get; } = new SystemAdmin();

        /// <summary>Destination from the settings file.</summary>
        public CountryDestinationTypes CountryDestinationType { get; set; }

        public enum DeviceCategoryType
        {
            Camera,
            Recorder,
        }

        /// <summary>
        /// Camera model numbers; the member name is the model name. V models are ValueCam models,
        /// S models UniphierS2 models, G models neither.
        /// </summary>
        public enum ModelCamera
        {
            Any,
            CamV100,
            CamV200,
            CamS300,
            CamS400,
            CamG500,
        }

        /// <summary>Recorder model numbers: the values of Define.ModelCode.</summary>
        public enum ModelRecorder
        {
        }

        public enum SecureNetworkType
        {
            Off,
            On,
        }

        public enum NetworkIPValueType
        {
            Static,
            DHCP,
        }

        public enum CountryDestinationTypes
        {
            JapanDestination,
            PacificDestination,
            GeneralDestination,
        }

        /// <summary>Update progress of a device; 0 is a device with no update state.</summary>
        public enum eProgressDeviceStates
        {
            DEVICE_FAILED_TO_UPDATE = 1,
        }
    }
}

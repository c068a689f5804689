using System;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Model name to device category and model number, and the checks on a model number.
    /// </summary>
    public static class DeviceInfoBasic
    {
        public static void ChangeModelNo(string modelName, ref int type, ref int modelNo)
        {
            throw new NotImplementedException();
        }

        public static bool IsModelCameraValueCam(SystemAdmin.ModelCamera model)
        {
            throw new NotImplementedException();
        }

        public static bool IsModelUniphierS2(SystemAdmin.ModelCamera model)
        {
            throw new NotImplementedException();
        }

        public static bool IsModelRecorderNx(SystemAdmin.ModelRecorder model)
        {
            throw new NotImplementedException();
        }

        public static bool IsModelDecoder(SystemAdmin.ModelRecorder model)
        {
            throw new NotImplementedException();
        }
    }
}

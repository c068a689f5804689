using System;
using Lorvolin.Bus.AdminConsole.TORVEZA;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Model name to device category and model number, and the checks on a model number.
    /// </summary>
    public static class DeviceInfoBasic
    {
        /// <summary>
        /// Sets the category and model number of a camera model name (a SystemAdmin.ModelCamera
        /// name) or of a recorder model name (a Define.ModelCode name). An unknown name leaves
        /// both as they are.
        /// </summary>
        public static void ChangeModelNo(string modelName, ref int type, ref int modelNo)
        {
            if (modelName != SystemAdmin.ModelCamera.Any.ToString() && Enum.IsDefined(typeof(SystemAdmin.ModelCamera), modelName))
            {
                type = (int)SystemAdmin.DeviceCategoryType.Camera;
                modelNo = (int)Enum.Parse(typeof(SystemAdmin.ModelCamera), modelName);
            }
            else if (modelName != Define.ModelCode.All.ToString() && Enum.IsDefined(typeof(Define.ModelCode), modelName))
            {
                type = (int)SystemAdmin.DeviceCategoryType.Recorder;
                modelNo = (int)Enum.Parse(typeof(Define.ModelCode), modelName);
            }
        }

        /// <summary>Whether the camera model is a ValueCam model.</summary>
        public static bool IsModelCameraValueCam(SystemAdmin.ModelCamera model)
        {
            return model == SystemAdmin.ModelCamera.CamV100 || model == SystemAdmin.ModelCamera.CamV200;
        }

        /// <summary>Whether the camera model is a UniphierS2 model.</summary>
        public static bool IsModelUniphierS2(SystemAdmin.ModelCamera model)
        {
            return model == SystemAdmin.ModelCamera.CamS300 || model == SystemAdmin.ModelCamera.CamS400;
        }

        /// <summary>Whether the recorder model is an NX recorder (a Define.ModelCode name starting "NX").</summary>
        public static bool IsModelRecorderNx(SystemAdmin.ModelRecorder model)
        {
            return RecorderModelName(model).StartsWith("NX", StringComparison.Ordinal);
        }

        /// <summary>Whether the recorder model is a decoder (a Define.ModelCode name starting "NU").</summary>
        public static bool IsModelDecoder(SystemAdmin.ModelRecorder model)
        {
            return RecorderModelName(model).StartsWith("NU", StringComparison.Ordinal);
        }

        /// <summary>The Define.ModelCode name of a recorder model number, or empty for an unknown number.</summary>
        private static string RecorderModelName(SystemAdmin.ModelRecorder model)
        {
            return Enum.GetName(typeof(Define.ModelCode), (int)model) ?? string.Empty;
        }
    }
}

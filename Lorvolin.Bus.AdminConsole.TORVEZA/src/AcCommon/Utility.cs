using System;
using System.IO;
using System.ServiceProcess;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon.AppLogCtrl;
using Lorvolin.Bus.AdminConsole.TORVEZA;
using Microsoft.Win32;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public static class Utility
    {
        /// <summary>How long ServiceStop and ServiceStart wait for the service to reach its new state.</summary>
        private static readonly TimeSpan ServiceWaitTime = TimeSpan.FromSeconds(30);

        /// <summary>
        /// The authentication-info file: the tool ID on its first line, the tool password on its second.
        /// </summary>
        public static string UserPwdPath { get; set; } = Define.USER_PWD_PATH;

        /// <summary>Splits a key or ID into groups of four characters joined by hyphens, e.g. "ABCD-1234-EF".</summary>
        public static string Delimit4digitInHyphen(string value)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < value.Length; i += 4)
            {
                if (i > 0)
                {
                    sb.Append('-');
                }
                sb.Append(value, i, Math.Min(4, value.Length - i));
            }
            return sb.ToString();
        }

        /// <summary>
        /// A value of a key under HKEY_LOCAL_MACHINE as text; empty when the key or the value is missing.
        /// Doubled backslashes in the path are read as one, both on Windows and under Mono.
        /// </summary>
        public static string GetRegistry(string keyPath, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
            {
                object value = key?.GetValue(valueName);
                return value == null ? string.Empty : value.ToString();
            }
        }

        /// <summary>
        /// Writes the tool ID and the tool password to the authentication-info file (UserPwdPath),
        /// creating its folder when it is missing.
        /// </summary>
        public static void UpdateBasicSetting(string toolId, string toolPass)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(UserPwdPath));
            File.WriteAllLines(UserPwdPath, new[] { toolId, toolPass });
        }

        /// <summary>The message for an error code (Define.ERROR_CODE_*); an unknown code gets the general error's message.</summary>
        public static string GetErrorMessage(string errCode)
        {
            switch (errCode)
            {
                case Define.ERROR_CODE_SERVICE_ID_DUPLICATE:
                    return SharedInstance.Wording.GetWord(140000101);
                case Define.ERROR_CODE_USER_ERROR:
                    return SharedInstance.Wording.GetWord(140000102);
                case Define.ERROR_CODE_VERSION_ERROR:
                    return SharedInstance.Wording.GetWord(140000103);
                case Define.ERROR_CODE_MAINTENANCE:
                    return SharedInstance.Wording.GetWord(140000105);
                default:
                    return SharedInstance.Wording.GetWord(140000104);
            }
        }

        /// <summary>Stops a Windows service and waits until it has stopped; a failure is logged, not thrown.</summary>
        public static void ServiceStop(string serviceName)
        {
            ChangeServiceStatus(serviceName, ServiceControllerStatus.Stopped, nameof(ServiceStop));
        }

        /// <summary>Starts a Windows service and waits until it runs; a failure is logged, not thrown.</summary>
        public static void ServiceStart(string serviceName)
        {
            ChangeServiceStatus(serviceName, ServiceControllerStatus.Running, nameof(ServiceStart));
        }

        private static void ChangeServiceStatus(string serviceName, ServiceControllerStatus status, string methodName)
        {
            try
            {
                using (var service = new ServiceController(serviceName))
                {
                    if (service.Status != status)
                    {
                        if (status == ServiceControllerStatus.Stopped)
                        {
                            service.Stop();
                        }
                        else
                        {
                            service.Start();
                        }
                        service.WaitForStatus(status, ServiceWaitTime);
                    }
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(LogLevel.EXCP, nameof(Utility), string.Empty, methodName, serviceName, ex.Message, "", "");
            }
        }

        /// <summary>Shows a small progress window with the word's text followed by the given text.</summary>
        public static void OpenProgressWindow(int wordId, string text)
        {
            TORVEZA.ProgressWindow.Open(SharedInstance.Wording.GetWord(wordId) + text);
        }

        /// <summary>Closes the progress window OpenProgressWindow showed.</summary>
        public static void CloseProgressWindow()
        {
            TORVEZA.ProgressWindow.CloseCurrent();
        }
    }
}

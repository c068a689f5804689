using System;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.AppLogCtrl;

namespace MobileNotification.Model
{
    /// <summary>What holds a TCP port on this machine.</summary>
    public class ServiceHelper
    {
        /// <summary>
        /// Name of the process listening on the TCP port, read from the listing of "netstat -ano";
        /// empty when none does or the listing can't be had (it is Windows' format only).
        /// </summary>
        public string GetProcessNameFromPortNo(int port)
        {
            try
            {
                var startInfo = new ProcessStartInfo("netstat", "-ano")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                };
                using (Process netstat = Process.Start(startInfo))
                {
                    string output = netstat.StandardOutput.ReadToEnd();
                    netstat.WaitForExit();
                    foreach (string line in output.Split('\n'))
                    {
                        // "  TCP    0.0.0.0:49406    0.0.0.0:0    LISTENING    1234": a listener has foreign port 0.
                        string[] cells = line.Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                        int pid;
                        if (cells.Length == 5 && cells[0] == "TCP" && cells[1].EndsWith(":" + port) && cells[2].EndsWith(":0") && int.TryParse(cells[4], out pid))
                        {
                            return Process.GetProcessById(pid).ProcessName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(LogLevel.EXCP, nameof(ServiceHelper), string.Empty, nameof(GetProcessNameFromPortNo), port.ToString(), ex.Message, "", "");
            }
            return string.Empty;
        }

        /// <summary>True when a TCP listener on this machine holds the port.</summary>
        public bool PortIsInUsing(int port)
        {
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(endPoint => endPoint.Port == port);
        }
    }
}

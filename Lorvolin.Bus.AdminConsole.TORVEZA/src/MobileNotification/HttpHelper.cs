using System.IO;
using System.Net;
using Lorvolin.Bus.AdminConsole.TORVEZA;

namespace MobileNotification.Model
{
    /// <summary>HTTP requests to the devices.</summary>
    public static class HttpHelper
    {
        /// <summary>How long a request to a device may take, in milliseconds.</summary>
        private const int RequestTimeoutMs = 3000;

        /// <summary>
        /// Asks the camera's /cgi-bin/pana_alm (over HTTPS when ssl, else HTTP) with the user's
        /// credentials whether alarm notification is on. The camera answers with lines
        /// "name=value"; true only when a line reads "pana_alm=on". False when it is off, the
        /// camera refuses the credentials or can't be reached.
        /// </summary>
        public static bool GetNoticeAlarmOnOff(bool ssl, string host, string port, string user, string password)
        {
            string url = (ssl ? "https" : "http") + "://" + host + ":" + port + Define.CAMERA_NOTICE_ALARM_PATH.TrimEnd('?');
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.Credentials = new NetworkCredential(user, password);
            request.Timeout = RequestTimeoutMs;
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Trim() == "pana_alm=on")
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}

using System;

namespace MobileNotification.Model
{
    /// <summary>HTTP requests to the devices.</summary>
    public static class HttpHelper
    {
        public static bool GetNoticeAlarmOnOff(bool ssl, string host, string port, string user, string password)
        {
            throw new NotImplementedException();
        }
    }
}

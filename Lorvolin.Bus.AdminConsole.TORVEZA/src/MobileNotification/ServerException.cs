using System;

namespace MobileNotification.Model
{
    /// <summary>An error the notification server reported, with its error code.</summary>
    public class ServerException : Exception
    {
        public ServerException(string errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public string ErrorCode { get; private set; }
    }
}

using System;

namespace MobileNotification.Model
{
    /// <summary>What holds a TCP port on this machine.</summary>
    public class ServiceHelper
    {
        public string GetProcessNameFromPortNo(int port)
        {
            throw new NotImplementedException();
        }

        public bool PortIsInUsing(int port)
        {
            throw new NotImplementedException();
        }
    }
}

using System;
using System.Net;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public static class ConvertIp
    {
        /// <summary>The IPv4 address as an int holding its bytes in network order.</summary>
        public static int ToInt(string ip)
        {
            return BitConverter.ToInt32(IPAddress.Parse(ip).GetAddressBytes(), 0);
        }
    }
}

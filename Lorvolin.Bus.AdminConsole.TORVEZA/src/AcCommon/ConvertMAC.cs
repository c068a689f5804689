using System;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public static class ConvertMAC
    {
        /// <summary>The MAC address as upper-case hex bytes joined by the separator, e.g. "00-80-45-0A-0B-0C".</summary>
        public static string ToString(byte[] mac, string separator)
        {
            if (mac == null)
            {
                return string.Empty;
            }
            return BitConverter.ToString(mac).Replace("-", separator);
        }
    }
}

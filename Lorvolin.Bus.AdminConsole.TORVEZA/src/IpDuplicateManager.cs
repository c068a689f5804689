using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>Host addresses of the devices, so that a duplicate address can be seen.</summary>
    public class IpDuplicateManager
    {
        /// <summary>Per host address, the indexes of the devices that have it.</summary>
        private readonly Dictionary<string, List<int>> _ipIndexes = new Dictionary<string, List<int>>();

        /// <summary>Records that the device with this index has this host address.</summary>
        public void AddIPData(string ip, int index)
        {
            List<int> indexes;
            if (!_ipIndexes.TryGetValue(ip, out indexes))
            {
                indexes = new List<int>();
                _ipIndexes.Add(ip, indexes);
            }
            indexes.Add(index);
        }
    }
}

using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// Display words of the combo-box items: the value selects the word.
    /// </summary>
    public class ItemWordCtrl
    {
        private static readonly Dictionary<DevSettingData.DeviceProperty, int[]> ComboWords = new Dictionary<DevSettingData.DeviceProperty, int[]>
        {
            // SystemAdmin.SecureNetworkType: Off, On
            { DevSettingData.DeviceProperty.installsecure, new[] { 13100101, 13100102 } },
            // SystemAdmin.NetworkIPValueType: Static, DHCP
            { DevSettingData.DeviceProperty.ipType, new[] { 13100103, 13100104 } },
        };

        /// <summary>The word shown for a combo-box item's value; empty for a value the item does not list.</summary>
        public void GetItemStringValue(DevSettingData.DeviceProperty type, int value, ref string item)
        {
            int[] words;
            item = ComboWords.TryGetValue(type, out words) && value >= 0 && value < words.Length
                ? SharedInstance.Wording.GetWord(words[value])
                : string.Empty;
        }
    }
}

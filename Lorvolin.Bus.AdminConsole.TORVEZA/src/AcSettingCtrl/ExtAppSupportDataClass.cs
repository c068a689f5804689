using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// The supported extension apps, read from a tab-separated data file whose first line names
    /// the ExtAppSupportData property of each column; flags are 1 or 0.
    /// </summary>
    public class ExtAppSupportDataClass
    {
        public const string FileName = "ExtAppSupport.txt";

        /// <summary>Screens of the extension-app functions; the value is the screen's menu ID.</summary>
        public enum ExtAppFunctionDivision
        {
            INSTALL_UPDATE,
            KEY_MAKE,
            KEY_INSTALL,
            CONFIG,
            UNINSTALL,
        }

        private readonly Dictionary<string, ExtAppSupportData> _infoList = new Dictionary<string, ExtAppSupportData>();

        public ExtAppSupportDataClass()
        {
            string[] lines = File.ReadAllLines(Path.Combine(SharedInstance.DataPath, FileName), Encoding.UTF8);
            string[] names = lines[0].Split('\t');
            for (int i = 1; i < lines.Length; i++)
            {
                string[] cells = lines[i].Split('\t');
                var data = new ExtAppSupportData();
                for (int col = 0; col < names.Length && col < cells.Length; col++)
                {
                    var property = typeof(ExtAppSupportData).GetProperty(names[col]);
                    property.SetValue(data, property.PropertyType == typeof(bool) ? (object)(cells[col] == "1") : cells[col]);
                }
                _infoList[data.ExtKind] = data;
            }
        }

        /// <summary>The supported apps by their ExtKind.</summary>
        public Dictionary<string, ExtAppSupportData> GetInfoList()
        {
            return _infoList;
        }
    }
}

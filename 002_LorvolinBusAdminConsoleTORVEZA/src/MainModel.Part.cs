using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl.Model;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using MaterialDesignThemes.Wpf;

namespace Lorvolin.Bus.AdminConsole.TORVEZA.DataGridRefresh
{
}

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>
    /// The main window's state: the devices, the settings and the word sources the grids use.
    /// </summary>
    public partial class MainModel
    {
        private readonly DeviceModel _objDeviceModel = new DeviceModel();
        private readonly IpDuplicateManager _ipDuplicateMgr = new IpDuplicateManager();
        private readonly ItemWordCtrl _objItemWordCtrl = new ItemWordCtrl();
        private readonly NaviMenuData _naviMenuData = new NaviMenuData();
        private readonly ExtAppSupportDataClass _extAppData;
        private readonly OptionData _itemValue;

        /// <summary>Reads the settings file and the supported extension apps; starts with no devices.</summary>
        public MainModel()
        {
            _itemValue = OptionData.Load();
            _extAppData = new ExtAppSupportDataClass();
            DevDataDic = new Dictionary<int, DevSettingData>();
        }

        /// <summary>Base theme last applied by ChangeTheme.</summary>
        public IBaseTheme ThemeLorD { get; set; }

        /// <summary>The devices by their index.</summary>
        public Dictionary<int, DevSettingData> DevDataDic { get; private set; }

        /// <summary>Columns of the device list last built.</summary>
        public FilterManager FilterMgr { get; set; }

        /// <summary>The settings file the model was started with.</summary>
        public OptionData Options
        {
            get { return _itemValue; }
        }

        /// <summary>The HTTP port column: the HTTP-only one when the devices are reached over HTTP only.</summary>
        private int GetColIDHTTP()
        {
            return this._itemValue.IsHttpOnly ? (int)Define.ColumnID.HttpOnly : (int)Define.ColumnID.Http;
        }

        /// <summary>
        /// A new device of a known category and model: a camera whose model is a
        /// SystemAdmin.ModelCamera value or a recorder whose model is a Define.ModelCode value.
        /// Null for anything else. The firmware version, when given, becomes its firmversion item.
        /// </summary>
        private DevSettingData DevSettingDataInstanceCreate(int type, int model, string firmVersion)
        {
            bool known = (type == (int)SystemAdmin.DeviceCategoryType.Camera && Enum.IsDefined(typeof(SystemAdmin.ModelCamera), model))
                || (type == (int)SystemAdmin.DeviceCategoryType.Recorder && Enum.IsDefined(typeof(Define.ModelCode), model));
            if (!known)
            {
                return null;
            }
            var data = new DevSettingData(type, model);
            if (!string.IsNullOrEmpty(firmVersion))
            {
                data.SetItemValue(DevSettingData.DeviceProperty.firmversion, firmVersion);
            }
            return data;
        }

        /// <summary>
        /// Sets a new device's starting state as a camera has it: secure network On, no NTP
        /// servers, static IP. Each is its own before value, so none counts as changed.
        /// </summary>
        private void SetDevDataState(DevSettingData data)
        {
            data.SetItemValue(DevSettingData.DeviceProperty.installsecure, (int)SystemAdmin.SecureNetworkType.On);
            data.SetItemBeforeValue(DevSettingData.DeviceProperty.installsecure, (int)SystemAdmin.SecureNetworkType.On);
            data.ClearValueChangeFlag(DevSettingData.DeviceProperty.installsecure);

            data.SetItemValue(DevSettingData.DeviceProperty.ntp, string.Empty);
            data.SetItemBeforeValue(DevSettingData.DeviceProperty.ntp, string.Empty);
            data.ClearValueChangeFlag(DevSettingData.DeviceProperty.ntp);

            data.SetItemValue(DevSettingData.DeviceProperty.ntp2, string.Empty);
            data.SetItemBeforeValue(DevSettingData.DeviceProperty.ntp2, string.Empty);
            data.ClearValueChangeFlag(DevSettingData.DeviceProperty.ntp2);

            data.SetItemValue(DevSettingData.DeviceProperty.ipType, (int)SystemAdmin.NetworkIPValueType.Static);
            data.SetItemBeforeValue(DevSettingData.DeviceProperty.ipType, (int)SystemAdmin.NetworkIPValueType.Static);
            data.ClearValueChangeFlag(DevSettingData.DeviceProperty.ipType);
        }

        /// <summary>
        /// The index for a new device: one above the largest index in DevDataDic, 1 when it is
        /// empty; with reuseFreeIndex, the smallest free index from 1 instead.
        /// </summary>
        private int GetMaxNextIndex(bool reuseFreeIndex)
        {
            if (reuseFreeIndex)
            {
                int index = 1;
                while (DevDataDic.ContainsKey(index))
                {
                    index++;
                }
                return index;
            }
            return DevDataDic.Count == 0 ? 1 : DevDataDic.Keys.Max() + 1;
        }
    }
}

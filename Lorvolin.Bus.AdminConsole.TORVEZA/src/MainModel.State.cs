using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl.Model;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using MaterialDesignThemes.Wpf;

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
        /// Null for anything else.
        /// </summary>
        private DevSettingData DevSettingDataInstanceCreate(int type, int model, string firmVersion)
        {
            bool known = (type == (int)SystemAdmin.DeviceCategoryType.Camera && Enum.IsDefined(typeof(SystemAdmin.ModelCamera), model))
                || (type == (int)SystemAdmin.DeviceCategoryType.Recorder && Enum.IsDefined(typeof(Define.ModelCode), model));
            return known ? new DevSettingData(type, model) : null;
        }

        /// <summary>
        /// Sets a new device's starting state as a camera has it: secure network On, no NTP
        /// servers, static IP. Each is its own before value, so none counts as changed.
        /// </summary>
        private void SetDevDataState(DevSettingData data)
        {
            SetStartValue(data, DevSettingData.DeviceProperty.installsecure, (int)SystemAdmin.SecureNetworkType.On);
            SetStartValue(data, DevSettingData.DeviceProperty.ntp, string.Empty);
            SetStartValue(data, DevSettingData.DeviceProperty.ntp2, string.Empty);
            SetStartValue(data, DevSettingData.DeviceProperty.ipType, (int)SystemAdmin.NetworkIPValueType.Static);
        }

        private static void SetStartValue(DevSettingData data, DevSettingData.DeviceProperty type, object value)
        {
            data.SetItemBeforeValue(type, value);
            data.SetItemValue(type, value);
        }

        /// <summary>
        /// The index for a new device: one above the largest index in DevDataDic, 1 when it is empty.
        /// Freed indexes are not reused, as the only call (reuse false) asks.
        /// </summary>
        private int GetMaxNextIndex(bool reuse)
        {
            return DevDataDic.Count == 0 ? 1 : DevDataDic.Keys.Max() + 1;
        }
    }
}

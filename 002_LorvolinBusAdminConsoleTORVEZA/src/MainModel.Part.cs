using System;
using System.Collections.Generic;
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

        private DevSettingData DevSettingDataInstanceCreate(int type, int model, string firmVersion)
        {
            throw new NotImplementedException();
        }

        private void SetDevDataState(DevSettingData data)
        {
            throw new NotImplementedException();
        }

        private int GetMaxNextIndex(bool reuse)
        {
            throw new NotImplementedException();
        }
    }
}

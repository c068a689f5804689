using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.EventHelper;
using MobileNotification.Model;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>
    /// The main window: the tool ID, the navigation menu and the screen chosen in it.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>Admin-console event: the receive port is in use.</summary>
        private const int EVENT_SERVICE_START_ERROR = 1107;

        private readonly MainModel _model;

        /// <summary>Registers the window, creates the model and applies the theme of the settings file.</summary>
        public MainWindow()
        {
            InitializeComponent();
            MainController = new MainController(this);
            SingletonHelper.Instance.MainWindow = this;
            AdminConsoleEvent.Raised += AdminConsoleEvent_Raised;

            _model = new MainModel();
            _model.ChangeTheme(_model.Options.ThemeColor);
            HomeToolIdTitle.Text = SharedInstance.Wording.GetWord(137000002);
        }

        public MainController MainController { get; private set; }

        /// <summary>Loads the devices, then fills the menu and shows the device list.</summary>
        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            await _model.GetDeviceListFromDB();

            foreach (NaviMenuData.MenuID menuID in Enum.GetValues(typeof(NaviMenuData.MenuID)))
            {
                NaviMenu.Items.Add(new ListBoxItem { Content = _model.GetNaviMenuName((int)menuID), Tag = menuID });
            }
            NaviMenu.SelectedIndex = (int)NaviMenuData.MenuID.DeviceList;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            AdminConsoleEvent.Raised -= AdminConsoleEvent_Raised;
        }

        private void NaviMenu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ctrl+click can clear the selection: the screen shown stays.
            if (NaviMenu.SelectedItem is ListBoxItem item)
            {
                ShowScreen((NaviMenuData.MenuID)item.Tag);
            }
        }

        /// <summary>Shows the screen of a menu entry: a device grid, or the basic settings.</summary>
        private void ShowScreen(NaviMenuData.MenuID menuID)
        {
            List<ViewItemData> itemList;
            switch (menuID)
            {
                case NaviMenuData.MenuID.BasicSetting:
                    MainContent.Content = new AreaSettingView();
                    return;
                case NaviMenuData.MenuID.DeviceList:
                    itemList = _model.GetDeviceListData();
                    break;
                case NaviMenuData.MenuID.IPSetting:
                    itemList = _model.GetDeviceListData_IPSetting();
                    break;
                case NaviMenuData.MenuID.FirmVerup:
                    itemList = _model.GetDeviceListData_FirmVerup();
                    break;
                case NaviMenuData.MenuID.CamStatusDisp:
                    itemList = _model.GetDeviceListData_CamStatusDisp();
                    break;
                default:
                    // The extension-app screens: the menu ID is the ExtAppFunctionDivision value.
                    itemList = _model.GetDeviceListData_ExtApp((int)menuID);
                    break;
            }
            // GetDeviceListData* has just set FilterMgr to the columns of this table.
            var table = (DataTable)itemList.First(item => item.ItemID == (int)Define.ItemID.DeviceListView_DataTable).Value;
            MainContent.Content = new DeviceListView(table, _model.FilterMgr);
        }

        /// <summary>Event 1107 shows ServiceStartErrorMsg; the event may come from a worker thread.</summary>
        private void AdminConsoleEvent_Raised(int eventId)
        {
            if (eventId == EVENT_SERVICE_START_ERROR)
            {
                Dispatcher.Invoke(() =>
                {
                    new MessageBoxManager()
                    {
                        WindowTitle = SharedInstance.Wording.GetWord(11150034),
                        TextMessage = SingletonHelper.Instance.ServiceStartErrorMsg,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Exclamation,
                        OwnerWin = this
                    }.OpenMessageBox();
                });
            }
        }
    }
}

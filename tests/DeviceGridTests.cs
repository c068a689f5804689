/*
 * Tests how MainModel and DGDataManager turn devices into the DataTable behind the device grids
 * and into the column list that FilterMgr holds. Model writes an options XML with language,
 * destination and the HTTP-only flag into a fresh data folder, then builds MainModel. Devices made
 * by Device are added to DevDataDic, and each GetDeviceListData variant returns ViewItemData
 * items, from which Table picks the DataTable. Device cells are addressed by the property number
 * as text, and a styled cell has a companion column with the CELLSTYLECOL suffix. Extension-app
 * cells are named by app kind plus a suffix constant.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.TORVEZA;
using Xunit;
using Prop = Lorvolin.Bus.AdminConsole.AcSettingCtrl.DevSettingData.DeviceProperty;

namespace Tests
{
    public class DeviceGridTests
    {
        private const string Style = DGDataManager.CELLSTYLECOL;

        /// <summary>
        /// Index goes in through SetItemValueFlag, while the other values use SetItemValue. The
        /// host, port 80 and the password are the values the list tests read back.
        /// </summary>
        private static DevSettingData Device(int index, string host, string password)
        {
            var device = new DevSettingData(0, 0);
            device.SetItemValueFlag(Prop.Index, index);
            device.SetItemValue(Prop.Selected, true);
            device.SetItemValue(Prop.host, host);
            device.SetItemValue(Prop.port, "80");
            device.SetItemValue(Prop.userPass, password);
            return device;
        }

        private static DataTable Table(List<ViewItemData> items)
        {
            // Single throws unless exactly one item carries the DataTable id, so every call to
            // Table also checks that.
            return (DataTable)items.Single(i => i.ItemID == (int)Define.ItemID.DeviceListView_DataTable).Value;
        }

        private static string Col(Prop property)
        {
            // Property columns are named by the enum's number, so a property whose value is 12 is
            // read from column "12".
            return ((int)property).ToString();
        }

        private static MainModel Model(int language = 1, string destination = "GeneralDestination", bool httpOnly = false)
        {
            string folder = TestData.UseFreshDataFolder();
            File.WriteAllText(Path.Combine(folder, Define.XmlSetFileName), string.Format(
                "<Option><Language>{0}</Language><CountryDestination>{1}</CountryDestination><HttpOnly>{2}</HttpOnly><Theme>0</Theme></Option>",
                language, destination, httpOnly ? "true" : "false"));
            // MainModel is built only after the options file is written, so the model it returns
            // follows the language, destination and HttpOnly given here.
            return new MainModel();
        }

        [Fact]
        public void DeviceListShowsEachDeviceWithMaskedPasswordAndCellStyles()
        {
            var model = Model();
            var changed = Device(3, "127.0.0.1", "secret");
            // A before-value of 80 followed by the value 8080 marks the port as changed, and the
            // grid shows that cell bold. The untouched host stays normal.
            changed.SetItemBeforeValue(Prop.port, "80");
            changed.SetItemValue(Prop.port, "8080");
            // An empty password shows as an empty cell rather than the mask. Listing host in
            // DiffErrorDeviceProperty paints the host cell red.
            var failed = Device(7, "127.0.0.2", string.Empty);
            failed.DiffErrorDeviceProperty.Add(Prop.host);
            model.DevDataDic.Add(3, changed);
            model.DevDataDic.Add(7, failed);

            DataTable dt = Table(model.GetDeviceListData());

            Assert.Equal(new[] { 3, 7 }, dt.Rows.Cast<DataRow>().Select(r => (int)r[Define.DataGridColumnName.Index]));
            Assert.Equal(new object[] { true, "127.0.0.1", "8080", "●●●●●" }, new[] { Prop.ColSelected, Prop.ColHost, Prop.ColPort, Prop.ColUserPass }.Select(p => dt.Rows[0][Col(p)]));
            Assert.Equal(string.Empty, dt.Rows[1][Col(Prop.ColUserPass)]);
            Assert.Equal(DataGridCustom.CELLSTYLE_BOLD, dt.Rows[0][Col(Prop.ColPort) + Style]);
            Assert.Equal(DataGridCustom.CELLSTYLE_NORMAL, dt.Rows[0][Col(Prop.ColHost) + Style]);
            Assert.Equal(DataGridCustom.CELLSTYLE_RED, dt.Rows[1][Col(Prop.ColHost) + Style]);
            // With default options the general list has 16 columns. The HTTP header text comes
            // from the word table for language 1.
            Assert.Equal(16, model.FilterMgr.Columns.Count);
            Assert.Contains(model.FilterMgr.Columns, c => c.ColumnName == Define.DataGridColumnName.Http && c.Header == "HTTP port");

            // With getErrItem the device that has an item in error is left out.
            Assert.Equal(1, Table(model.GetDeviceListData(true)).Rows.Count);
        }

        /// <summary>
        /// Each list has its own column count. On the camera-status list the HTTP-only option drops
        /// one column, from 16 to 15.
        /// </summary>
        [Theory]
        [InlineData("IPSetting", false, 19)]
        [InlineData("FirmVerup", false, 15)]
        [InlineData("CamStatusDisp", false, 16)]
        [InlineData("CamStatusDisp", true, 15)]
        public void OtherDeviceListsShowTheirColumns(string list, bool httpOnly, int columns)
        {
            var model = Model(httpOnly: httpOnly);
            model.DevDataDic.Add(0, Device(0, "127.0.0.1", "secret"));

            var items = list == "IPSetting" ? model.GetDeviceListData_IPSetting()
                : list == "FirmVerup" ? model.GetDeviceListData_FirmVerup() : model.GetDeviceListData_CamStatusDisp();

            Assert.Equal(1, Table(items).Rows.Count);
            Assert.Equal(columns, model.FilterMgr.Columns.Count);
        }

        [Fact]
        public void NaviMenuNameComesFromTheWordTable()
        {
            var model = Model();
            Assert.Equal("Basic settings", model.GetNaviMenuName((int)NaviMenuData.MenuID.BasicSetting));
        }

        /// <summary>
        /// The default menu id asks for the install/update app list. The helper returns the single
        /// device's row, so callers read cells by app kind plus suffix.
        /// </summary>
        private static DataRow ExtAppRow(ExtensionAppInfo app, int naviMenuID = (int)ExtAppSupportDataClass.ExtAppFunctionDivision.INSTALL_UPDATE)
        {
            var model = Model();
            var device = Device(4, "127.0.0.1", "secret");
            device.SetItemValue(Prop.EXT_APP_INSTALL, new[] { app });
            model.DevDataDic.Add(4, device);
            return Table(model.GetDeviceListData_ExtApp(naviMenuID)).Rows[0];
        }

        [Fact]
        public void ExtAppListFillsTheCellsOfTheDevicesApps()
        {
            // RemainTrialTime counts minutes, so 4321 is one minute over 3 days (4320) and shows
            // as 4 days. The twelve-character key is shown in groups of four joined by dashes, and
            // the eight-digit AkNo the same way.
            DataRow row = ExtAppRow(new ExtensionAppInfo { ExtKind = "xae200", IsSupport = true, AplVersion = "1.02", InstallId = "77", RegKeyState = 0, RemainTrialTime = 4321, RegistrationKey = "ABCD1234EFGH", AkNo = "11112222" });

            Assert.Equal("Trial: 4 days left", row["xae200"]);
            Assert.Equal("1.02", row["xae200" + DGDataManager.VERSIONCOL]);
            Assert.Equal("Registering", row["xae200" + DGDataManager.KEYSTATECOL]);
            Assert.Equal("ABCD-1234-EFGH", row["xae200" + DGDataManager.KEYNUMCOL]);
            Assert.Equal("1111-2222", row["xae200" + DGDataManager.AKIDCOL]);
            Assert.Equal(DataGridCustom.CELLSTYLE_BOLD, row["xae200" + DGDataManager.AKIDCOL + Style]);
            // Without a CryptNo the crypt-id cell is an empty string.
            Assert.Equal(string.Empty, row["xae200" + DGDataManager.CRYPTIDCOL]);
            // Apps the device lacks keep empty cells.
            Assert.Equal(System.DBNull.Value, row["xae201"]);
        }

        /// <summary>
        /// Key state 1 shows Registered with dashes in the id cells. State 2 shows the key, both
        /// ids and a bold key number. An unsupported app leaves every cell empty.
        /// </summary>
        [Theory]
        [InlineData(true, 1, "", "Registered", "-", "-", "-", false)]
        [InlineData(true, 2, "KEY1", "Registration failed", "KEY1", "1111-2222", "3333", true)]
        [InlineData(false, 0, "", "", "", "", "", false)]
        public void KeyStateAndIdCellsFollowTheKeyState(bool isSupport, int keyState, string key, string keyStateText, string keyNum, string akId, string cryptId, bool keyNumBold)
        {
            DataRow row = ExtAppRow(new ExtensionAppInfo { ExtKind = "xae200", IsSupport = isSupport, InstallId = "77", RegKeyState = keyState, RegistrationKey = key, AkNo = "11112222", CryptNo = "3333" });

            Assert.Equal(new[] { keyStateText, keyNum, akId, cryptId }, new[] { DGDataManager.KEYSTATECOL, DGDataManager.KEYNUMCOL, DGDataManager.AKIDCOL, DGDataManager.CRYPTIDCOL }.Select(c => row["xae200" + c]));
            Assert.Equal(keyNumBold, Equals(row["xae200" + DGDataManager.KEYNUMCOL + Style], DataGridCustom.CELLSTYLE_BOLD));
            Assert.Equal(DataGridCustom.CELLSTYLE_NORMAL, row["xae200" + DGDataManager.AKIDCOL + Style]);
        }

        /// <summary>
        /// Minutes become days rounded up: 4320 is exactly 3 days and 1 minute still counts as 1
        /// day. With state 0, zero minutes reads Trial ended. State 1 reads Not registered, and
        /// state 3 or an unsupported app gives empty text. An empty InstallId always gives Serial
        /// number error.
        /// </summary>
        [Theory]
        [InlineData(true, "", 0, 0, "")]
        [InlineData(true, "77", 1, 0, "Not registered")]
        [InlineData(true, "77", 0, 4320, "Trial: 3 days left")]
        [InlineData(true, "77", 2, 1, "Trial: 1 days left")]
        [InlineData(true, "77", 0, 0, "Trial ended")]
        [InlineData(true, "77", 3, 100, "")]
        [InlineData(false, "77", 0, 100, "")]
        public void InstallAppStateShowsTrialDaysRoundedUp(bool isSupport, string installId, int keyState, int minutes, string expected)
        {
            TestData.UseFreshDataFolder();
            var app = new ExtensionAppInfo { IsSupport = isSupport, InstallId = installId, RegKeyState = keyState, RemainTrialTime = minutes };
            Assert.Equal(installId == "" ? "Serial number error" : expected, new DGDataManager().GetInstallAppState(app));
        }

        /// <summary>
        /// The apps offered depend on the function, the destination and the language. For example,
        /// the Japan destination adds xae207 for CONFIG, and for UNINSTALL it adds xae202 as well.
        /// Language 7 with the Pacific destination leaves three apps for UNINSTALL.
        /// </summary>
        [Theory]
        [InlineData((int)ExtAppSupportDataClass.ExtAppFunctionDivision.KEY_MAKE, 1, "GeneralDestination", "xae200 xae201 xae203")]
        [InlineData((int)ExtAppSupportDataClass.ExtAppFunctionDivision.CONFIG, 1, "JapanDestination", "xae200 xae201 xae203 xae207")]
        [InlineData((int)ExtAppSupportDataClass.ExtAppFunctionDivision.UNINSTALL, 1, "JapanDestination", "xae200 xae201 xae202 xae203 xae207")]
        [InlineData((int)ExtAppSupportDataClass.ExtAppFunctionDivision.UNINSTALL, 7, "PacificDestination", "xae200 xae201 xae203")]
        public void SupportedAppsFollowFunctionDestinationAndLanguage(int naviMenuID, int language, string destination, string expected)
        {
            var model = Model(language, destination);
            model.GetDeviceListData_ExtApp(naviMenuID);
            // The filter keeps only the bare app-kind column names, leaving out the per-app
            // columns with a suffix.
            var apps = model.FilterMgr.Columns.Select(c => c.ColumnName).Where(n => n.StartsWith("xae") && !n.Contains("_"));
            Assert.Equal(expected, string.Join(" ", apps));
        }

        [Fact]
        public void ColumnListNamesUnknownIdsByNumberAndAppliesWidths()
        {
            TestData.UseFreshDataFolder();
            var manager = new DGDataManager();
            var items = new List<ViewItemData>();
            // 9999 matches no known column id. MakeDgData still takes it, and MakeColumnList names
            // it by its number with an empty header.
            manager.MakeDgData(new ItemWordCtrl(), new List<int> { 9999, (int)Define.ColumnID.IPAddr }, new Dictionary<int, DevSettingData>(), ref items, false);

            List<DataGridCustomColumnData> columns = null;
            manager.MakeColumnList(ref columns);
            Assert.Equal(new[] { "9999", "IPAddr" }, columns.Select(c => c.ColumnName));
            Assert.Equal(new[] { "", "IP address" }, columns.Select(c => c.Header));
            // Without a width map the width stays NaN. With a map, listed ids take their width and
            // the other columns get 0.
            Assert.True(double.IsNaN(columns[1].ColWidth));

            manager.MakeColumnList(ref columns, new Dictionary<int, double> { { (int)Define.ColumnID.IPAddr, 120 } });
            Assert.Equal(new[] { 0d, 120d }, columns.Select(c => c.ColWidth));
        }

        private static DataTable PackerTable(DGDataManager manager, params Define.ColumnID[] ids)
        {
            // Builds a table with only the given columns and an empty device dictionary, ready for
            // PackDataTable or PackDataTableUnit to fill.
            var items = new List<ViewItemData>();
            manager.MakeDgData(new ItemWordCtrl(), ids.Select(i => (int)i).ToList(), new Dictionary<int, DevSettingData>(), ref items, false);
            return Table(items);
        }

        [Fact]
        public void PackDataTableUnitAddsOneRowPerRecognitionResult()
        {
            TestData.UseFreshDataFolder();
            var manager = new DGDataManager();
            DataTable dt = PackerTable(manager, Define.ColumnID.Index, Define.ColumnID.RecognitionResult, Define.ColumnID.Area, Define.ColumnID.PPM, Define.ColumnID.PlateTilt);
            var device = new DevSettingData(0, 0);
            // RecognitionResult puts Pref and ThreeNumber on one line and TypeHiragana and
            // FourNumber on the next. Area becomes text, PPM and PlateTilt become doubles, and
            // Index counts from 1 per result.
            device.ListLprResultInfo.Add(new LprResultInfo { Pref = "North", ThreeNumber = "300", TypeHiragana = "a", FourNumber = "1234", Area = 2, Ppm = 40, Plate_Tilt = 5 });
            // With TypeHiragana empty, this result's row reads Not recognised.
            device.ListLprResultInfo.Add(new LprResultInfo { Pref = "North", ThreeNumber = "300", TypeHiragana = "", FourNumber = "1234" });

            manager.PackDataTableUnit(ref dt, device);

            Assert.Equal(new object[] { 1, "North 300" + System.Environment.NewLine + "a 1234", "2", 40d, 5d }, new[] { "Index", "RecognitionResult", "Area", "PPM", "PlateTilt" }.Select(c => dt.Rows[0][c]));
            Assert.Equal(new object[] { 2, "Not recognised" }, new[] { "Index", "RecognitionResult" }.Select(c => dt.Rows[1][c]));
        }

        [Fact]
        public void PackDataTableFillsOneRowPerTargetDevice()
        {
            TestData.UseFreshDataFolder();
            var manager = new DGDataManager();
            DataTable dt = PackerTable(manager, Define.ColumnID.Index, Define.ColumnID.CheckBoxFirm, Define.ColumnID.IPAddr, Define.ColumnID.State_Process, Define.ColumnID.DeviceState, Define.ColumnID.Http);

            manager.PackDataTable(ref dt, new List<TargetDeviceInfo>
            {
                new TargetDeviceInfo { Id = 1, CheckBox = true, IpAddress = "10.0.0.2", Https = true, HttpPort = 443, DeviceState = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eProgressDeviceStates.DEVICE_FAILED_TO_UPDATE },
                new TargetDeviceInfo { Id = 2, CheckBox = true, IpAddress = "9.255.255.255", Message = "busy", HttpPort = 80 },
            });

            // Id goes to Index and HttpPort to the HTTP column. The second device, which carries a
            // Message, gets a disabled check cell.
            Assert.Equal(new object[] { 1, true, DataGridCustom.CELLSTYLE_NORMAL, "10.0.0.2", 4, 32, 443 }, new[] { "Index", "check", "check" + Style, "IPAddr", "ProcessComplete", "DeviceState", "HTTP" }.Select(c => dt.Rows[0][c]));
            Assert.Equal(new object[] { DataGridCustom.CELLSTYLE_DISABLE, 0, 16 }, new[] { "check" + Style, "ProcessComplete", "DeviceState" }.Select(c => dt.Rows[1][c]));
            Assert.True((int)dt.Rows[0]["IPAddr_Sort"] > (int)dt.Rows[1]["IPAddr_Sort"]);
        }
    }
}

/*
 * Switches the application between a dark and a light look, loads device records from the database
 * into the shared DevDataDic, and turns that dictionary into DataGrid rows and columns for several
 * screens. ChangeTheme writes brushes into the application resources, then updates the
 * MaterialDesign palette and the MahApps base theme. GetDeviceListFromDB builds one DevSettingData
 * per usable row on a pool thread. Each device gets an index that keys DevDataDic and is
 * registered with the duplicate-IP manager. Each list builder reads DevDataDic as it stands, so
 * devices appear only once loaded, and replaces FilterMgr with one built from its own columns.
 */
using MahApps.Metro;
using MaterialDesignThemes.Wpf;
using MobileNotification.Model;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl.Model;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>
    /// メインウィンドウの処理
    /// </summary>
    public partial class MainModel
    {
        /// <summary>
        /// テーマ設定を行います。
        /// </summary>
        /// <param name="themeColor"></param>
        public void ChangeTheme(int themeColor)
        {
            // ThemeLorD is cleared first and then always set by one of the two branches before
            // Theme.Create reads it.
            ThemeLorD = null;
            string baseTheme = string.Empty;
            // Starts as the light primary colour; the branches assign it again.
            Color primaryColor = (Color)ColorConverter.ConvertFromString("#0141C0");
            // Only 1 selects the dark theme; any other value, 0 or out of range, gives the light
            // theme.
            if (themeColor == 1)
            {
                // ThemeLorD is a member rather than a local, so the base theme chosen here can
                // still be read after the method returns; Theme.Create below reads it from there.
                ThemeLorD = Theme.Dark;
                baseTheme = "BaseDark";

                // The dark primary, #4FC3F7, is also used below for the title bar background, the
                // selected navigation text and ArrowBrush, so these all match the MaterialDesign
                // primary in this theme.
                primaryColor = (Color)ColorConverter.ConvertFromString("#4FC3F7");

                // Both branches write the same 25 resource keys, so a switch in either direction
                // replaces every key the other branch set. Here the title text is black, set
                // against the #4FC3F7 title bar assigned next.
                System.Windows.Media.SolidColorBrush titleForeGroundBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
                // Application resources are replaced with new brushes, so views must reference
                // these keys dynamically to pick up a theme change.
                System.Windows.Application.Current.Resources["TitleForeGroundBase"] = titleForeGroundBase;

                // WindowTitleColorBrush takes the theme primary in each branch (#4FC3F7 here,
                // #0141C0 in the light branch), so the title bar always matches primaryColor.
                System.Windows.Media.SolidColorBrush titleBackGroundBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
                System.Windows.Application.Current.Resources["WindowTitleColorBrush"] = titleBackGroundBase;

                // In this theme CardBaseBrush and MainContentBackcolorBase are both #303030, with
                // CardBackground one step lighter at #424242; the light branch makes both card
                // keys white instead.
                System.Windows.Media.SolidColorBrush cardBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#303030"));
                System.Windows.Application.Current.Resources["CardBaseBrush"] = cardBase;

                System.Windows.Media.SolidColorBrush cardBackground = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#424242"));
                System.Windows.Application.Current.Resources["CardBackground"] = cardBackground;


                // Selection here is a mid grey, #757575, lighter than the #303030 content behind
                // it; the light branch uses #DEDEDE against a #FAFAFA background.
                System.Windows.Media.SolidColorBrush selectionBackGroundBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#757575"));
                System.Windows.Application.Current.Resources["SelectionBackGroundBase"] = selectionBackGroundBase;


                // ForeColorBase and IconColorBase are both white here, and both dark in the light
                // branch (#000000 and #424242), so general text and icons change together on every
                // switch.
                System.Windows.Media.SolidColorBrush foreColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
                System.Windows.Application.Current.Resources["ForeColorBase"] = foreColor;

                System.Windows.Media.SolidColorBrush mainContentBackcolor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#303030"));
                System.Windows.Application.Current.Resources["MainContentBackcolorBase"] = mainContentBackcolor;

                // Sub content and the navigation bar share #151515 here, darker than the #303030
                // main content; in the light branch they become two different colours, #DADEE5 and
                // #F5F5F5.
                System.Windows.Media.SolidColorBrush subContentBackcolor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#151515"));
                System.Windows.Application.Current.Resources["SubContentBackcolorBase"] = subContentBackcolor;

                System.Windows.Media.SolidColorBrush navigationBarBackcoler = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#151515"));
                System.Windows.Application.Current.Resources["NavigationBarBackcolerBase"] = navigationBarBackcoler;

                System.Windows.Media.SolidColorBrush naviSelectForeGroundBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
                System.Windows.Application.Current.Resources["NaviSelectForeGroundBase"] = naviSelectForeGroundBase;

                // The hover grey #646464 lies between the #151515 navigation bar colour and white.
                System.Windows.Media.SolidColorBrush naviHoverBackground = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#646464"));
                System.Windows.Application.Current.Resources["NaviHoverBackgroundBase"] = naviHoverBackground;

                System.Windows.Media.SolidColorBrush iconColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
                System.Windows.Application.Current.Resources["IconColorBase"] = iconColor;

                // IconColorBase2 is the opposite of IconColorBase in both themes: black against
                // white here, white against #424242 in the light branch.
                System.Windows.Media.SolidColorBrush iconColor2 = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
                System.Windows.Application.Current.Resources["IconColorBase2"] = iconColor2;

                // The flyout brushes are dark-on-light in the dark theme and light-on-dark in the
                // light theme, the reverse of the surrounding content.
                System.Windows.Media.SolidColorBrush flyoutBackGround = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#EEEEEE"));
                System.Windows.Application.Current.Resources["FlyoutBackGroundBase"] = flyoutBackGround;

                System.Windows.Media.SolidColorBrush flyoutItemBackGroud = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#CDCDCD"));
                System.Windows.Application.Current.Resources["FlyoutItemBackGroudBase"] = flyoutItemBackGroud;

                System.Windows.Media.SolidColorBrush flyoutForeGroud = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
                System.Windows.Application.Current.Resources["FlyoutForeGroudBase"] = flyoutForeGroud;

                // FlyoutButtonBase takes the light theme's primary, #0141C0, here, while the light
                // branch uses this theme's #4FC3F7, in step with the reversed flyout surfaces
                // above.
                System.Windows.Media.SolidColorBrush flyoutButton = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
                System.Windows.Application.Current.Resources["FlyoutButtonBase"] = flyoutButton;

                // Error text is #CF6679 here and #F44336 in the light branch.
                System.Windows.Media.SolidColorBrush validateErrWord = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#CF6679"));
                System.Windows.Application.Current.Resources["ValidateErrWordBase"] = validateErrWord;

                //Gray
                System.Windows.Media.SolidColorBrush hintTextFontColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#ACACAC"));
                // Here the disabled hint grey (#7D7D7D) is darker than the normal hint grey
                // (#ACACAC). In the light branch it is the other way round (#C3C3C3 against
                // #939393), so in each theme the disabled text sits nearer the background colour.
                System.Windows.Application.Current.Resources["HintTextForeGroundBase"] = hintTextFontColor;

                //Gray Disable
                System.Windows.Media.SolidColorBrush hintTextDisableFontColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#7D7D7D"));
                System.Windows.Application.Current.Resources["HintTextForeGroundDisable"] = hintTextDisableFontColor;

                // Option background is #212121 here and #E6E6E6 in the light branch.
                System.Windows.Media.SolidColorBrush optionBackColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#212121"));
                System.Windows.Application.Current.Resources["OptionBackColorBase"] = optionBackColor;

                // One brush object serves both ProgressArrowStroke and ProgressArrowFillB, so both
                // keys always show the same colour.
                System.Windows.Media.SolidColorBrush arrowStrokeBase = new System.Windows.Media.SolidColorBrush(Color.FromRgb(79, 195, 247));  //Blue 300
                // RGB 79, 195, 247 is the same colour as "#4FC3F7" used elsewhere.
                System.Windows.Application.Current.Resources["ProgressArrowStroke"] = arrowStrokeBase;
                // Because one instance is stored under both keys, a change made to that brush
                // object shows through both keys, while storing a new brush under one key leaves
                // the other untouched.
                System.Windows.Application.Current.Resources["ProgressArrowFillB"] = arrowStrokeBase;

                // ProgressArrowFillA gets its own brush instance with the same colour, so it is
                // not tied to the brush object shared by the stroke and fill B keys.
                System.Windows.Media.SolidColorBrush arrowFillA = new System.Windows.Media.SolidColorBrush(Color.FromRgb(79, 195, 247)); //Blue 300
                System.Windows.Application.Current.Resources["ProgressArrowFillA"] = arrowFillA;

                // ArrowBrush follows the theme primary (#4FC3F7 here, #0141C0 in the light
                // branch), unlike the three progress-arrow keys, which keep #4FC3F7 in both
                // themes.
                System.Windows.Media.SolidColorBrush arrowBrush = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
                System.Windows.Application.Current.Resources["ArrowBrush"] = arrowBrush;
            }
            else
            {
                // Every themeColor other than 1 lands here, so for example 0, 2 or -1 all give
                // Theme.Light and "BaseLight".
                ThemeLorD = Theme.Light;
                baseTheme = "BaseLight";

                primaryColor = (Color)ColorConverter.ConvertFromString("#0141C0");

                // Title text is white here on the blue title bar; in the dark theme it is black on
                // light blue.
                System.Windows.Media.SolidColorBrush titleForeGroundBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
                System.Windows.Application.Current.Resources["TitleForeGroundBase"] = titleForeGroundBase;

                // In this branch the title bar and the selected navigation text share #0141C0, the
                // same value as primaryColor.
                System.Windows.Media.SolidColorBrush titleBackGroundBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
                System.Windows.Application.Current.Resources["WindowTitleColorBrush"] = titleBackGroundBase;

                // Both card keys are plain white here, against the #FAFAFA main content; in the
                // dark branch the two card keys hold different colours.
                System.Windows.Media.SolidColorBrush cardBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
                System.Windows.Application.Current.Resources["CardBaseBrush"] = cardBase;

                System.Windows.Media.SolidColorBrush cardBackground = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
                System.Windows.Application.Current.Resources["CardBackground"] = cardBackground;

                System.Windows.Media.SolidColorBrush selectionBackGroundBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#DEDEDE"));
                System.Windows.Application.Current.Resources["SelectionBackGroundBase"] = selectionBackGroundBase;

                System.Windows.Media.SolidColorBrush foreColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
                System.Windows.Application.Current.Resources["ForeColorBase"] = foreColor;

                System.Windows.Media.SolidColorBrush mainContentBackcolor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#FAFAFA"));
                System.Windows.Application.Current.Resources["MainContentBackcolorBase"] = mainContentBackcolor;

                System.Windows.Media.SolidColorBrush subContentBackcolor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#DADEE5"));
                System.Windows.Application.Current.Resources["SubContentBackcolorBase"] = subContentBackcolor;

                System.Windows.Media.SolidColorBrush navigationBarBackcoler = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#F5F5F5"));
                System.Windows.Application.Current.Resources["NavigationBarBackcolerBase"] = navigationBarBackcoler;

                System.Windows.Media.SolidColorBrush naviSelectForeGroundBase = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
                System.Windows.Application.Current.Resources["NaviSelectForeGroundBase"] = naviSelectForeGroundBase;

                // ColorConverter accepts lower-case hex digits, so "#c1e2ee" gives the same colour
                // as its upper-case spelling.
                System.Windows.Media.SolidColorBrush naviHoverBackground = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#c1e2ee"));
                System.Windows.Application.Current.Resources["NaviHoverBackgroundBase"] = naviHoverBackground;

                // IconColorBase here is #424242, not pure black, while ForeColorBase is #000000.
                System.Windows.Media.SolidColorBrush iconColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#424242"));
                System.Windows.Application.Current.Resources["IconColorBase"] = iconColor;

                System.Windows.Media.SolidColorBrush iconColor2 = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
                System.Windows.Application.Current.Resources["IconColorBase2"] = iconColor2;

                // The flyout gets the dark set here (#000000 background, #323232 items, white
                // text), the reverse of the dark branch's #EEEEEE, #CDCDCD and black.
                System.Windows.Media.SolidColorBrush flyoutBackGround = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
                System.Windows.Application.Current.Resources["FlyoutBackGroundBase"] = flyoutBackGround;

                System.Windows.Media.SolidColorBrush flyoutItemBackGroud = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#323232"));
                System.Windows.Application.Current.Resources["FlyoutItemBackGroudBase"] = flyoutItemBackGroud;

                System.Windows.Media.SolidColorBrush flyoutForeGroud = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
                System.Windows.Application.Current.Resources["FlyoutForeGroudBase"] = flyoutForeGroud;

                System.Windows.Media.SolidColorBrush flyoutButton = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#4FC3F7"));
                System.Windows.Application.Current.Resources["FlyoutButtonBase"] = flyoutButton;

                System.Windows.Media.SolidColorBrush validateErrWord = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#F44336"));
                System.Windows.Application.Current.Resources["ValidateErrWordBase"] = validateErrWord;

                //Gray
                System.Windows.Media.SolidColorBrush hintTextFontColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#939393"));
                System.Windows.Application.Current.Resources["HintTextForeGroundBase"] = hintTextFontColor;

                //Gray Disable
                System.Windows.Media.SolidColorBrush hintTextDisableFontColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#C3C3C3"));
                System.Windows.Application.Current.Resources["HintTextForeGroundDisable"] = hintTextDisableFontColor;

                System.Windows.Media.SolidColorBrush optionBackColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#E6E6E6"));
                System.Windows.Application.Current.Resources["OptionBackColorBase"] = optionBackColor;

                // The progress-arrow brushes are identical in both themes.
                System.Windows.Media.SolidColorBrush arrowStrokeBase = new System.Windows.Media.SolidColorBrush(Color.FromRgb(79, 195, 247)); //Blue 300
                System.Windows.Application.Current.Resources["ProgressArrowStroke"] = arrowStrokeBase;
                System.Windows.Application.Current.Resources["ProgressArrowFillB"] = arrowStrokeBase;

                System.Windows.Media.SolidColorBrush arrowFillA = new System.Windows.Media.SolidColorBrush(Color.FromRgb(79, 195, 247)); //Blue 300
                System.Windows.Application.Current.Resources["ProgressArrowFillA"] = arrowFillA;

                System.Windows.Media.SolidColorBrush arrowBrush = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0"));
                System.Windows.Application.Current.Resources["ArrowBrush"] = arrowBrush;
            }

            // The same colour is given as both the primary and the secondary colour of the
            // MaterialDesign theme.
            Theme theme = Theme.Create(ThemeLorD, primaryColor, primaryColor);

            // A fresh helper is created on each call; SetTheme applies the built theme to the
            // application-wide MaterialDesign resources.
            PaletteHelper paletteHelper = new PaletteHelper();
            // The MaterialDesign palette and the MahApps theme below are changed separately; both
            // must run so the two libraries match.
            paletteHelper.SetTheme(theme);

            // baseTheme is "BaseDark" or "BaseLight", the names passed to MahApps for its base
            // theme.
            ThemeManager.ChangeAppTheme(System.Windows.Application.Current, baseTheme);
        }
        /// <summary>
        /// DBより機器情報を取得し、DevSettingDataを作成します。
        /// </summary>
        /// <returns></returns>
        public async Task<int> GetDeviceListFromDB()
        {
            // The database read and the per-device network calls run off the calling thread, so
            // the UI stays responsive while the list loads.
            int result = await Task.Run
            (
                ()=>
                {
                    // Any exception, including a failed cast of a null database column to string,
                    // ends the loop and gives -1. Rows already added stay in DevDataDic.
                    try
                    {
                        //データテーブル取得 
                        DataTable machine_table = MachineModel.GetDataFromDB();

                        // A null table adds no devices and still reaches the success return.
                        if (machine_table != null)
                        {
                            // Rows are handled in table order. Each row's DevDataDic.Add comes at
                            // the end of its own iteration, so when the next row calls
                            // GetMaxNextIndex, all earlier devices are already in DevDataDic.
                            foreach (DataRow row in machine_table.Rows)
                            {
                                // newData stays null when DevSettingDataInstanceCreate returns
                                // null, and the row is then skipped below.
                                DevSettingData newData = null;
                                // type and model keep -1 if ChangeModelNo does not set them. They
                                // are then passed as -1 to DevSettingDataInstanceCreate and to the
                                // model checks further down.
                                int type = -1;
                                int model = -1;

                                //機種名変換
                                string Model = _objDeviceModel.ChangeModelName((string)row["machine_model"]);

                                //機種名から type ⇒ModelType  , modelNo を取得
                                DeviceInfoBasic.ChangeModelNo(Model, ref type, ref model);

                                //DevSettingData取得
                                newData = DevSettingDataInstanceCreate(type, model, "");

                                // A row without a DevSettingData is dropped with no index taken,
                                // no IP registered and no network query, and the method still
                                // returns 1.
                                if (newData != null)
                                {
                                    //機種等を設定
                                    newData.SetItemValue(DevSettingData.DeviceProperty.model_name, Model);

                                    //チェック
                                    newData.SetItemValue(DevSettingData.DeviceProperty.Selected, true);

                                    //IP
                                    newData.SetItemValue(DevSettingData.DeviceProperty.host, (string)row["machine_host"]);

                                    //ポート
                                    newData.SetItemValue(DevSettingData.DeviceProperty.port, (string)row["machine_port"]);

                                    //ユーザー名
                                    newData.SetItemValue(DevSettingData.DeviceProperty.userAcc, (string)row["machine_user"]);

                                    //パスワード
                                    newData.SetItemValue(DevSettingData.DeviceProperty.userPass, (string)row["machine_password"]);

                                    //認証状態のデフォルト設定
                                    newData.UserAuthState = (int)ProtocolState.AuthRegist;

                                    //http/https状態のデフォルト設定(HTTP)
                                    newData.HttpsState = false;

                                    // Runs after the defaults above and before the model-specific
                                    // overrides below, so those overrides win for the
                                    // install-secure, NTP and IP-type items.
                                    SetDevDataState(newData);

                                    //ValueCamまたはRecorder系の場合はセキュアネットワーク機能を初期値OFFにする
                                    if (DeviceInfoBasic.IsModelCameraValueCam((SystemAdmin.ModelCamera)model) || type == (int)SystemAdmin.DeviceCategoryType.Recorder)
                                    {
                                        // Setting the value, then the before value, then clearing
                                        // the change flag makes Off the starting state, so it is
                                        // not reported as a user edit.
                                        newData.SetItemValue(DevSettingData.DeviceProperty.installsecure, (int)SystemAdmin.SecureNetworkType.Off);
                                        newData.SetItemBeforeValue(DevSettingData.DeviceProperty.installsecure, (int)SystemAdmin.SecureNetworkType.Off);
                                        newData.ClearValueChangeFlag(DevSettingData.DeviceProperty.installsecure);
                                    }

                                    //Recorder系の場合はデフォルト値設定
                                    if (type == (int)SystemAdmin.DeviceCategoryType.Recorder)
                                    {
                                        //Nx/Decoderの場合
                                        if (DeviceInfoBasic.IsModelRecorderNx((SystemAdmin.ModelRecorder)model) || DeviceInfoBasic.IsModelDecoder((SystemAdmin.ModelRecorder)model))
                                        {
                                            //NTPサーバーアドレス
                                            newData.SetItemValue(DevSettingData.DeviceProperty.ntp, "0.0.0.0");
                                            newData.SetItemBeforeValue(DevSettingData.DeviceProperty.ntp, "0.0.0.0");
                                            newData.ClearValueChangeFlag(DevSettingData.DeviceProperty.ntp);

                                            //NTPサーバーアドレス2
                                            newData.SetItemValue(DevSettingData.DeviceProperty.ntp2, "0.0.0.0");
                                            newData.SetItemBeforeValue(DevSettingData.DeviceProperty.ntp2, "0.0.0.0");
                                            newData.ClearValueChangeFlag(DevSettingData.DeviceProperty.ntp2);

                                            //デフォルト値をDHCPとする
                                            newData.SetItemValue(DevSettingData.DeviceProperty.ipType, (int)SystemAdmin.NetworkIPValueType.DHCP);
                                            // DHCP becomes the baseline in the same way: value,
                                            // before value, then the flag is cleared.
                                            newData.SetItemBeforeValue(DevSettingData.DeviceProperty.ipType, (int)SystemAdmin.NetworkIPValueType.DHCP);
                                            // The ipType baseline is the last reset here; a
                                            // recorder that is neither Nx nor a decoder skips this
                                            // whole block, but it still had its secure network set
                                            // to Off above.
                                            newData.ClearValueChangeFlag(DevSettingData.DeviceProperty.ipType);
                                        }
                                    }

                                    //ID振り                                    
                                    int maxNxtidx = GetMaxNextIndex(false);
                                   
                                    // The same maxNxtidx is used as the Index item, as the index
                                    // given to _ipDuplicateMgr with this device's host, and as the
                                    // DevDataDic key, so all three name the device by one number.
                                    newData.SetItemValueFlag(DevSettingData.DeviceProperty.Index, maxNxtidx);

                                    //いったん登録                                    
                                    _ipDuplicateMgr.AddIPData((string)row["machine_host"], maxNxtidx);//重複IPに組込む

                                    //NoticeAlarmOnOff状態の設定
                                    int newFlg = HttpHelper.GetNoticeAlarmOnOff(Convert.ToInt32(row["machine_ssl"]) == 1,(string)row["machine_host"], (string)row["machine_port"], (string)row["machine_user"], (string)row["machine_password"]) ? 1 : 0;
                                    // The same flag is written to both the plain and the WithVal
                                    // properties so the two start out equal.
                                    newData.SetItemValue(DevSettingData.DeviceProperty.VmsNoticeAlarmFlg, newFlg);
                                    // newFlg is 1 when GetNoticeAlarmOnOff returns true and 0
                                    // otherwise. machine_ssl counts as SSL only when it converts
                                    // to exactly 1, so 0 or 2 both pass false. A DBNull there
                                    // makes Convert.ToInt32 throw, ending the load with -1. The
                                    // query runs once per device inside the loop, so load time
                                    // grows with the number of rows.
                                    newData.SetItemValue(DevSettingData.DeviceProperty.VmsNoticeAlarmFlgWithVal, newFlg);

                                    //AlarmWatchFlg状態の設定(初期値)
                                    newFlg = 1;
                                    // Alarm watch starts at 1 for every device without asking the
                                    // device, unlike the notice alarm flag above.
                                    newData.SetItemValue(DevSettingData.DeviceProperty.VmsAlarmWatchFlg, newFlg);
                                    newData.SetItemValue(DevSettingData.DeviceProperty.VmsAlarmWatchFlgWithVal, newFlg);

                                    // If maxNxtidx is already a key, Dictionary.Add throws and the
                                    // catch returns -1, while the host registered with
                                    // _ipDuplicateMgr for that index stays registered.
                                    DevDataDic.Add(maxNxtidx, newData);
                                }
                            }
                        }

                        // 1 means the loop ran to the end, including when the table was null or
                        // had no rows.
                        return 1;
                    }
                    catch (Exception)
                    {
                        // The exception is not kept here, so callers see only -1; _ipDuplicateMgr
                        // also keeps the hosts registered for devices added before the failure.
                        return -1;
                    }
                }
            );
            // After the await, execution resumes on the caller's context. The writes to DevDataDic
            // and _ipDuplicateMgr happened on a pool thread, so anything reading them during the
            // load runs at the same time as those writes.
            return result;
        }

        /// <summary>
        /// 機器のDataGrid表示情報をリストで取得する。
        /// ※内部でDataGridに表示する列情報のコレクション作成も実施
        /// </summary>
        public List<ViewItemData> GetDeviceListData(bool getErrItem = false)
        {
            // Column IDs are added in the order the grid shows them; the HTTP column ID comes from
            // GetColIDHTTP rather than a fixed property.
            List<int> showColList = new List<int>();
            // Sixteen columns: fifteen fixed IDs, with the HTTP column ID placed after
            // ColConnState and before firmversion.
            showColList.Add((int)DevSettingData.DeviceProperty.ColSelected);
            showColList.Add((int)DevSettingData.DeviceProperty.network);
            showColList.Add((int)DevSettingData.DeviceProperty.ColModelName);
            showColList.Add((int)DevSettingData.DeviceProperty.ColHost);
            showColList.Add((int)DevSettingData.DeviceProperty.ColPort);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserPass);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserAcc);
            showColList.Add((int)DevSettingData.DeviceProperty.ColDeviceName);
            showColList.Add((int)DevSettingData.DeviceProperty.printer__conn_printer_model);
            showColList.Add((int)DevSettingData.DeviceProperty.printerconnection);
            showColList.Add((int)DevSettingData.DeviceProperty.FwVersion);
            showColList.Add((int)DevSettingData.DeviceProperty.ColSerialNo);
            showColList.Add((int)DevSettingData.DeviceProperty.ColMacAddress);
            showColList.Add((int)DevSettingData.DeviceProperty.ColConnState);
            showColList.Add(GetColIDHTTP());
            // firmversion comes last here, after the HTTP column; FwVersion earlier in the list is
            // a different property.
            showColList.Add((int)DevSettingData.DeviceProperty.firmversion);

            //DataGridに表示する項目リストを作成
            List<ViewItemData> viewItemList = new List<ViewItemData>();
            // A new manager per call builds rows and then columns, so MakeColumnList must follow
            // MakeDgData on the same instance.
            DGDataManager dgManager = new DGDataManager();
            // MakeDgData fills viewItemList through ref from DevDataDic, limited to the columns in
            // showColList. getErrItem is handed through unchanged, and its effect is decided
            // inside MakeDgData.
            dgManager.MakeDgData(this._objItemWordCtrl, showColList, DevDataDic, ref viewItemList, getErrItem);

            //DataGridに表示する列情報リストを作成 
            List<DataGridCustomColumnData> columList = new List<DataGridCustomColumnData>();
            // columList starts empty, and MakeColumnList fills it through ref.
            dgManager.MakeColumnList(ref columList);

            //絞り込み用フィルタマネージャを作成
            this.FilterMgr = new FilterManager(columList);

            // By the time the rows are returned, FilterMgr has been replaced with one for these
            // columns, so a filter manager built for an earlier list is no longer held here.
            return viewItemList;
        }

        /// <summary>
        /// IP重複編集画面用の機器のDataGrid表示情報をリストで取得する。
        /// ※内部でDataGridに表示する列情報のコレクション作成も実施
        /// </summary>
        public List<ViewItemData> GetDeviceListData_IPSetting(bool getErrItem = false)
        {
            //表示項目設定
            List<int> showColList = new List<int>();
            // Compared with the main list this drops host, port and MAC, and adds subnet, NTP, DNS
            // and the other network columns.
            showColList.Add((int)DevSettingData.DeviceProperty.ColSelected);
            // This list has no host, port or MAC column, but it is the only list in this class
            // that shows subnet mask, NTP, DNS, camhost and the print server name.
            showColList.Add((int)DevSettingData.DeviceProperty.network);
            showColList.Add((int)DevSettingData.DeviceProperty.ColModelName);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserPass);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserAcc);
            showColList.Add((int)DevSettingData.DeviceProperty.ColDeviceName);
            showColList.Add((int)DevSettingData.DeviceProperty.printer__conn_printer_model);
            showColList.Add((int)DevSettingData.DeviceProperty.printerconnection);
            showColList.Add((int)DevSettingData.DeviceProperty.printerserv__name);
            showColList.Add((int)DevSettingData.DeviceProperty.FwVersion);
            showColList.Add((int)DevSettingData.DeviceProperty.ColSerialNo);
            showColList.Add((int)DevSettingData.DeviceProperty.ColConnState);
            // SslBackPortSelectedIndex and camhost sit between the connection state and the subnet
            // mask.
            showColList.Add((int)DevSettingData.DeviceProperty.SslBackPortSelectedIndex);
            showColList.Add((int)DevSettingData.DeviceProperty.camhost);
            showColList.Add((int)DevSettingData.DeviceProperty.ColSubnetMask);
            // Here the HTTP column comes after the subnet mask and before the two NTP columns, not
            // near the end as in the main list.
            showColList.Add(GetColIDHTTP());
            showColList.Add((int)DevSettingData.DeviceProperty.NtpIpAddress);
            showColList.Add((int)DevSettingData.DeviceProperty.NtpIpAddress2);
            showColList.Add((int)DevSettingData.DeviceProperty.ColDnsAddress);

            //DataGridに表示する項目リストを作成
            List<ViewItemData> viewItemList = new List<ViewItemData>();
            DGDataManager dgManager = new DGDataManager();
            // The row and column steps are the same as in the main list; only showColList differs,
            // so the row content follows the column choice above.
            dgManager.MakeDgData(this._objItemWordCtrl, showColList, DevDataDic, ref viewItemList, getErrItem);

            //DataGridに表示する列情報リストを作成
            List<DataGridCustomColumnData> columList = new List<DataGridCustomColumnData>();
            dgManager.MakeColumnList(ref columList);

            //絞り込み用フィルタマネージャを作成
            this.FilterMgr = new FilterManager(columList);

            return viewItemList;
        }

        /// <summary>
        /// 一括Firm版数チェック画面用の機器のDataGrid表示情報をリストで取得する.
        /// ※内部でDataGridに表示する列情報のコレクション作成も実施
        /// </summary>
        public List<ViewItemData> GetDeviceListData_FirmVerup(bool getErrItem = false)
        {
            //表示項目設定
            List<int> showColList = new List<int>();
            // Same as the main list plus the firmware check result column.
            showColList.Add((int)DevSettingData.DeviceProperty.ColSelected);
            // Unlike the main list, this one has no host or port column; besides FwVerResult, its
            // columns and their order match the other lists.
            showColList.Add((int)DevSettingData.DeviceProperty.network);
            showColList.Add((int)DevSettingData.DeviceProperty.ColModelName);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserPass);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserAcc);
            showColList.Add((int)DevSettingData.DeviceProperty.ColDeviceName);
            showColList.Add((int)DevSettingData.DeviceProperty.printer__conn_printer_model);
            showColList.Add((int)DevSettingData.DeviceProperty.printerconnection);
            showColList.Add((int)DevSettingData.DeviceProperty.FwVersion);
            showColList.Add((int)DevSettingData.DeviceProperty.ColSerialNo);
            showColList.Add((int)DevSettingData.DeviceProperty.ColMacAddress);
            showColList.Add((int)DevSettingData.DeviceProperty.ColConnState);
            // FwVerResult is placed after the connection state and before the HTTP column.
            showColList.Add((int)DevSettingData.DeviceProperty.FwVerResult);
            showColList.Add(GetColIDHTTP());
            showColList.Add(((int)DevSettingData.DeviceProperty.firmversion));

            //DataGridに表示する項目リストを作成
            List<ViewItemData> viewItemList = new List<ViewItemData>();
            DGDataManager dgManager = new DGDataManager();
            // this.DevDataDic is the same member the other builders read without the this
            // qualifier.
            dgManager.MakeDgData(this._objItemWordCtrl, showColList, this.DevDataDic, ref viewItemList, getErrItem);

            //DataGridに表示する列情報リストを作成 
            List<DataGridCustomColumnData> columList = new List<DataGridCustomColumnData>();
            dgManager.MakeColumnList(ref columList);

            //絞り込み用フィルタマネージャを作成
            this.FilterMgr = new FilterManager(columList);

            return viewItemList;
        }

        /// <summary>
        /// 拡張アプリ対応の機器のDataGrid表示情報をリストで取得する。
        /// ※内部でDataGridに表示する列情報のコレクション作成も実施
        /// </summary>
        /// <param name="naviMenuID">画面ID</param>
        /// <param name="getErrItem">エラーをのぞいたデータを取得するかのフラグ</param>
        /// <param name="getSupportCam">カメラだけ表示するか</param>
        public List<ViewItemData> GetDeviceListData_ExtApp(int naviMenuID, bool getErrItem = false, bool getSupportCam = false)
        {
            //表示する列を決める
            List<int> showColList = new List<int>();
            showColList.Add((int)DevSettingData.DeviceProperty.ColSelected);
            showColList.Add((int)DevSettingData.DeviceProperty.network);
            showColList.Add((int)DevSettingData.DeviceProperty.ColModelName);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserPass);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserAcc);
            showColList.Add((int)DevSettingData.DeviceProperty.ColDeviceName);
            // Only these seven fixed columns are listed, with no HTTP, connection-state or
            // firmware column; the per-app columns are added later by the second MakeColumnList
            // call.
            showColList.Add((int)DevSettingData.DeviceProperty.printer__conn_printer_model);

            //表示用コメントに表示するアプリ一覧
            List<ExtAppSupportData> appList = new List<ExtAppSupportData>();
            //VMS連携機器の場合表示用のコメントを出す為に各種データを入れて置く
            foreach(var item in this._extAppData.GetInfoList())
            {
                // Each entry's Value is tested with IsAddToSupportAppList against the menu ID, and
                // appList keeps the order in which GetInfoList yields the entries.
                if(this.IsAddToSupportAppList(item.Value, naviMenuID))
                {
                    // If no app passes, appList stays empty and is still passed to MakeDgData and
                    // to the second MakeColumnList call.
                    appList.Add(item.Value);
                }
            }

            //表示するデータを決める。　機種でNX以下のカメラを除く
            Dictionary<int, DevSettingData> devDic;
            // With getSupportCam a new filtered dictionary is built; otherwise DevDataDic itself
            // is passed on, not a copy.
            if(getSupportCam)
            {
                devDic = new Dictionary<int, DevSettingData>();
                foreach(var key in this.DevDataDic.Keys)
                {
                    var item = this.DevDataDic[key];
                    // A device is kept only if it is a camera, its model is not Any, it is not a
                    // ValueCam model and it is a UniphierS2 model.
                    if(item.ModelType == (int)SystemAdmin.DeviceCategoryType.Camera)
                    {
                        if(item.ModelNo != (int)SystemAdmin.ModelCamera.Any)
                        {
                            if(!DeviceInfoBasic.IsModelCameraValueCam((SystemAdmin.ModelCamera)item.ModelNo))
                            {
                                // For example, a camera whose model is neither Any nor a ValueCam
                                // model is still dropped here when IsModelUniphierS2 returns
                                // false.
                                if(DeviceInfoBasic.IsModelUniphierS2((SystemAdmin.ModelCamera)item.ModelNo))
                                {
                                    // Original keys are kept, so rows still map back to the same
                                    // DevDataDic index.
                                    devDic.Add(key, item);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // In both branches the DevSettingData objects are the ones held in DevDataDic;
                // only the dictionary that contains them differs.
                devDic = this.DevDataDic;
            }

            //DataGridに表示する項目リストを作成
            List<ViewItemData> viewItemList = new List<ViewItemData>();

            DGDataManager dgManager = new DGDataManager();
            // The app list and menu ID also go to the row builder so each row can carry the
            // comments for the listed apps.
            dgManager.MakeDgData(this._objItemWordCtrl, showColList, devDic, ref viewItemList, getErrItem, null, appList, naviMenuID);

            //DataGridに表示する列情報リストを作成
            List<DataGridCustomColumnData> columList = new List<DataGridCustomColumnData>();
            // Base columns first, then one set for the filtered apps; the filter manager gets
            // both.
            dgManager.MakeColumnList(ref columList);
            //アプリの情報を追加する
            dgManager.MakeColumnList(ref columList, appList, naviMenuID);

            FilterMgr = new FilterManager(columList);

            return viewItemList;
        }

        /// <summary>
        ///指定された機能がそのメニュー画面に表示する対象かを返す.
        /// </summary>
        /// <param name="appData"></param>
        /// <param name="naviMenuID"></param>
        /// <returns>表示する場合はtrueを返す.</returns>
        private bool IsAddToSupportAppList(ExtAppSupportData appData, int naviMenuID)
        {
            //導入・アップデートはアプリのを持っているかどうか
            switch (naviMenuID)
            {
                // The three switches run in order, function for the menu, then destination, then
                // language, and the first failed check returns false. A menu ID matching none of
                // the five cases skips the function check, so the app is judged only on
                // destination and language.
                case (int)ExtAppSupportDataClass.ExtAppFunctionDivision.INSTALL_UPDATE:
                    if (!appData.FuncInstallUpdate)
                    {
                        return false;
                    }
                    break;
                // For example, on KEY_MAKE an app with FuncKeyMake false returns false here, even
                // if its destination and language flags would match.
                case (int)ExtAppSupportDataClass.ExtAppFunctionDivision.KEY_MAKE:
                    if (!appData.FuncKeyMake)
                    {
                        return false;
                    }
                    break;

                case (int)ExtAppSupportDataClass.ExtAppFunctionDivision.KEY_INSTALL:
                    if (!appData.FuncKeyInstall)
                    {
                        return false;
                    }
                    break;

                case (int)ExtAppSupportDataClass.ExtAppFunctionDivision.CONFIG:
                    if (!appData.FuncConfig)
                    {
                        return false;
                    }
                    break;

                case (int)ExtAppSupportDataClass.ExtAppFunctionDivision.UNINSTALL:
                    if (!appData.FuncUnInstall)
                    {
                        return false;
                    }
                    break;
            }

            //仕向けに対応しているか
            switch (SystemAdmin.SharedInstance.CountryDestinationType)
            {
                // A destination type with no case here passes this step with no check.
                case SystemAdmin.CountryDestinationTypes.JapanDestination:
                    if (!appData.DestJ)
                    {
                        return false;
                    }
                    break;

                case SystemAdmin.CountryDestinationTypes.PacificDestination:
                    if (!appData.DestP)
                    {
                        return false;
                    }
                    break;

                case SystemAdmin.CountryDestinationTypes.GeneralDestination:
                    if (!appData.DestG)
                    {
                        return false;
                    }
                    break;
            }

            //表示言語に対応しているか
            switch (OptionData.Language)
            {
                // Language codes map to flags as follows: 0 to LangJP, 1 to LangEN, 2 to LangFR, 3
                // to LangIT, 4 to LangDE, 5 to LangES, 6 to LangRU, 7 to LangCH and 9 to LangPR.
                // Language 8, or any other value without a case, skips the language check.
                case 0:
                    if (!appData.LangJP)
                    {
                        return false;
                    }
                    break;

                // For example, an app with FuncConfig, DestJ and LangJP true but LangEN false
                // passes on the CONFIG menu under JapanDestination with Language 0, but returns
                // false with Language 1.
                case 1:
                    if (!appData.LangEN)
                    {
                        return false;
                    }
                    break;

                case 7:
                    if (!appData.LangCH)
                    {
                        return false;
                    }
                    break;

                case 3:
                    if (!appData.LangIT)
                    {
                        return false;
                    }
                    break;

                case 2:
                    if (!appData.LangFR)
                    {
                        return false;
                    }
                    break;

                case 4:
                    if (!appData.LangDE)
                    {
                        return false;
                    }
                    break;

                case 5:
                    if (!appData.LangES)
                    {
                        return false;
                    }
                    break;

                case 6:
                    if (!appData.LangRU)
                    {
                        return false;
                    }
                    break;

                case 9:
                    if (!appData.LangPR)
                    {
                        return false;
                    }
                    break;
            }

            // Reached only when no check returned false.
            return true;
        }
        /// <summary>
        /// 設定情報の取得画面の機器のDataGrid表示情報をリストで取得する。
        /// ※内部でDataGridに表示する列情報のコレクション作成も実施
        /// </summary>
        public List<ViewItemData> GetDeviceListData_CamStatusDisp(bool getErrItem = false)
        {
            //表示項目設定
            List<int> showColList = new List<int>();
            // Adds the connection-result columns to the main list's columns, leaving out host and
            // port.
            showColList.Add((int)DevSettingData.DeviceProperty.ColSelected);
            // The first twelve columns match the main list without host and port; printconnresult
            // and, optionally, the HTTP result then follow the connection state.
            showColList.Add((int)DevSettingData.DeviceProperty.network);
            showColList.Add((int)DevSettingData.DeviceProperty.ColModelName);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserPass);
            showColList.Add((int)DevSettingData.DeviceProperty.ColUserAcc);
            showColList.Add((int)DevSettingData.DeviceProperty.ColDeviceName);
            showColList.Add((int)DevSettingData.DeviceProperty.printer__conn_printer_model);
            showColList.Add((int)DevSettingData.DeviceProperty.printerconnection);
            showColList.Add((int)DevSettingData.DeviceProperty.FwVersion);
            showColList.Add((int)DevSettingData.DeviceProperty.ColSerialNo);
            showColList.Add((int)DevSettingData.DeviceProperty.ColMacAddress);
            showColList.Add((int)DevSettingData.DeviceProperty.ColConnState);
            showColList.Add((int)DevSettingData.DeviceProperty.printconnresult);

            // The HTTP connection result column appears only when the option is not HTTP-only.
            if (!this._itemValue.IsHttpOnly)
            {
                // With IsHttpOnly true the list has 15 columns; otherwise this column makes 16.
                showColList.Add((int)DevSettingData.DeviceProperty.httpConnResult);
            }

            // GetColIDHTTP is called whatever IsHttpOnly is, so an HTTP column ID is always
            // present even when the HTTP result column is left out.
            showColList.Add(GetColIDHTTP());
            showColList.Add(((int)DevSettingData.DeviceProperty.firmversion));

            //DataGridに表示する項目リストを作成
            List<ViewItemData> viewItemList = new List<ViewItemData>();
            DGDataManager dgManager = new DGDataManager();
            // Rows come from the whole DevDataDic dictionary, with the same row and column steps
            // as the other builders.
            dgManager.MakeDgData(this._objItemWordCtrl, showColList, this.DevDataDic, ref viewItemList, getErrItem);

            //DataGridに表示する列情報リストを作成 
            List<DataGridCustomColumnData> columList = new List<DataGridCustomColumnData>();
            dgManager.MakeColumnList(ref columList);

            //絞り込み用フィルタマネージャを作成
            this.FilterMgr = new FilterManager(columList);

            // FilterMgr already holds the filter manager for these columns when the rows are
            // returned.
            return viewItemList;
        }

        /// <summary>
        ///ナビゲーションメニューの表示名を取得します
        /// </summary>
        /// <param name="menuID">画面ID</param>
        /// <returns></returns>
        public string GetNaviMenuName(int menuID)
        {
            // Word lookup by screen ID.
            return this._naviMenuData.GetWord(menuID);
        }
    }
}

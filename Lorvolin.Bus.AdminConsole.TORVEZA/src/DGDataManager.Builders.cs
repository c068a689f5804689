/*
 * Turns a dictionary of DevSettingData into a DataTable for a device grid and supplies the column
 * descriptions it is built from. MakeDgData gets one DataGridCustomColumnData per entry of
 * colIDList, plus six per app, from the MakeColumnList overloads. It creates table columns from
 * their names, fills one row per device from DevSettingData's items, and hands the table to
 * PackDataTable before adding it to viewItemList. Every column builder goes through MakeColumn,
 * which takes the caption from the word table, and the check-box builders also go through
 * MakeCheckBox. Several builders share a column name and differ only in caption word or
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>
    /// Builds a device grid's DataTable and the column builders MakeColumnList calls.
    /// </summary>
    public partial class DGDataManager
    {
        /// <summary>Suffix of the column that holds a cell's style bits (DataGridCustom.CELLSTYLE_*).</summary>
        public const string CELLSTYLECOL = "_CellStyleInfo";

        /// <summary>
        /// Builds the DataTable of a device grid and adds it to viewItemList as
        /// Define.ItemID.DeviceListView_DataTable: a hidden Index column holding each device's key
        /// in devDataDic, one column per column ID named as MakeColumnList names it, each with its
        /// style column (IPAddr also with its sort column), and the app columns when an app list
        /// is given. Keeps colIDList for MakeColumnList and the packers. With getErrItem, devices
        /// with an item in error are left out.
        /// </summary>
        public void MakeDgData(ItemWordCtrl objItemWordCtrl, List<int> colIDList, Dictionary<int, DevSettingData> devDataDic,
                               ref List<ViewItemData> viewItemList, bool getErrItem, Dictionary<int, Double> colWidthDic = null,
                               List<ExtAppSupportData> appList = null, int naviMenuID = -1)
        {
            // Assigned before the column lists are built, so MakeColumnList and the packers work
            // from this call's list rather than one left by an earlier call.
            _colIDList = colIDList;
            // Starts null and is filled through ref by the first MakeColumnList call; the app
            // overload after it only appends and never creates a list.
            List<DataGridCustomColumnData> columns = null;
            MakeColumnList(ref columns, colWidthDic);
            // App columns come after the device columns, past index colIDList.Count - 1, so the
            // row loop below never writes them. PackDataTable receives appList to handle them.
            if (appList != null)
            {
                MakeColumnList(ref columns, appList, naviMenuID);
            }

            DataTable dt = new DataTable();
            // Added before the loop, so a builder column named Index (MakeUniqIdColumn and
            // MakeUniqIdColumn_DevData both use that name) is skipped by the Contains check and
            // adds no second Index column.
            dt.Columns.Add(Define.DataGridColumnName.Index, typeof(int));
            foreach (var column in columns)
            {
                // Names already present are skipped, so builders that share a name, such as
                // MakeIPaddrColumn and MakeIPaddrExColumn, yield one data column and one style
                // column. Value columns are typed object so they can take any item type.
                if (!dt.Columns.Contains(column.ColumnName))
                {
                    dt.Columns.Add(column.ColumnName, typeof(object));
                    dt.Columns.Add(column.ColumnName + CELLSTYLECOL, typeof(int));
                    // Only IPAddr gets a third column; the row loop below writes nothing into it.
                    if (column.ColumnName == Define.DataGridColumnName.IPAddr)
                    {
                        dt.Columns.Add(column.ColumnName + "_Sort", typeof(int)); // PackDataRow's sort column
                    }
                }
            }

            foreach (var device in devDataDic)
            {
                DevSettingData devData = device.Value;
                // With getErrItem true, a device whose DiffErrorDeviceProperty holds even one item
                // gets no row at all. With false, every device gets a row.
                if (getErrItem && devData.DiffErrorDeviceProperty.Count > 0)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                dr[Define.DataGridColumnName.Index] = device.Key;
                // Walks colIDList by position and writes into columns[i], so the i-th column built
                // must describe the i-th column ID. The cast works because DeviceProperty values
                // are the grid's column IDs.
                for (int i = 0; i < colIDList.Count; i++)
                {
                    var type = (DevSettingData.DeviceProperty)colIDList[i];
                    // Looked up for every column, though only INPUT_PASSWORD changes what is
                    // written.
                    int inputType = -1;
                    devData.GetItemInputType(type, ref inputType);
                    object value = GetStrFromDevData(devData, type, objItemWordCtrl);
                    // Of the DeviceProperty items, only userPass (also ColUserPass, value 220)
                    // reports INPUT_PASSWORD, so only it passes through PasswordToMask. UserPass
                    // (4) is written as returned.
                    if (inputType == DevSettingData.INPUT_PASSWORD)
                    {
                        value = PasswordToMask(value);
                    }
                    // A null from GetStrFromDevData becomes DBNull.Value, the DataTable's
                    // empty-cell value. When two IDs map to the same column name, the later ID's
                    // value overwrites the earlier one in the same cell.
                    dr[columns[i].ColumnName] = value ?? DBNull.Value;
                    // The style cell is written in the same step as the value, so after each ID
                    // both cells reflect that same ID.
                    dr[columns[i].ColumnName + CELLSTYLECOL] = GetCellStyle(devData, type);
                }
                dt.Rows.Add(dr);
            }

            // Called after all rows exist. dt is passed by ref, so the table added to viewItemList
            // is whatever PackDataTable leaves in dt.
            PackDataTable(ref dt, devDataDic, appList, naviMenuID);
            viewItemList.Add(new ViewItemData((int)Define.ItemID.DeviceListView_DataTable, dt));
        }

        /// <summary>
        /// Appends one set of columns per app (state, version, key state, key number, activation
        /// ID, remote update ID), named as PackDataTable fills them; none for a negative menu ID.
        /// </summary>
        public void MakeColumnList(ref List<DataGridCustomColumnData> colDataList, List<ExtAppSupportData> appList, int naviMenuID)
        {
            // Also returns for a null appList. colDataList itself must already be a list, as this
            // overload only appends to it.
            if (appList == null || naviMenuID < 0)
            {
                return;
            }
            // Suffix i pairs with caption word APPCOLUMN_WORD + i. For example, the third column
            // of app K is named K + KEYSTATECOL and takes word APPCOLUMN_WORD + 2, and two apps
            // give twelve columns.
            string[] suffixes = { string.Empty, VERSIONCOL, KEYSTATECOL, KEYNUMCOL, AKIDCOL, CRYPTIDCOL };
            foreach (ExtAppSupportData app in appList)
            {
                for (int i = 0; i < suffixes.Length; i++)
                {
                    // Columns are named by ExtKind, so two apps with the same ExtKind give equal
                    // names and MakeDgData creates their table columns only once.
                    var column = MakeColumn(app.ExtKind + suffixes[i], APPCOLUMN_WORD + i);
                    // The caption is used as a format string with ExtKind as argument {0}. A
                    // caption holding another index such as {1} makes string.Format throw
                    // FormatException.
                    column.Header = string.Format(column.Header, app.ExtKind);
                    colDataList.Add(column);
                }
            }
        }

        /// <summary>Word of the first app column's caption; the other five follow it, each with "{0}" for the app.</summary>
        private const int APPCOLUMN_WORD = 13600301;

        /// <summary>A device-setting column; isEditable is false for the device name and number.</summary>
        private DataGridCustomColumnData MakeColumn_DevData(string columnName, int wordId, bool isEditable)
        {
            // Caption and visibility come from MakeColumn, always visible here; only IsEditable is
            // added on top.
            var column = MakeColumn(columnName, wordId);
            column.IsEditable = isEditable;
            return column;
        }

        private DataGridCustomColumnData MakeCheckBoxColumnWithTitle(string title)
        {
            // Header is the given text, not a word-table lookup. IsVisible is not set, so it keeps
            // the type's default instead of MakeColumn's true.
            return MakeCheckBox(new DataGridCustomColumnData { ColumnName = Define.DataGridColumnName.Check, Header = title });
        }

        /// <summary>A column with its caption from the word table; the fixed columns take their Define.ColumnID as word ID.</summary>
        private DataGridCustomColumnData MakeColumn(string columnName, int wordId, bool isVisible = true)
        {
            // Every caption passes through SharedInstance.Wording.GetWord when the builder runs,
            // so the header text is fixed at build time.
            return new DataGridCustomColumnData
            {
                ColumnName = columnName,
                Header = SharedInstance.Wording.GetWord(wordId),
                IsVisible = isVisible,
            };
        }

        private static DataGridCustomColumnData MakeCheckBox(DataGridCustomColumnData column)
        {
            // Changes and returns the same instance, which lets it wrap a MakeColumn call inline.
            column.IsCheckBox = true;
            return column;
        }

        /// <summary>
        /// The _DevData builders take captions from the device-setting IDs (UniqID, ChkColumn,
        /// IPaddress, DeviceState_DevData), while the builders below use other IDs for the same
        /// names. For example, this builder and MakeUniqIdColumn both make a column named Index.
        /// </summary>
        private DataGridCustomColumnData MakeUniqIdColumn_DevData() => MakeColumn(Define.DataGridColumnName.Index, (int)Define.ColumnID.UniqID);
        private DataGridCustomColumnData MakeCheckBoxColumn_DevData() => MakeCheckBox(MakeColumn(Define.DataGridColumnName.Check, (int)Define.ColumnID.ChkColumn));
        private DataGridCustomColumnData MakeIPaddrColumn_DevData() => MakeColumn(Define.DataGridColumnName.IPAddr, (int)Define.ColumnID.IPaddress);
        private DataGridCustomColumnData MakeDeviceStateColumn_DevData() => MakeColumn(Define.DataGridColumnName.DeviceState, (int)Define.ColumnID.DeviceState_DevData);
        private DataGridCustomColumnData MakeUniqIdColumn() => MakeColumn(Define.DataGridColumnName.Index, (int)Define.ColumnID.Index);
        private DataGridCustomColumnData MakeCheckBoxColumn() => MakeCheckBox(MakeColumn(Define.DataGridColumnName.Check, (int)Define.ColumnID.CheckBox));
        /// <summary>
        /// The Ex and plain builders for IPAddr, SubNet, Gateway, SubNetPcPort, Http, UserName, DNS
        /// and ConnectMode share a column name and differ only in caption word. One grid table
        /// therefore holds at most one column for each of these names.
        /// </summary>
        private DataGridCustomColumnData MakeIPaddrExColumn() => MakeColumn(Define.DataGridColumnName.IPAddr, (int)Define.ColumnID.IPAddrEx);
        private DataGridCustomColumnData MakeIPaddrColumn() => MakeColumn(Define.DataGridColumnName.IPAddr, (int)Define.ColumnID.IPAddr);
        private DataGridCustomColumnData MakeMachineStateColumn() => MakeColumn(Define.DataGridColumnName.MachineState, (int)Define.ColumnID.MachineState);
        private DataGridCustomColumnData MakeModelNameColumn() => MakeColumn(Define.DataGridColumnName.ModelName, (int)Define.ColumnID.ModelName);
        private DataGridCustomColumnData MakeMacAddrColumn() => MakeColumn(Define.DataGridColumnName.MacAddr, (int)Define.ColumnID.MacAddr);
        private DataGridCustomColumnData MakeSubnetColumn() => MakeColumn(Define.DataGridColumnName.SubNet, (int)Define.ColumnID.SubNet);
        private DataGridCustomColumnData MakeSubnetExColumn() => MakeColumn(Define.DataGridColumnName.SubNet, (int)Define.ColumnID.SubNetEx);
        private DataGridCustomColumnData MakeGatewayColumn() => MakeColumn(Define.DataGridColumnName.Gateway, (int)Define.ColumnID.Gateway);
        private DataGridCustomColumnData MakeGatewayExColumn() => MakeColumn(Define.DataGridColumnName.Gateway, (int)Define.ColumnID.GatewayEx);
        private DataGridCustomColumnData MakeIpAddressPcPortColumn() => MakeColumn(Define.DataGridColumnName.IPAddrPcPort, (int)Define.ColumnID.IPAddrPCPort);
        private DataGridCustomColumnData MakeSubnetPcPortColumn() => MakeColumn(Define.DataGridColumnName.SubNetPcPort, (int)Define.ColumnID.SubNetPCPort);
        private DataGridCustomColumnData MakeSubnetPcPortExColumn() => MakeColumn(Define.DataGridColumnName.SubNetPcPort, (int)Define.ColumnID.SubNetPCPortEx);
        /// <summary>
        /// Four Http builders plus MakeHTTPHiddenColumn all fill the single Http column name,
        /// differing in caption word and visibility.
        /// </summary>
        private DataGridCustomColumnData MakeHTTPColumn() => MakeColumn(Define.DataGridColumnName.Http, (int)Define.ColumnID.Http);
        private DataGridCustomColumnData MakeHTTPCHColumn() => MakeColumn(Define.DataGridColumnName.Http, (int)Define.ColumnID.HttpOnly);
        private DataGridCustomColumnData MakeHTTPExColumn() => MakeColumn(Define.DataGridColumnName.Http, (int)Define.ColumnID.HttpEx);
        private DataGridCustomColumnData MakeHTTPExCHColumn() => MakeColumn(Define.DataGridColumnName.Http, (int)Define.ColumnID.HttpOnlyEx);
        private DataGridCustomColumnData MakeUserNameColumn() => MakeColumn(Define.DataGridColumnName.UserName, (int)Define.ColumnID.UserName);
        private DataGridCustomColumnData MakeUserNameExColumn() => MakeColumn(Define.DataGridColumnName.UserName, (int)Define.ColumnID.UserNameEx);
        private DataGridCustomColumnData MakePasswordColumn() => MakeColumn(Define.DataGridColumnName.Password, (int)Define.ColumnID.Password);
        /// <summary>
        /// Hidden builders pass isVisible false. MakeDgData still adds their data and style
        /// columns, so the values are in the table while the column is marked invisible.
        /// </summary>
        private DataGridCustomColumnData MakePasswordHiddenColumn() => MakeColumn(Define.DataGridColumnName.PasswordHidden, (int)Define.ColumnID.Password_Hidden, false);
        private DataGridCustomColumnData MakeSerialNoColumn() => MakeColumn(Define.DataGridColumnName.SerialNo, (int)Define.ColumnID.SerialNo);
        private DataGridCustomColumnData MakeVersionColumn() => MakeColumn(Define.DataGridColumnName.Version, (int)Define.ColumnID.Version);
        private DataGridCustomColumnData MakeVersionBeforeColumn() => MakeColumn(Define.DataGridColumnName.VersionBefore, (int)Define.ColumnID.VersionBefore);
        private DataGridCustomColumnData MakeDnsColumn() => MakeColumn(Define.DataGridColumnName.DNS, (int)Define.ColumnID.Dns);
        private DataGridCustomColumnData MakeDnsExColumn() => MakeColumn(Define.DataGridColumnName.DNS, (int)Define.ColumnID.DnsEx);
        private DataGridCustomColumnData MakeConnectModeColumn() => MakeColumn(Define.DataGridColumnName.ConnectMode, (int)Define.ColumnID.ConnectMode);
        private DataGridCustomColumnData MakeConnectModeExColumn() => MakeColumn(Define.DataGridColumnName.ConnectMode, (int)Define.ColumnID.ConnectModeEx);
        /// <summary>
        /// State, DeviceState and FWState are separate names. DeviceState alone has three builders
        /// here, plus the _DevData one, differing only by caption word.
        /// </summary>
        private DataGridCustomColumnData MakeStateColumn() => MakeColumn(Define.DataGridColumnName.State, (int)Define.ColumnID.State);
        private DataGridCustomColumnData MakeDeviceStateColumn() => MakeColumn(Define.DataGridColumnName.DeviceState, (int)Define.ColumnID.DeviceState);
        private DataGridCustomColumnData MakeDeviceStateNoColNameColumn() => MakeColumn(Define.DataGridColumnName.DeviceState, (int)Define.ColumnID.DeviceState_NoColName);
        private DataGridCustomColumnData MakeFWStateColumn() => MakeColumn(Define.DataGridColumnName.FWState, (int)Define.ColumnID.FWState);
        private DataGridCustomColumnData MakeMessageColumn() => MakeColumn(Define.DataGridColumnName.Message, (int)Define.ColumnID.Message);
        /// <summary>
        /// Message_Red and Message_NoColName change only the caption word; the column name stays
        /// Message.
        /// </summary>
        private DataGridCustomColumnData MakeMessageRedColumn() => MakeColumn(Define.DataGridColumnName.Message, (int)Define.ColumnID.Message_Red);
        private DataGridCustomColumnData MakeMessageNoColNameColumn() => MakeColumn(Define.DataGridColumnName.Message, (int)Define.ColumnID.Message_NoColName);
        private DataGridCustomColumnData MakeModelNoColumn() => MakeColumn(Define.DataGridColumnName.ModelNo, (int)Define.ColumnID.ModelNo);
        private DataGridCustomColumnData MakeDevTypeColumn() => MakeColumn(Define.DataGridColumnName.DevType, (int)Define.ColumnID.DevType);
        private DataGridCustomColumnData MakeIntegrateModelColumn() => MakeColumn(Define.DataGridColumnName.IntegrateModel, (int)Define.ColumnID.IntegrateModel);
        private DataGridCustomColumnData MakeHttpStateColumn() => MakeColumn(Define.DataGridColumnName.HttpState, (int)Define.ColumnID.HttpState);
        private DataGridCustomColumnData MakeProcessColumn() => MakeColumn(Define.DataGridColumnName.Process, (int)Define.ColumnID.State_Process);
        private DataGridCustomColumnData MakeCamTitleColumn() => MakeColumn(Define.DataGridColumnName.CamTitle, (int)Define.ColumnID.CamTitle);
        private DataGridCustomColumnData MakeQuantityColumn() => MakeColumn(Define.DataGridColumnName.Quantity, (int)Define.ColumnID.Quantity);
        private DataGridCustomColumnData MakeCurrentVersionColumn() => MakeColumn(Define.DataGridColumnName.CurrentVersion, (int)Define.ColumnID.CurrentVersion);
        private DataGridCustomColumnData MakeLatestEditionColumn() => MakeColumn(Define.DataGridColumnName.LatestEdition, (int)Define.ColumnID.LatestEdition);
        private DataGridCustomColumnData MakeStartTimeColumn() => MakeColumn(Define.DataGridColumnName.StartTime, (int)Define.ColumnID.StartTime);
        private DataGridCustomColumnData MakeFinishTimeColumn() => MakeColumn(Define.DataGridColumnName.FinishTime, (int)Define.ColumnID.FinishTime);
        private DataGridCustomColumnData MakeProgressBarColumn() => MakeColumn(Define.DataGridColumnName.ProgressBar, (int)Define.ColumnID.ProgressBar);
        private DataGridCustomColumnData MakeExtAppNameColumn() => MakeColumn(Define.DataGridColumnName.ExtAppName, (int)Define.ColumnID.ExtAppName);
        /// <summary>
        /// These hidden builders reuse the visible names MacAddr, SerialNo, Version and Http. A
        /// grid listing both the hidden and the visible ID gets one shared column, and whichever ID
        /// comes later in colIDList supplies the cell value.
        /// </summary>
        private DataGridCustomColumnData MakeMacAddrHiddenColumn() => MakeColumn(Define.DataGridColumnName.MacAddr, (int)Define.ColumnID.MacAddrHidden, false);
        /// <summary>
        /// Unlike the other hidden builders, this one has a name of its own, CamTitleHidden, so it
        /// never shares a cell with MakeCamTitleColumn.
        /// </summary>
        private DataGridCustomColumnData MakeCamTitleHiddenColumn() => MakeColumn(Define.DataGridColumnName.CamTitleHidden, (int)Define.ColumnID.CamTitleHidden, false);
        private DataGridCustomColumnData MakeSerialNoHiddenColumn() => MakeColumn(Define.DataGridColumnName.SerialNo, (int)Define.ColumnID.SerialNoHidden, false);
        private DataGridCustomColumnData MakeVersionHiddenColumn() => MakeColumn(Define.DataGridColumnName.Version, (int)Define.ColumnID.VersionHidden, false);
        private DataGridCustomColumnData MakeHTTPHiddenColumn() => MakeColumn(Define.DataGridColumnName.Http, (int)Define.ColumnID.HttpHidden, false);
        /// <summary>
        /// Key, version and install-ID columns come in matching sets for AiPrivacyGuard and AiVMD.
        /// The privacy-guard install-ID column is named AiPrivacyGuardId while its caption ID is
        /// AiPrivacyGuardInstallId.
        /// </summary>
        private DataGridCustomColumnData MakeAIPrivacyGuardKeyColumn() => MakeColumn(Define.DataGridColumnName.AiPrivacyGuardKey, (int)Define.ColumnID.AiPrivacyGuardKey);
        private DataGridCustomColumnData MakeAIPrivacyGuardVerColumn() => MakeColumn(Define.DataGridColumnName.AiPrivacyGuardVer, (int)Define.ColumnID.AiPrivacyGuardVer);
        private DataGridCustomColumnData MakeAIPrivacyGuardInstallIdColumn() => MakeColumn(Define.DataGridColumnName.AiPrivacyGuardId, (int)Define.ColumnID.AiPrivacyGuardInstallId);
        private DataGridCustomColumnData MakeAIVMDKeyColumn() => MakeColumn(Define.DataGridColumnName.AiVMDKey, (int)Define.ColumnID.AiVMDKey);
        private DataGridCustomColumnData MakeAIVMDVerColumn() => MakeColumn(Define.DataGridColumnName.AiVMDVer, (int)Define.ColumnID.AiVMDVer);
        private DataGridCustomColumnData MakeAIVMDInstallIdColumn() => MakeColumn(Define.DataGridColumnName.AiVMDInstallId, (int)Define.ColumnID.AiVMDInstallId);
        private DataGridCustomColumnData MakeMprIdHiddenColumn() => MakeColumn(Define.DataGridColumnName.MprId, (int)Define.ColumnID.MprId, false);
        private DataGridCustomColumnData MakeROMRemainSizeHiddenColumn() => MakeColumn(Define.DataGridColumnName.RomRemainSize, (int)Define.ColumnID.RomRemainSize, false);
        private DataGridCustomColumnData MakeRAMRemainSizeHiddenColumn() => MakeColumn(Define.DataGridColumnName.RamRemainSize, (int)Define.ColumnID.RamRemainSize, false);
        private DataGridCustomColumnData MakeAiVMDInstallStateColumn() => MakeColumn(Define.DataGridColumnName.AiVMDInstallState, (int)Define.ColumnID.AiVMDInstallState);
        private DataGridCustomColumnData MakeAiPrivacyGuardInstallStateColumn() => MakeColumn(Define.DataGridColumnName.AiPrivacyGuardInstallState, (int)Define.ColumnID.AiPrivacyGuardInstallState);
        /// <summary>
        /// The number-plate result columns are each visible, with a name and caption ID of the same
        /// word.
        /// </summary>
        private DataGridCustomColumnData MakeNumberPlateImgColumn() => MakeColumn(Define.DataGridColumnName.NumberPlateImg, (int)Define.ColumnID.NumberPlateImg);
        private DataGridCustomColumnData MakeRecognitionResultColumn() => MakeColumn(Define.DataGridColumnName.RecognitionResult, (int)Define.ColumnID.RecognitionResult);
        private DataGridCustomColumnData MakePlateTypeColumn() => MakeColumn(Define.DataGridColumnName.PlateType, (int)Define.ColumnID.PlateType);
        private DataGridCustomColumnData MakeReliabilityColumn() => MakeColumn(Define.DataGridColumnName.Reliability, (int)Define.ColumnID.Reliability);
        private DataGridCustomColumnData MakeTimeColumn() => MakeColumn(Define.DataGridColumnName.Time, (int)Define.ColumnID.Time);
        private DataGridCustomColumnData MakeAreaColumn() => MakeColumn(Define.DataGridColumnName.Area, (int)Define.ColumnID.Area);
        private DataGridCustomColumnData MakeDivisionColumn() => MakeColumn(Define.DataGridColumnName.Division, (int)Define.ColumnID.Division);
        private DataGridCustomColumnData MakePlatePositionLeftCenterColumn() => MakeColumn(Define.DataGridColumnName.PlatePositionLeftCenter, (int)Define.ColumnID.PlatePositionLeftCenter);
        private DataGridCustomColumnData MakePlatePositionRightCenterColumn() => MakeColumn(Define.DataGridColumnName.PlatePositionRightCenter, (int)Define.ColumnID.PlatePositionRightCenter);
        private DataGridCustomColumnData MakeLowBrightnessPixelColumn() => MakeColumn(Define.DataGridColumnName.LowBrightnessPixel, (int)Define.ColumnID.LowBrightnessPixel);
        private DataGridCustomColumnData MakeHighBrightnessPixelColumn() => MakeColumn(Define.DataGridColumnName.HighBrightnessPixel, (int)Define.ColumnID.HighBrightnessPixel);
        private DataGridCustomColumnData MakePlateWidthColumn() => MakeColumn(Define.DataGridColumnName.PlateWidth, (int)Define.ColumnID.PlateWidth);
        private DataGridCustomColumnData MakePPMColumn() => MakeColumn(Define.DataGridColumnName.PPM, (int)Define.ColumnID.PPM);
        private DataGridCustomColumnData MakeBrightnessDifferenceColumn() => MakeColumn(Define.DataGridColumnName.BrightnessDifference, (int)Define.ColumnID.BrightnessDifference);
        private DataGridCustomColumnData MakeVehicleIDColumn() => MakeColumn(Define.DataGridColumnName.VehicleID, (int)Define.ColumnID.VehicleID);
        private DataGridCustomColumnData MakeAdviceColumn() => MakeColumn(Define.DataGridColumnName.Advice, (int)Define.ColumnID.Advice);
        /// <summary>
        /// After-change columns have names separate from the current-value ones, e.g.
        /// IPAddrAfterChange beside IPAddr, so both can sit in one table.
        /// </summary>
        private DataGridCustomColumnData MakeIPaddrAfterChangeColumn() => MakeColumn(Define.DataGridColumnName.IPAddrAfterChange, (int)Define.ColumnID.IpAddr_AfterChange);
        private DataGridCustomColumnData MakeSubnetAfterChangeColumn() => MakeColumn(Define.DataGridColumnName.SubNetAfterChange, (int)Define.ColumnID.SubNet_AfterChange);
        private DataGridCustomColumnData MakeGatewayAfterChangeColumn() => MakeColumn(Define.DataGridColumnName.GatewayAfterChange, (int)Define.ColumnID.Gateway_AfterChange);
        private DataGridCustomColumnData MakeHTTPAfterChangeColumn() => MakeColumn(Define.DataGridColumnName.HttpAfterChange, (int)Define.ColumnID.Http_AfterChange);
        private DataGridCustomColumnData MakeLandTransportBranchColumn() => MakeColumn(Define.DataGridColumnName.LandTransportBranch, (int)Define.ColumnID.LandTransportBranch);
        private DataGridCustomColumnData MakeCarTypeColumn() => MakeColumn(Define.DataGridColumnName.CarType, (int)Define.ColumnID.CarType);
        private DataGridCustomColumnData MakeTypeColumn() => MakeColumn(Define.DataGridColumnName.Type, (int)Define.ColumnID.Type);
        private DataGridCustomColumnData MakeSequenceNumberColumn() => MakeColumn(Define.DataGridColumnName.SequenceNumber, (int)Define.ColumnID.SequenceNumber);
        private DataGridCustomColumnData MakePlateTiltColumn() => MakeColumn(Define.DataGridColumnName.PlateTilt, (int)Define.ColumnID.PlateTilt);
        private DataGridCustomColumnData MakePositionAreaColumn() => MakeColumn(Define.DataGridColumnName.PositionArea, (int)Define.ColumnID.PositionArea);
        private DataGridCustomColumnData MakeCamStatusDispActiveTimeColumn() => MakeColumn(Define.DataGridColumnName.CamStatusDispActiveTime, (int)Define.ColumnID.CamStatusDispActiveTime);
        private DataGridCustomColumnData MakeCamStatusDispCertExpiratDateColumn() => MakeColumn(Define.DataGridColumnName.CamStatusDispCertExpiratDate, (int)Define.ColumnID.CamStatusDispCertExpiratDate);
        private DataGridCustomColumnData MakeFileNameColumn() => MakeColumn(Define.DataGridColumnName.FileName, (int)Define.ColumnID.FileName);
    }
}

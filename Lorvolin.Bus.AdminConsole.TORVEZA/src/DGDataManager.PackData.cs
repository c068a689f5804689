/*
 * Fills DataTables for the console's DataGrids from device, extension-app and plate-recognition
 * data. One PackDataTable overload appends a row per TargetDeviceInfo through PackDataRow, and
 * PackDataTableUnit appends a row per recognition result. Both are driven by the column IDs in
 * _colIDList, so that list must be filled before either is called. The other PackDataTable
 * overload adds no rows: it finds existing rows by their Index cell and overwrites per-app cells.
 * Value columns may have a companion style column, named by appending CELLSTYLECOL, that holds
 * NORMAL, BOLD, RED or DISABLE flags; the private helpers turn device settings and key states into
 * display text and those flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.TORVEZA {
    /// <summary>
    /// DataGridに表示するDataTableを生成
    /// </summary>
    public partial class DGDataManager {
        /// <summary>
        /// Suffixes joined to an app's ExtKind to name its per-app columns; for a kind "Abc", the
        /// version column is "Abc_Ver", and adding CELLSTYLECOL after "_KeyState" gives that
        /// column's style companion.
        /// </summary>
        public const string VERSIONCOL = "_Ver";
        public const string KEYSTATECOL = "_KeyState";
        public const string KEYNUMCOL = "_KeyNum";
        public const string AKIDCOL = "_AkID";
        public const string CRYPTIDCOL = "_CryptID";

        /// <summary>
        /// Each ID is matched against a switch case in the row builders; IDs with no matching case
        /// write nothing, and where two IDs fill the same column, the one later in the list wins.
        /// </summary>
        private List<int> _colIDList;  // 使用するカラム一覧(指定順に表示される)

        /// <summary>
        /// 拡張アプリ情報の設定
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="devDataDic"></param>
        /// <param name="supportAppList"></param>
        public void PackDataTable(ref DataTable dt, Dictionary<int, DevSettingData> devDataDic, List<ExtAppSupportData> supportAppList, int naviMenuID) {
            // サポートしているアプリケーション分ループ
            if (supportAppList == null) { return; }
            // Both guards return before any row is touched, so a null app list or a negative menu
            // ID leaves the table unchanged; naviMenuID has no other use here.
            if(naviMenuID < 0) { return; }

            // Only cells in rows already in the table are changed; no rows are added or removed,
            // so the row count stays the same.
            foreach (DataRow dr in dt.Rows) {
                // データ取得
                object chk = null;

                // デバイス分ループ
                foreach (int idx in devDataDic.Keys) {
                    // Every device is checked against every row, so the cost grows as rows times
                    // devices; if two devices give the same value, the later one's writes win.
                    var devData = devDataDic[idx];
                    // chk is one output buffer reused for both reads; the IP_ADDR value is then
                    // unboxed as an int, so that property must be stored as a boxed int for the
                    // cast on the next line to succeed.
                    devData.GetItemValue(DevSettingData.DeviceProperty.IP_ADDR, ref chk);
                    // The row's Index cell is unboxed as an int too; PackDataRow fills it from
                    // TargetDeviceInfo.Id, so a row matches only when that Id equals the device's
                    // IP_ADDR value.
                    if ((int)dr[Define.DataGridColumnName.Index] != (int)chk) {
                        continue;
                    }
                    // Overwrites chk with the installed-app list for the matched device, replacing
                    // the address value read above.
                    devData.GetItemValue(DevSettingData.DeviceProperty.EXT_APP_INSTALL, ref chk);

                    // The as cast yields null when the stored value is not an ExtensionAppInfo
                    // array.
                    var appInfoList = chk as ExtensionAppInfo[];
                    // Pairs each supported kind with each installed app that has the same ExtKind;
                    // apps of kinds not in supportAppList are skipped and never written.
                    foreach (ExtAppSupportData supportApp in supportAppList) {
                        foreach (ExtensionAppInfo appInfo in appInfoList) {
                            if (supportApp.ExtKind != appInfo.ExtKind) {
                                continue;
                            }

                            // アプリ単位のアプリ状態
                            if (dt.Columns.Contains(supportApp.ExtKind)) {
                                // Each column group is written only when the table has that
                                // column, so a table can carry any subset of the per-app columns
                                // for a kind.
                                dr[supportApp.ExtKind] = GetInstallAppState(appInfo);
                            }
                            // アプリ単位のアプリケーション版数
                            string strAppVerColName = string.Format("{0}{1}", supportApp.ExtKind, VERSIONCOL);
                            // AplVersion is copied as is into the "<kind>_Ver" column.
                            if (dt.Columns.Contains(strAppVerColName)) {
                                dr[strAppVerColName] = appInfo.AplVersion;
                            }
                            // アプリ単位の認証キー状態
                            string strAppVerKeyStateName = string.Format("{0}{1}", supportApp.ExtKind, KEYSTATECOL);
                            // Key-state text comes from GetRegistrationKeyState, so an app that is
                            // not supported gets an empty cell here.
                            if (dt.Columns.Contains(strAppVerKeyStateName)) {
                                dr[strAppVerKeyStateName] = GetRegistrationKeyState(appInfo);
                            }
                            // The name is reused for the key-state style column, which is reset to
                            // normal on each pass.
                            strAppVerKeyStateName = string.Format("{0}{1}{2}", supportApp.ExtKind, KEYSTATECOL, CELLSTYLECOL);
                            if (dt.Columns.Contains(strAppVerKeyStateName)) {
                                dr[strAppVerKeyStateName] = DataGridCustom.CELLSTYLE_NORMAL;
                            }

                            // 認証キー番号
                            string strKeyNumColName = string.Format("{0}{1}", supportApp.ExtKind, KEYNUMCOL);
                            if (dt.Columns.Contains(strKeyNumColName)) {
                                // A non-empty key is shown through Utility.Delimit4digitInHyphen.
                                // An empty key shows an empty cell for an unsupported app and "-"
                                // for a supported one.
                                if (appInfo.RegistrationKey != string.Empty) {
                                    dr[strKeyNumColName] = Utility.Delimit4digitInHyphen(appInfo.RegistrationKey);
                                    // States 0 and 2 turn the key-number cell bold; for other
                                    // states this code does not write the key-number style column,
                                    // so it keeps whatever value it already held.
                                    if (appInfo.RegKeyState == 0 || appInfo.RegKeyState == 2) {
                                        // 認証処理の完了前かあるいは認証エラーなら試用ライセンス残日数があるかもしれないので太字
                                        string strTheStyleUpdateKeyNumCol = string.Format("{0}{1}{2}", supportApp.ExtKind, KEYNUMCOL, CELLSTYLECOL);
                                        // This style column is written without a Contains check. A
                                        // table that has the key number column must also have its
                                        // CELLSTYLECOL partner, or this line throws.
                                        dr[strTheStyleUpdateKeyNumCol] = DataGridCustom.CELLSTYLE_BOLD;
                                    }
                                } else {
                                    // Reached only when the key string is empty.
                                    if (appInfo.IsSupport == false) {
                                        dr[strKeyNumColName] = string.Empty;
                                    } else {
                                        dr[strKeyNumColName] = "-";
                                    }
                                }
                            }

                            // アクティベーションID
                            string strAkIdColCellStyleColName = string.Format("{0}{1}{2}", supportApp.ExtKind, AKIDCOL, CELLSTYLECOL);
                            // The style is reset to normal before the value branch, so bold
                            // appears only when the state-0 branch below sets it on this pass.
                            if (dt.Columns.Contains(strAkIdColCellStyleColName)) {
                                dr[strAkIdColCellStyleColName] = DataGridCustom.CELLSTYLE_NORMAL;
                            }
                            string strAkIdColName = string.Format("{0}{1}", supportApp.ExtKind, AKIDCOL);
                            if (dt.Columns.Contains(strAkIdColName)) {
                                // Branch order decides the cell. Unsupported gives empty, state 1
                                // gives "-", a non-empty AkNo gives the hyphenated number, and
                                // anything else gives empty. For example, a supported app in state
                                // 2 with an AkNo shows the hyphenated number in normal style.
                                if (appInfo.IsSupport == false) {
                                    dr[strAkIdColName] = string.Empty;
                                } else if (appInfo.RegKeyState == 1) {
                                    // 未認証状態
                                    dr[strAkIdColName] = "-";
                                } else if (appInfo.AkNo != string.Empty) {
                                    dr[strAkIdColName] = Utility.Delimit4digitInHyphen(appInfo.AkNo);
                                    // Only state 0 is bolded here; state 2 also bolds the key
                                    // number above, but not this cell.
                                    if (appInfo.RegKeyState == 0) {
                                        // 認証処理の完了前なら試用ライセンス残日数があるかもしれないので太字
                                        // As with the key number, the style column is assumed to
                                        // exist whenever the value column does.
                                        dr[strAkIdColCellStyleColName] = DataGridCustom.CELLSTYLE_BOLD;
                                    }
                                } else {
                                    dr[strAkIdColName] = string.Empty;
                                }
                            }

                            // 遠隔アップデートID
                            string strCryptIdColCellStyleColName = string.Format("{0}{1}{2}", supportApp.ExtKind, CRYPTIDCOL, CELLSTYLECOL);
                            // Reset before the value is chosen, as with the activation ID style.
                            if (dt.Columns.Contains(strCryptIdColCellStyleColName)) {
                                dr[strCryptIdColCellStyleColName] = DataGridCustom.CELLSTYLE_NORMAL;
                            }
                            string strCryptIdColName = string.Format("{0}{1}", supportApp.ExtKind, CRYPTIDCOL);
                            // Follows the same chain as the activation ID: unsupported, then state
                            // 1, then a non-empty CryptNo, then empty.
                            if (dt.Columns.Contains(strCryptIdColName)) {
                                if (appInfo.IsSupport == false) {
                                    dr[strCryptIdColName] = string.Empty;
                                } else if (appInfo.RegKeyState == 1) {
                                    // 未認証状態
                                    dr[strCryptIdColName] = "-";
                                } else if (appInfo.CryptNo != string.Empty) {
                                    dr[strCryptIdColName] = Utility.Delimit4digitInHyphen(appInfo.CryptNo);
                                    // Only state 0 turns this cell bold.
                                    if (appInfo.RegKeyState == 0) {
                                        // 認証処理の完了前なら試用ライセンス残日数があるかもしれないので太字
                                        // Same assumption: the CryptID style column must exist
                                        // alongside the CryptID column.
                                        dr[strCryptIdColCellStyleColName] = DataGridCustom.CELLSTYLE_BOLD;
                                    }
                                } else {
                                    dr[strCryptIdColName] = string.Empty;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 車番認識の設定
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="devData"></param>
        public void PackDataTableUnit(ref DataTable dt, DevSettingData devData, ItemWordCtrl objItemWordCtrl = null) {
            // The counter gives the No. column a 1-based position in list order, independent of
            // any field of the result.
            int row = 0;

                // One new row is appended for each recognition result; rows already in the table
                // are kept, so calling this twice appends the results again.
                foreach (LprResultInfo obj in devData.ListLprResultInfo) {
                    row++;
                    // NewRow takes the table's schema, and columns whose IDs are not in _colIDList
                    // keep their default value.
                    DataRow dr = dt.NewRow();
                    foreach (var kind in _colIDList) {
                        switch (kind) {
                            // No.
                            case (int)Define.ColumnID.Index: {
                                    dr[Define.DataGridColumnName.Index] = row;
                                }
                                break;

                            // 車番画像
                            case (int)Define.ColumnID.NumberPlateImg: {
                                    // Path.Combine joins the relative save path to
                                    // SharedInstance.DataPath; if JpegSavePath is already rooted,
                                    // Combine returns it unchanged.
                                    dr[Define.DataGridColumnName.NumberPlateImg] = Path.Combine(SharedInstance.DataPath, obj.JpegSavePath);
                                    break;
                                }
                            // 認識結果
                            case (int)Define.ColumnID.RecognitionResult: {
                                    StringBuilder strBld = new StringBuilder();
                                    // All four plate parts must be non-empty to build the two-line
                                    // text. For example, "P", "300", "h" and "12-34" give "P 300",
                                    // a line break from AppendLine, then "h 12-34". If any part is
                                    // empty, the cell gets word 50026 from the wording table
                                    // instead.
                                    if (obj.Pref != string.Empty && obj.ThreeNumber != string.Empty && obj.TypeHiragana != string.Empty && obj.FourNumber != string.Empty) {
                                        strBld.Append(obj.Pref);
                                        strBld.Append(" ");
                                        strBld.Append(obj.ThreeNumber);
                                        strBld.AppendLine();
                                        strBld.Append(obj.TypeHiragana);
                                        strBld.Append(" ");
                                        strBld.Append(obj.FourNumber);
                                    } else {
                                        strBld.Append(SharedInstance.Wording.GetWord(50026));
                                    }
                                    dr[Define.DataGridColumnName.RecognitionResult] = strBld.ToString();
                                }
                                break;
                            // 車種
                            case (int)Define.ColumnID.PlateType: {
                                    dr[Define.DataGridColumnName.PlateType] = obj.PlateType;
                                    break;
                                }
                            // 信頼度
                            case (int)Define.ColumnID.Reliability: {
                                    dr[Define.DataGridColumnName.Reliability] = obj.Score;
                                    break;
                                }
                            // 時刻
                            case (int)Define.ColumnID.Time: {
                                    dr[Define.DataGridColumnName.Time] = obj.RecogTime;
                                    break;
                                }
                            // 地域
                            case (int)Define.ColumnID.Area: {
                                    // Area and InOut are stored as their ToString text rather than
                                    // as the values themselves.
                                    dr[Define.DataGridColumnName.Area] = obj.Area.ToString();
                                    break;
                                }
                            // 区分
                            case (int)Define.ColumnID.Division: {
                                    dr[Define.DataGridColumnName.Division] = obj.InOut.ToString();
                                    break;
                                }
                            // 左中心座標
                            case (int)Define.ColumnID.PlatePositionLeftCenter: {
                                    dr[Define.DataGridColumnName.PlatePositionLeftCenter] = obj.Plate_Lpoint;
                                    break;
                                }
                            // 右中心座標
                            case (int)Define.ColumnID.PlatePositionRightCenter: {
                                    dr[Define.DataGridColumnName.PlatePositionRightCenter] = obj.Plate_Rpoint;
                                    break;
                                }
                            // 低輝度画素割合
                            case (int)Define.ColumnID.LowBrightnessPixel: {
                                    dr[Define.DataGridColumnName.LowBrightnessPixel] = obj.Level_Lo;
                                    break;
                                }
                            // 高輝度画素割合
                            case (int)Define.ColumnID.HighBrightnessPixel: {
                                    dr[Define.DataGridColumnName.HighBrightnessPixel] = obj.Level_Hi;
                                    break;
                                }
                            // ナンバー幅
                            case (int)Define.ColumnID.PlateWidth: {
                                    dr[Define.DataGridColumnName.PlateWidth] = obj.Plate_Width;
                                    break;
                                }
                            // ピクセル数
                            case (int)Define.ColumnID.PPM: {
                                    dr[Define.DataGridColumnName.PPM] = obj.Ppm;
                                    break;
                                }
                            // 輝度差
                            case (int)Define.ColumnID.BrightnessDifference: {
                                    dr[Define.DataGridColumnName.BrightnessDifference] = obj.BrightDiff;
                                    break;
                                }
                            // 車両ID
                            case (int)Define.ColumnID.VehicleID: {
                                    dr[Define.DataGridColumnName.VehicleID] = obj.PlateCountID;
                                    break;
                                }
                            // 陸運支局
                            case (int)Define.ColumnID.LandTransportBranch: {
                                    // Pref, ThreeNumber, TypeHiragana and FourNumber also appear
                                    // separately in their own columns, apart from the combined
                                    // result text.
                                    dr[Define.DataGridColumnName.LandTransportBranch] = obj.Pref;
                                    break;
                                }
                            // 分類番号
                            case (int)Define.ColumnID.CarType: {
                                    dr[Define.DataGridColumnName.CarType] = obj.ThreeNumber;
                                    break;
                                }
                            // 種別
                            case (int)Define.ColumnID.Type: {
                                    dr[Define.DataGridColumnName.Type] = obj.TypeHiragana;
                                    break;
                                }
                            // 一連指定番号
                            case (int)Define.ColumnID.SequenceNumber: {
                                    dr[Define.DataGridColumnName.SequenceNumber] = obj.FourNumber;
                                    break;
                                }
                            // ナンバー傾き
                            case (int)Define.ColumnID.PlateTilt: {
                                    dr[Define.DataGridColumnName.PlateTilt] = obj.Plate_Tilt;
                                    break;
                                }
                            // 位置金鋲
                            case (int)Define.ColumnID.PositionArea: {
                                    dr[Define.DataGridColumnName.PositionArea] = obj.AreaIn;
                                    break;
                                }

                            // Column IDs that have no case here are skipped, so an ID meant for
                            // PackDataRow fills nothing in a result row.
                            default: {
                                    break;
                                }
                        }
                    }
                // The row is added only after every listed column is filled, so a write that
                // throws leaves this row out of the table.
                dt.Rows.Add(dr);
                }
        }

        #region GetStrFromDevData
        /// <summary>
        /// デバイス情報から指定プロパティの文字列を取得する
        /// </summary>
        /// <param name="devData">デバイス情報</param>
        /// <param name="type">プロパティ情報</param>
        /// <param name="objItemWordCtrl">文言情報</param>
        /// <returns></returns>
        private object GetStrFromDevData(DevSettingData devData, DevSettingData.DeviceProperty type, ItemWordCtrl objItemWordCtrl) {
            // tmp starts null and stays null when the input type matches no case.
            object tmp = null;
            int inputType = -1;
            // inputType starts at -1, which matches no case.
            devData.GetItemInputType(type, ref inputType);
            switch (inputType) {
                case DevSettingData.INPUT_COMBO: //コンボボックス
                    devData.GetItemValue(type, ref tmp);
                    if (tmp != null) {
                        // Combo values are unboxed as int and turned into display text through
                        // ItemWordCtrl for the same property, so the result is a string rather
                        // than the raw index.
                        int val = (int)tmp;
                        string item = string.Empty;
                        objItemWordCtrl.GetItemStringValue(type, val, ref item);
                        tmp = item;
                    }
                    break;

                // Text, check, password and state items all return the stored value unchanged;
                // password masking is a separate step in PasswordToMask.
                case DevSettingData.INPUT_TEXT: //テキストBOX
                    devData.GetItemValue(type, ref tmp);
                    break;

                case DevSettingData.INPUT_CHECK: //チェックボックス
                    devData.GetItemValue(type, ref tmp);
                    break;

                case DevSettingData.INPUT_PASSWORD: //PASSWORD
                    devData.GetItemValue(type, ref tmp);
                    break;

                case DevSettingData.INPUT_STATE: //状態
                    devData.GetItemValue(type, ref tmp);
                    break;
            }
            return tmp;
        }

        /// <summary>
        /// デバイス情報から指定プロパティの文字列を取得する
        /// </summary>
        /// <param name="devData">デバイス情報</param>
        /// <param name="chNo">Ch</param>
        /// <param name="type">プロパティ</param>
        /// <param name="typeCh">Ch情報</param>
        /// <param name="objItemWordCtrl">文言情報</param>
        /// <returns></returns>
        private object GetStrFromDevData(DevSettingData devData, int chNo,
                                         DevSettingData.DeviceProperty type, DevSettingData.DevicePropertyCh typeCh,
                                         ItemWordCtrl objItemWordCtrl) {
            object tmp = null;
            int inputType = -1;
            // The input type is looked up by the device-level property, but the value is read from
            // the per-channel property at chNo. Combo text is also resolved through the
            // device-level type, so type and typeCh must name the same setting.
            devData.GetItemInputType(type, ref inputType);
            switch (inputType) {
                case DevSettingData.INPUT_COMBO: //コンボボックス
                    devData.GetItemValue(typeCh, ref tmp, chNo);
                    if (tmp != null) {
                        int val = (int)tmp;
                        string item = string.Empty;
                        objItemWordCtrl.GetItemStringValue(type, val, ref item);
                        tmp = item;
                    }
                    break;

                case DevSettingData.INPUT_TEXT: //テキストBOX
                    devData.GetItemValue(typeCh, ref tmp, chNo);
                    break;

                case DevSettingData.INPUT_PASSWORD: //Passwordの場合
                    devData.GetItemValue(typeCh, ref tmp, chNo);
                    break;

                case DevSettingData.INPUT_CHECK: //チェックボックス
                    devData.GetItemValue(typeCh, ref tmp, chNo);
                    break;

                case DevSettingData.INPUT_STATE: //状態
                    devData.GetItemValue(typeCh, ref tmp, chNo);
                    break;
            }
            return tmp;
        }
        /// <summary>
        /// PASSWORDプロパティ値を黒丸表現に置き換える
        /// </summary>
        /// <param name="targetValue"></param>
        /// <returns></returns>
        private object PasswordToMask(object targetValue) {
            // Only non-null values with non-empty text become the mask, so an unset password shows
            // a blank cell instead of mask characters.
            if (targetValue != null && targetValue.ToString() != "") {
                targetValue = Define.PASSWORD_MASK_VIEW;
            }
            return targetValue;
        }

        /// <summary>
        /// デバイス情報から指定プロパティのセルに指定するスタイルを取得
        /// </summary>
        /// <param name="devData">デバイス情報</param>
        /// <param name="devKind">プロパティ</param>
        /// <returns></returns>
        private int GetCellStyle(DevSettingData devData, DevSettingData.DeviceProperty devKind) {
            // Changed values start the style at bold, and an entry in DiffErrorDeviceProperty adds
            // red with a bitwise OR. A value that is both changed and in error gets BOLD | RED,
            // and an unchanged one in error gets NORMAL | RED.
            int nCellStyle = DataGridCustom.CELLSTYLE_NORMAL;
            if (devData.GetValueChangeFlag(devKind)) {
                //変更している場合はBold
                nCellStyle = DataGridCustom.CELLSTYLE_BOLD;
            }
            //エラーディスプレイのチェック
            if (devData.DiffErrorDeviceProperty.IndexOf(devKind) >= 0) {
                //エラーの場合は赤字
                nCellStyle |= DataGridCustom.CELLSTYLE_RED;
            }
            return nCellStyle;
        }

        /// <summary>
        /// The per-channel variant reads the change flag for devKind at chNo and the error list
        /// held for that channel.
        /// </summary>
        private int GetCellStyle(DevSettingData devData, int chNo, DevSettingData.DevicePropertyCh devKind) {
            int nCellStyle = DataGridCustom.CELLSTYLE_NORMAL;
            // Change flags are looked up per channel, so the same property can be bold on one
            // channel and normal on another.
            if (devData.GetValueChangeFlag(devKind, chNo)) {
                //変更している場合はBold
                nCellStyle = DataGridCustom.CELLSTYLE_BOLD;
            }
            //エラーディスプレイのチェック
            if (devData.DiffErrorDevicePropertyCh.Count > chNo
                && devData.DiffErrorDevicePropertyCh[chNo].IndexOf(devKind) >= 0) {
                //エラーの場合は赤字
                nCellStyle |= DataGridCustom.CELLSTYLE_RED;
            }
            // The Count check means a channel with no error list entry is never marked red and the
            // list is never indexed past its end.
            return nCellStyle;
        }

        /// <summary>
        /// 帯域制御の選択値と空き帯域を考慮して表示する値を取得する
        /// </summary>
        /// <param name="devData"></param>
        /// <param name="itemWord"></param>
        /// <param name="devKind"></param>
        /// <param name="devKindFree"></param>
        /// <returns></returns>
        private object GetBandwidthValue(DevSettingData devData, ItemWordCtrl itemWord, DevSettingData.DeviceProperty devKind, DevSettingData.DeviceProperty devKindFree) {
            // Returns combo text for ordinary modes. For the raw value 22, it returns the
            // free-bandwidth text followed by word 13100021. It returns an empty string when the
            // raw value is missing or no free text is available.
            object rtnVal = null; //戻り値

            //帯域制御モード取得
            object strBand = GetStrFromDevData(devData, devKind, itemWord);

            //現在の値取得
            object objBand = -1;
            // The raw int read here picks the branch, while strBand above already holds its
            // display text.
            devData.GetItemValue(devKind, ref objBand);
            // Any non-null value other than 22 returns the mode's combo text; a null value or 22
            // goes to the free-bandwidth branch.
            if (objBand != null && (int)objBand != 22) {
                rtnVal = strBand;
            } else {
                //空き帯域表示
                object strFree = GetStrFromDevData(devData, devKindFree, itemWord);
                // Reached for 22 or null; only 22 with non-empty free text builds a string, so
                // with free text "30" the result is "30" followed by word 13100021.
                if (objBand != null && strFree != null && strFree.ToString().Length > 0) {
                    rtnVal = strFree.ToString() + SharedInstance.Wording.GetWord(13100021);
                } else {
                    rtnVal = string.Empty;
                }
            }
            return rtnVal;
        }

        /// <summary>
        /// 拡張アプリ情報よりアプリ状態を設定する
        /// 各拡張アプリ個別のアプリ状態判定
        /// </summary>
        /// <param name="devAppInfo"></param>
        /// <returns></returns>
        public string GetInstallAppState(ExtensionAppInfo devAppInfo) {
            // Checks run in a fixed order. Unsupported apps return empty, a missing install ID
            // returns word 13600014, state 1 returns word 13600212, and states 0 and 2 show either
            // remaining trial days or the trial-ended word. Any other state returns empty.
            string rtnVal = string.Empty;
            // サポートしていなければアプリ状態なし
            if (devAppInfo.IsSupport == false) {
                return string.Empty;
            }
            // This check runs before the key state is read, so an app with no install ID shows
            // word 13600014 in every key state.
            if (devAppInfo.InstallId.Length <= 0) { //インストールIDが無い場合はserial no exceptionエラーの可能性を想定した表示をする
                rtnVal = SharedInstance.Wording.GetWord(13600014);
                return rtnVal;
            }
            int keyState = devAppInfo.RegKeyState;
            switch (keyState) {
                case 1: // 未認証
                    rtnVal = SharedInstance.Wording.GetWord(13600212);
                    break;

                case 0: // キー認証処理実行後 認証中
                case 2: // 認証エラー
                    if (devAppInfo.RemainTrialTime > 0) {
                        // Any part of a day counts as a full day: 1 minute gives 1, exactly 1440
                        // gives 1, and 1441 gives 2.
                        int remainDays = (int)Math.Ceiling(devAppInfo.RemainTrialTime / 60d / 24d); // 1日未満は切り上げ 4320(分)/60(分/時)/24(時/日)=4.5(日) ⇒ 5(日)
                        // Word 13600012 is a format string whose {0} slot receives the day count.
                        rtnVal = string.Format(SharedInstance.Wording.GetWord(13600012), remainDays.ToString());//試用{0}日
                    } else { // 試用期間終了
                        // A remaining time of zero or less gives the trial-ended word.
                        rtnVal = SharedInstance.Wording.GetWord(13600013);//「試用終了」
                        return rtnVal;
                    }

                    break;

                default:
                    break;
            }
            return rtnVal;
        }

        /// <summary>
        /// Maps the key state to wording: 0 gives word 13600211, 2 gives word 13600210 and 1 gives
        /// word 13600215. Any other value, or an unsupported app, gives an empty string.
        /// </summary>
        private string GetRegistrationKeyState(ExtensionAppInfo devAppInfo) {
            string rtnVal = string.Empty;
            // サポートしていなければ認証キー状態なし
            if (devAppInfo.IsSupport == false) {
                return rtnVal;
            }

            // States 0 and 2 are the ones PackDataTable also bolds, so their cells pair this text
            // with bold key-number styling.
            if (devAppInfo.RegKeyState == 0) {
                rtnVal = SharedInstance.Wording.GetWord(13600211);
                return rtnVal;
            } else if (devAppInfo.RegKeyState == 2) {
                rtnVal = SharedInstance.Wording.GetWord(13600210);
                return rtnVal;
            } else if (devAppInfo.RegKeyState == 1) {
                rtnVal = SharedInstance.Wording.GetWord(13600215); //「登録済」
                return rtnVal;
            }
            return rtnVal;
        }
        #endregion GetStrFromDevData

        /// <summary>
        /// 機器一覧のDataGridの列情報を作成。下記の場合のみ使用（reload時にしか機器一覧の列情報を作成しない）
        /// GetTargetDeviceInfo()の処理における機器検索対象条件指定(DEV_SEARCH_CONDITION_TARGET_ID.***)が
        ///  GetDeviceList パラメータ指定なし、
        ///  DEV_SEARCH_CONDITION_TARGET_ID.ALL、
        ///  Other(RELOAD_ALL)
        ///  の場合
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="devInfos"></param>
        public void PackDataTable(ref DataTable dt, List<TargetDeviceInfo> devInfos) {
            //機器情報
            foreach (TargetDeviceInfo devInfo in devInfos) {
                // Rows are appended in the order of devInfos, and the rows already in the table
                // are kept.
                DataRow dr = dt.NewRow();
                // The field _colIDList is passed in here, while other callers of PackDataRow may
                // supply their own column list.
                PackDataRow(ref dr, _colIDList, devInfo);
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// DataRowへのセット
        /// </summary>
        /// <param name="rw"></param>
        /// <param name="colIDList"></param>
        /// <param name="devInfo"></param>
        public void PackDataRow(ref DataRow rw, List<int> colIDList, TargetDeviceInfo devInfo) {
            // The switch writes each listed column. CheckBox, CheckBoxAllOn, CheckBoxFirm and
            // CheckBoxMatchApp all write Check, and Version, VersionHidden and ExtAppVersion all
            // write Version. Message, Message_Red and Message_NoColName all write Message. With
            // more than one of a group in the list, the later ID's write stays.
            foreach (var kind in colIDList) {
                switch (kind) {
                    case (int)Define.ColumnID.Index: { //No.
                            // PackDataTable for extension apps finds rows by this Index value,
                            // comparing it with each device's IP_ADDR item.
                            rw[Define.DataGridColumnName.Index] = devInfo.Id;
                            break;
                        }

                    // Every checkbox variant also writes the Check style column, so a table using
                    // any of these IDs must have that column too.
                    case (int)Define.ColumnID.CheckBox: { //選択
                            rw[Define.DataGridColumnName.Check] = devInfo.CheckBox;
                            string strTheStyleColName = string.Format("{0}{1}", Define.DataGridColumnName.Check, CELLSTYLECOL);
                            rw[strTheStyleColName] = DataGridCustom.CELLSTYLE_NORMAL;
                            break;
                        }

                    case (int)Define.ColumnID.CheckBoxAllOn: { //正常
                            // Checks the row whatever devInfo.CheckBox holds.
                            rw[Define.DataGridColumnName.Check] = true;
                            string strTheStyleColName = string.Format("{0}{1}", Define.DataGridColumnName.Check, CELLSTYLECOL);
                            rw[strTheStyleColName] = DataGridCustom.CELLSTYLE_NORMAL;
                            break;
                        }

                    case (int)Define.ColumnID.CheckBoxFirm: { //注意
                            rw[Define.DataGridColumnName.Check] = devInfo.CheckBox;
                            string strTheStyleColName = string.Format("{0}{1}", Define.DataGridColumnName.Check, CELLSTYLECOL);
                            // A device with any message text gets a disabled checkbox, and an
                            // empty message leaves it normal.
                            if (devInfo.Message.Length == 0) {
                                rw[strTheStyleColName] = DataGridCustom.CELLSTYLE_NORMAL;
                            } else {
                                rw[strTheStyleColName] = DataGridCustom.CELLSTYLE_DISABLE;
                            }
                            break;
                        }

                    case (int)Define.ColumnID.CheckBoxMatchApp: { //状態
                            rw[Define.DataGridColumnName.Check] = devInfo.CheckBox;
                            string strTheStyleColName = string.Format("{0}{1}", Define.DataGridColumnName.Check, CELLSTYLECOL);
                            // Only State 2 keeps the checkbox enabled; every other state shows it
                            // disabled.
                            if (devInfo.State == 2) {
                                rw[strTheStyleColName] = DataGridCustom.CELLSTYLE_NORMAL;
                            } else {
                                rw[strTheStyleColName] = DataGridCustom.CELLSTYLE_DISABLE;
                            }
                            break;
                        }

                    case (int)Define.ColumnID.State: { //状態
                            rw[Define.DataGridColumnName.State] = devInfo.State;
                            break;
                        }

                    case (int)Define.ColumnID.FWState: { //状態
                            // FWState shows the same State value as the State column, but in its
                            // own column.
                            rw[Define.DataGridColumnName.FWState] = devInfo.State;
                            break;
                        }

                    case (int)Define.ColumnID.IPAddr: { //IPアドレス
                            rw[Define.DataGridColumnName.IPAddr] = devInfo.IpAddress;
                            string strIpAddrStringSortColName = string.Format("{0}{1}", Define.DataGridColumnName.IPAddr, "_Sort"); //ソート用
                            // The "_Sort" companion column gets the address from ConvertIp.ToInt
                            // passed through NetworkToHostOrder, which swaps the byte order on
                            // little-endian hosts.
                            rw[strIpAddrStringSortColName] = IPAddress.NetworkToHostOrder(ConvertIp.ToInt(devInfo.IpAddress));
                            break;
                        }

                    case (int)Define.ColumnID.ModelName: { //モデル
                            rw[Define.DataGridColumnName.ModelName] = devInfo.ModelName;
                            break;
                        }

                    case (int)Define.ColumnID.MacAddr: { //MACアドレス
                        {
                            // The MAC is shown with "-" between parts; the hidden variant below
                            // writes the same column the same way.
                            rw[Define.DataGridColumnName.MacAddr] = ConvertMAC.ToString(devInfo.MacAddr, "-");
                            break;
                        }
                        }
                    case (int)Define.ColumnID.MacAddrHidden: { //MACアドレス(IPS用)
                        {
                            rw[Define.DataGridColumnName.MacAddr] = ConvertMAC.ToString(devInfo.MacAddr, "-");
                            break;
                        }
                        }


                    case (int)Define.ColumnID.SerialNo:   // シリアルNo
                    case (int)Define.ColumnID.SerialNoHidden: { //シリアルNo(IPS用)
                            rw[Define.DataGridColumnName.SerialNo] = devInfo.SerialNo;
                            break;
                        }

                    case (int)Define.ColumnID.Version:   // バージョン
                    case (int)Define.ColumnID.VersionHidden: { //バージョン(IPS用)
                            rw[Define.DataGridColumnName.Version] = devInfo.Version;
                            break;
                        }
                    case (int)Define.ColumnID.ExtAppVersion: { //FWアップデート　適用edition
                            // The after-update version goes into the shared Version column, so it
                            // replaces devInfo.Version when both IDs are listed.
                            rw[Define.DataGridColumnName.Version] = devInfo.AfterVersion;
                            break;
                        }
                    case (int)Define.ColumnID.Message: { //FWアップデート　現在のバージョン
                            rw[Define.DataGridColumnName.Message] = devInfo.Message;
                            break;
                        }

                    case (int)Define.ColumnID.Message_Red: { //FWアップデート(一致機器一括更新)　結果内容
                            rw[Define.DataGridColumnName.Message] = devInfo.Message;
                            string strTheStyleColName = string.Format("{0}{1}", Define.DataGridColumnName.Message, CELLSTYLECOL);
                            // The message cell is always red for this ID, unlike Message and
                            // Message_NoColName, which leave its style column untouched.
                            rw[strTheStyleColName] = DataGridCustom.CELLSTYLE_RED;
                            break;
                        }

                    case (int)Define.ColumnID.Message_NoColName: { //FWアップデート完了通知結果
                            rw[Define.DataGridColumnName.Message] = devInfo.Message;
                            break;
                        }

                    case (int)Define.ColumnID.Quantity: { //FWアップデート完了通知	台数
                            rw[Define.DataGridColumnName.Quantity] = devInfo.Quantity;
                            break;
                        }

                    case (int)Define.ColumnID.CurrentVersion: { //更新状況確認　現在のバージョン
                            rw[Define.DataGridColumnName.CurrentVersion] = devInfo.Version;
                            break;
                        }

                    case (int)Define.ColumnID.LatestEdition: { //更新状況確認　適用edition
                            rw[Define.DataGridColumnName.LatestEdition] = devInfo.AfterVersion;
                            break;
                        }

                    case (int)Define.ColumnID.ProgressBar: { //更新状況確認　進捗
                            // Progress always starts at 0 and is not taken from devInfo.
                            rw[Define.DataGridColumnName.ProgressBar] = 0;
                            break;
                        }

                    case (int)Define.ColumnID.ExtAppCurVersion: { // FW Version (Extended Camera)
                            // The extended version goes into the CurrentVersion column, so it
                            // competes with CurrentVersion when both IDs are listed.
                            rw[Define.DataGridColumnName.CurrentVersion] = devInfo.VersionExt;
                            break;
                        }

                    case (int)Define.ColumnID.ExtAppName: { //拡張アプリ
                            rw[Define.DataGridColumnName.ExtAppName] = devInfo.KMS_AppName;
                            break;
                        }

                    case (int)Define.ColumnID.FileName: { //FW ファイル名
                            // The file-name column is filled from ModelName.
                            rw[Define.DataGridColumnName.FileName] = devInfo.ModelName;
                            break;
                        }
                    case (int)Define.ColumnID.ModelNo: { //モデルNo
                            rw[Define.DataGridColumnName.ModelNo] = devInfo.ModelNo;
                            break;
                        }

                    case (int)Define.ColumnID.DevType: { //機種区分
                            rw[Define.DataGridColumnName.DevType] = devInfo.DevType;
                            break;
                        }

                    case (int)Define.ColumnID.IntegrateModel: { //統合モデル番号
                            rw[Define.DataGridColumnName.IntegrateModel] = devInfo.IntegrateModel;
                            break;
                        }
                    case (int)Define.ColumnID.State_Process: { //FW更新　プログレスバー
                            // Process starts at 0 and becomes 4 only when the device state is
                            // DEVICE_FAILED_TO_UPDATE.
                            rw[Define.DataGridColumnName.Process] = 0;
                            if (devInfo.DeviceState == SystemAdmin.eProgressDeviceStates.DEVICE_FAILED_TO_UPDATE) { //Failed表示
                                rw[Define.DataGridColumnName.Process] = 4;
                            }
                            break;
                        }

                    case (int)Define.ColumnID.DeviceState: { //デバイス状態
                            // The cell holds one of two fixed codes chosen by the Https flag: 16
                            // when it is false and 32 when it is true.
                            if(!devInfo.Https) {
                                rw[Define.DataGridColumnName.DeviceState] = 16;
                            } else {
                                rw[Define.DataGridColumnName.DeviceState] = 32;
                            }
                            
                            break;
                        }

                    //Httpポート番号
                    case (int)Define.ColumnID.HttpEx:
                    case (int)Define.ColumnID.HttpOnlyEx:
                    case (int)Define.ColumnID.Http:
                    case (int)Define.ColumnID.HttpOnly:
                    case (int)Define.ColumnID.HttpHidden: //IPSポート
                        {
                            // All five port IDs write the same HttpPort value into the single Http
                            // column.
                            rw[Define.DataGridColumnName.Http] = devInfo.HttpPort;
                            break;
                        }
                }
            }
        }
    }
}

/*
 * Builds the column definitions for a data grid by turning an ordered list of integer column
 * identifiers into one column object per identifier. Each identifier goes through one switch that
 * calls the builder for that column. Fixed columns are keyed by Define.ColumnID members. Device
 * setting columns are keyed by DevSettingData.DeviceProperty members and all share one generic
 * builder that takes a name, a caption id and a flag. After a column is built, an optional width
 * table keyed by the same identifiers can replace its width before the column is appended. Besides
 * the identifier list, the only shared state read is the wording table, used for two checkbox
 * captions.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    public partial class DGDataManager
    {



        /// <summary>
        /// Rebuilds the column definitions for this grid, one entry per identifier in _colIDList
        /// and in the same order, so the grid's column order is whatever order that list holds. The
        /// list passed in by reference is replaced with a new one, not cleared. Other holders of
        /// the caller's old list keep seeing the old columns. colWidthDic is optional. When it is
        /// null, each column keeps the width its builder gave it. When it is given, it decides the
        /// width of every column (see below).
        /// </summary>
        public void MakeColumnList(ref List<DataGridCustomColumnData> colDataList, Dictionary<int, Double> colWidthDic = null)
        {
            // A fresh list is assigned on every call, so calling this twice never doubles the
            // columns. An empty _colIDList leaves the caller with an empty list, not null.
            colDataList = new List<DataGridCustomColumnData>();
            // Declared outside the loop but reassigned at the top of every pass, so no column
            // object carries over from one identifier to the next through this variable. After the
            // switch it holds whatever the matching case produced. The width step and the Add
            // below both act on that object, so the builder's result is what ends up in the
            // caller's list.
            DataGridCustomColumnData tempDT = null;
            // Identifiers are read in list order, and each one is fully built, sized and appended
            // before the next is looked at. colDataList is a ref parameter and was already given a
            // new empty list above, so the caller sees that list at once. If a builder throws
            // partway through, the caller is left holding the columns added so far, not its old
            // list. A null _colIDList makes the foreach throw straight away, which leaves the
            // caller with an empty list.
            foreach (int colNo in this._colIDList)
            {
                // This default object is kept only when no case below matches the identifier. An
                // unknown identifier still adds a column, named by its number as text, rather than
                // being skipped. Every matching case throws this object away and uses the one its
                // builder returns.
                tempDT = new DataGridCustomColumnData();

                // The fallback name is the identifier's text from int.ToString. For example, an
                // identifier of 57 that matches no case ends up as a column named "57", and a
                // negative identifier keeps its minus sign. This assignment only matters for such
                // unmatched identifiers.
                tempDT.ColumnName = colNo.ToString();
                // The case labels mix two enums, Define.ColumnID and
                // DevSettingData.DeviceProperty, each cast to int. C# rejects duplicate case
                // constants, so the two enums' values must stay disjoint across this switch.
                // Renumbering either enum so that values collide stops this from compiling.
                switch (colNo)
                {
                    // UniqID goes to MakeUniqIdColumn_DevData. Index, further down, goes to
                    // MakeUniqIdColumn, which is a separate method. Choosing UniqID or Index in
                    // _colIDList therefore picks between two builders, even though their names
                    // differ only by the _DevData suffix.
                    case (int)Define.ColumnID.UniqID:
                        // The *_DevData builders serve the device-settings grid. The builders
                        // without that suffix, from Index onward, serve the other device
                        // grids.
                        tempDT = this.MakeUniqIdColumn_DevData();
                        break;

                    case (int)Define.ColumnID.ChkColumn:
                        // ChkColumn is its own identifier with its own builder. It is not part of
                        // the CheckBox group further down, whose members all share
                        // MakeCheckBoxColumn. Listing CheckBox instead of ChkColumn gets the other
                        // builder's column, not this one.
                        tempDT = this.MakeCheckBoxColumn_DevData();
                        break;

                    case (int)Define.ColumnID.IPaddress:
                        // IPaddress here and IPAddr further down are different ColumnID members
                        // that differ only in spelling, and they call different builders. The case
                        // label alone decides which builder runs, so the exact member used when
                        // filling _colIDList matters.
                        tempDT = this.MakeIPaddrColumn_DevData();
                        break;

                    case (int)Define.ColumnID.DeviceState_DevData:
                        // DeviceState_DevData, DeviceState and DeviceState_NoColName are three
                        // identifiers, each with a builder of its own. A grid gets whichever of
                        // the three device-state columns its _colIDList names.
                        tempDT = this.MakeDeviceStateColumn_DevData();
                        break;

                    case (int)Define.ColumnID.DeviceName:
                        // DeviceName and DeviceNo pass false as the last argument, and every
                        // DeviceProperty column below passes true. Keep that split when adding a
                        // column of either kind. The first argument is the enum member's name, so
                        // renaming a DeviceProperty member also changes this column's name.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.DeviceName.ToString(), (int)MessageId.M11140025, false);
                        break;

                    case (int)Define.ColumnID.DeviceNo:
                        // As with DeviceName, the case label is the ColumnID member, while the
                        // name string comes from the DeviceProperty member of the same name, so
                        // this column is named "DeviceNo". The case matches the ColumnID value, so
                        // that is the value to put in _colIDList for this column.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.DeviceNo.ToString(), (int)MessageId.M11130008, false);
                        break;

                    // From here on, each setting column is keyed by its DeviceProperty value. Each
                    // gets a caption from the given MessageId and the property's name as its
                    // column name. Adding a property to the grid needs both a case here and its
                    // identifier in _colIDList.
                    case (int)DevSettingData.DeviceProperty.Port:
                        // DeviceProperty.Port.ToString() gives the member name exactly as written,
                        // here "Port". The case label and the name string both come from the same
                        // member, which keeps the identifier matched and the name produced in
                        // step. If a case were copied and only one of the two changed, one
                        // property's identifier would get the other property's name.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Port.ToString(), (int)MessageId.M11210001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.UserId:
                        // UserId follows the same pattern, with its label, name and caption id all
                        // written in this one case. The caption ids in this run rise from
                        // M11210001 for Port to M11210007 for Connection. Nothing depends on that
                        // sequence, because each case passes its own id to the builder.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.UserId.ToString(), (int)MessageId.M11210002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.UserPass:
                        // UserPass goes through the same generic builder as every other setting
                        // column, with the same true flag. The separate Password and
                        // Password_Hidden identifiers further down call builders of their own and
                        // play no part in this column.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.UserPass.ToString(), (int)MessageId.M11210003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.PasswordAuth:
                        // The order of case labels in a switch has no effect on which case runs,
                        // because C# matches by value. The grid's column order comes only from
                        // _colIDList, so these cases can be regrouped without changing any output.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.PasswordAuth.ToString(), (int)MessageId.M11210004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.CipherLevel:
                        // CipherLevel becomes one column named "CipherLevel", with the caption id
                        // written on this line. Nothing in this method links it to the other
                        // connection settings around it.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.CipherLevel.ToString(), (int)MessageId.M11210005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AuthMethod:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AuthMethod.ToString(), (int)MessageId.M11210006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Connection:
                        // Connection closes the run of consecutive caption ids that began with
                        // Port. The cases that follow take ids from other places in the MessageId
                        // enum.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Connection.ToString(), (int)MessageId.M11210007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.CameraModel:
                        // CameraModel takes caption id M11210017 even though it sits between the
                        // cases using M11210007 and M11210008. Caption ids are chosen case by
                        // case, so their numbering need not follow the order of the cases or of
                        // the enum.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.CameraModel.ToString(), (int)MessageId.M11210017, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.OneClick:
                        // OneClick and EventControlMode, like the cases around them, each yield
                        // one setting column named after the member, with the true flag.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.OneClick.ToString(), (int)MessageId.M11210008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.EventControlMode:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.EventControlMode.ToString(), (int)MessageId.M11210009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.FeatureControl:
                        // FeatureControl and FeatureInfoUse are two separate members and give two
                        // separate columns, named "FeatureControl" and "FeatureInfoUse". Listing
                        // one does not add the other.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.FeatureControl.ToString(), (int)MessageId.M11210012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.FeatureInfoUse:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.FeatureInfoUse.ToString(), (int)MessageId.M11210014, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.ExtendStorage:
                        // ExtendStorage and SnapshotUse each map to one column. Their caption ids,
                        // M11210015 and M11210016, are passed as ints like every other id here.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.ExtendStorage.ToString(), (int)MessageId.M11210015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.SnapshotUse:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.SnapshotUse.ToString(), (int)MessageId.M11210016, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.ProxyAddr:
                        // ProxyAddr takes its caption id from the M131 group, not the M112 group
                        // used by its neighbours, and CameraUrl further down does the same. The
                        // builder receives only the int value of the id, so any MessageId member
                        // can be used here.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.ProxyAddr.ToString(), (int)MessageId.M13100007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.NdaUserId:
                        // NdaUserId and NdaPortNo follow the generic pattern. Each gives one
                        // setting column named after its DeviceProperty member, "NdaUserId" and
                        // "NdaPortNo".
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.NdaUserId.ToString(), (int)MessageId.M11290001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.NdaPortNo:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.NdaPortNo.ToString(), (int)MessageId.M11290002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.ScenarioId:
                        // ScenarioId becomes a column named "ScenarioId". Its caption id,
                        // M11300001, is the only one from that group among these cases.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.ScenarioId.ToString(), (int)MessageId.M11300001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.VmRemoteIpAddr:
                        // The Vm cases run in the order RemoteIpAddr, ConvertApi, AppNo, UserId,
                        // RemoteApi, DeviceNo, with caption ids ending 01, 04, 07, 02, 05 and 08.
                        // This listing order never reaches the grid; only the order in _colIDList
                        // does.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.VmRemoteIpAddr.ToString(), (int)MessageId.M11320001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.VmConvertApi:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.VmConvertApi.ToString(), (int)MessageId.M11320004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.VmAppNo:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.VmAppNo.ToString(), (int)MessageId.M11320007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.VmUserId:
                        // VmUserId and the earlier UserId are different DeviceProperty members
                        // with different names. When both are listed, they give two separate
                        // columns, "VmUserId" and "UserId".
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.VmUserId.ToString(), (int)MessageId.M11320002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.VmRemoteApi:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.VmRemoteApi.ToString(), (int)MessageId.M11320005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.VmDeviceNo:
                        // VmDeviceNo is a DeviceProperty member and gives a column named
                        // "VmDeviceNo". It is matched separately from the ColumnID member DeviceNo
                        // handled near the top of the switch.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.VmDeviceNo.ToString(), (int)MessageId.M11320008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.PtzUrl:
                        // PtzUrl, ptzUrlWrite and ptzUrlGet are three distinct members. ToString
                        // keeps their exact spelling, so the column names differ in case as well
                        // as in suffix: "PtzUrl", "ptzUrlWrite" and "ptzUrlGet". Code that finds
                        // these columns by a case-sensitive name must match that casing.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.PtzUrl.ToString(), (int)MessageId.M11330001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.LoginUrl:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.LoginUrl.ToString(), (int)MessageId.M11330002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.PtzUserName:
                        // PtzUserName and PtzPassword each give a column of their own. They are
                        // separate from the later UserNameWrite, UserNameGet, PasswordWrite and
                        // PasswordGet members, which have their own cases.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.PtzUserName.ToString(), (int)MessageId.M11330003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.PtzPassword:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.PtzPassword.ToString(), (int)MessageId.M11330004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.MapRotationFirstPanAngle:
                        // The MapRotation cases sit beside plain ones, for example
                        // MapRotationFirstPanAngle beside the later firstPan pair and
                        // MapRotationSourceImageUrl beside SourceImageUrl. Each is its own member
                        // and its own column, and listing one never brings in the other.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.MapRotationFirstPanAngle.ToString(), (int)MessageId.M11330005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.MapRotationFirstTiltAngle:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.MapRotationFirstTiltAngle.ToString(), (int)MessageId.M11330006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.CameraRotateInfo:
                        // CameraRotateInfo is a separate member from the CameraRotateWrite and
                        // CameraRotateGet pair further down. The three give three columns with
                        // three names.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.CameraRotateInfo.ToString(), (int)MessageId.M11330007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.SourceImageUrl:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.SourceImageUrl.ToString(), (int)MessageId.M11330008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.MapRotationSourceImageUrl:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.MapRotationSourceImageUrl.ToString(), (int)MessageId.M11330009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.PanAngleOfImage:
                        // Each image angle and position property, from PanAngleOfImage to
                        // MapRotationTiltPositionOfImage, becomes a separate column. This method
                        // never combines two of them into one.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.PanAngleOfImage.ToString(), (int)MessageId.M11330010, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.TiltAngleOfImage:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.TiltAngleOfImage.ToString(), (int)MessageId.M11330011, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.ImageAngleOfView:
                        // ImageAngleOfView and DefaultAngleOfView are distinct members with
                        // distinct caption ids. Listing both adds two columns.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.ImageAngleOfView.ToString(), (int)MessageId.M11330017, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.DefaultAngleOfView:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.DefaultAngleOfView.ToString(), (int)MessageId.M11330012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.PanPositionOfImage:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.PanPositionOfImage.ToString(), (int)MessageId.M11330013, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.MapRotationPanPositionOfImage:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.MapRotationPanPositionOfImage.ToString(), (int)MessageId.M11330014, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.TiltPositionOfImage:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.TiltPositionOfImage.ToString(), (int)MessageId.M11330015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.MapRotationTiltPositionOfImage:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.MapRotationTiltPositionOfImage.ToString(), (int)MessageId.M11330016, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.ptzUrlWrite:
                        // From here on, the Write and Get properties come in eight pairs, with one
                        // case per member. A pair therefore takes two identifiers and gives two
                        // columns. Several of these names start in lower case, such as ptzUrlWrite
                        // and firstPanWrite, and ToString passes that casing into the column name
                        // unchanged.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.ptzUrlWrite.ToString(), (int)MessageId.M11331001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.ptzUrlGet:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.ptzUrlGet.ToString(), (int)MessageId.M11331002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.LoginUrlWrite:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.LoginUrlWrite.ToString(), (int)MessageId.M11331003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.LoginUrlGet:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.LoginUrlGet.ToString(), (int)MessageId.M11331004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.UserNameWrite:
                        // UserNameWrite and UserNameGet give the columns "UserNameWrite" and
                        // "UserNameGet". These names do not clash with the ColumnID member
                        // UserName, whose column comes from MakeUserNameColumn further down.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.UserNameWrite.ToString(), (int)MessageId.M11331005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.UserNameGet:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.UserNameGet.ToString(), (int)MessageId.M11331006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.PasswordWrite:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.PasswordWrite.ToString(), (int)MessageId.M11331007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.PasswordGet:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.PasswordGet.ToString(), (int)MessageId.M11331008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.firstPanWrite:
                        // The firstPan and firstTilt pairs use lower-case member names, so their
                        // columns are named "firstPanWrite", "firstPanGet", "firstTiltWrite" and
                        // "firstTiltGet" exactly.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.firstPanWrite.ToString(), (int)MessageId.M11331009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.firstPanGet:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.firstPanGet.ToString(), (int)MessageId.M11331010, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.firstTiltWrite:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.firstTiltWrite.ToString(), (int)MessageId.M11331011, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.firstTiltGet:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.firstTiltGet.ToString(), (int)MessageId.M11331017, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.CameraRotateWrite:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.CameraRotateWrite.ToString(), (int)MessageId.M11331012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.CameraRotateGet:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.CameraRotateGet.ToString(), (int)MessageId.M11331013, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.sourceImageWrite:
                        // sourceImageWrite and sourceImageGet are separate from SourceImageUrl
                        // above. The spelling differs in case, so their column names differ in
                        // case too.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.sourceImageWrite.ToString(), (int)MessageId.M11331014, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.sourceImageGet:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.sourceImageGet.ToString(), (int)MessageId.M11331015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.mapRotationSourceImageWrite:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.mapRotationSourceImageWrite.ToString(), (int)MessageId.M11331016, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapGrayBitSig:
                        // The nCamCap run, from nCamCapGrayBitSig to nCamCapAiSndIntByte, has
                        // seventeen cases. The nInfoSet run after it also has seventeen. Every one
                        // maps one property to one column with the true flag, and names such as
                        // nCamCapDiffMSec become the column names letter for letter.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapGrayBitSig.ToString(), (int)MessageId.M11332001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapGrayBitSub:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapGrayBitSub.ToString(), (int)MessageId.M11332002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapAstTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapAstTime.ToString(), (int)MessageId.M11332003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapMaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapMaxTime.ToString(), (int)MessageId.M11332004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapQueueNum:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapQueueNum.ToString(), (int)MessageId.M11332005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapRetryTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapRetryTime.ToString(), (int)MessageId.M11332006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapTgtCount:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapTgtCount.ToString(), (int)MessageId.M11332007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapDiffMSec:
                        // nCamCapDiffMSec and the later nInfoSetDiffMSec share a suffix but are
                        // different members with different names. They produce two columns, not
                        // one.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapDiffMSec.ToString(), (int)MessageId.M11332008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapJpegQlyGry:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapJpegQlyGry.ToString(), (int)MessageId.M11332009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapJpegQlyTgt:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapJpegQlyTgt.ToString(), (int)MessageId.M11332010, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapEffectWhPx:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapEffectWhPx.ToString(), (int)MessageId.M11332011, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapDispTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapDispTime.ToString(), (int)MessageId.M11332017, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapAiSndTm:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapAiSndTm.ToString(), (int)MessageId.M11332012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapAiSndQue:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapAiSndQue.ToString(), (int)MessageId.M11332013, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapAiSndRtTm:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapAiSndRtTm.ToString(), (int)MessageId.M11332014, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapAiSndOngMs:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapAiSndOngMs.ToString(), (int)MessageId.M11332015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nCamCapAiSndIntByte:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nCamCapAiSndIntByte.ToString(), (int)MessageId.M11332016, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetSig:
                        // The nInfoSet cases use caption ids from the M11333 group, just as the
                        // nCamCap cases use the M11332 group. The grouping lives only in the ids
                        // chosen here; the builder call is the same for both runs.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetSig.ToString(), (int)MessageId.M11333001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetSub:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetSub.ToString(), (int)MessageId.M11333002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetFailRetry:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetFailRetry.ToString(), (int)MessageId.M11333003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetMaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetMaxTime.ToString(), (int)MessageId.M11333004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetQueueNum:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetQueueNum.ToString(), (int)MessageId.M11333005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetRetryTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetRetryTime.ToString(), (int)MessageId.M11333006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetTgtCount:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetTgtCount.ToString(), (int)MessageId.M11333007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetDiffMSec:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetDiffMSec.ToString(), (int)MessageId.M11333008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetPutId:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetPutId.ToString(), (int)MessageId.M11333009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetHttpPutMs:
                        // nInfoSetHttpPutMs and nInfoSetVideoPostMs are plain setting columns
                        // here. Like the other members ending in Ms, they only get a name and a
                        // caption in this method.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetHttpPutMs.ToString(), (int)MessageId.M11333010, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetVideoPostMs:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetVideoPostMs.ToString(), (int)MessageId.M11333011, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetDispTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetDispTime.ToString(), (int)MessageId.M11333017, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetOverLapMs:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetOverLapMs.ToString(), (int)MessageId.M11333012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetSlidMs:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetSlidMs.ToString(), (int)MessageId.M11333013, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetReqIntMs:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetReqIntMs.ToString(), (int)MessageId.M11333014, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetDangerDispMs:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetDangerDispMs.ToString(), (int)MessageId.M11333015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.nInfoSetVsYouReqIntMs:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.nInfoSetVsYouReqIntMs.ToString(), (int)MessageId.M11333016, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardKey:
                        // The DeviceProperty members spelled AIPrivacyGuard here are separate from
                        // the Define.ColumnID members spelled AiPrivacyGuard further down, such as
                        // AiPrivacyGuardKey. The two spellings belong to different enums, hit
                        // different cases and call different builders: the generic setting builder
                        // here, and MakeAIPrivacyGuardKeyColumn and the like there.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardKey.ToString(), (int)MessageId.M11230001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardSerialNumber:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardSerialNumber.ToString(), (int)MessageId.M11230002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardVersion:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardVersion.ToString(), (int)MessageId.M11230003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardDeviceId:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardDeviceId.ToString(), (int)MessageId.M11230004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardInstalledId:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardInstalledId.ToString(), (int)MessageId.M11230005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl1:
                        // The sixteen AIPrivacyGuardUrl members each have a case of their own, so
                        // every URL slot is a column of its own, named AIPrivacyGuardUrl1 to
                        // AIPrivacyGuardUrl16. A grid shows only the slots whose identifiers
                        // appear in _colIDList.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl1.ToString(), (int)MessageId.M11230006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl2:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl2.ToString(), (int)MessageId.M11230007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl3:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl3.ToString(), (int)MessageId.M11230008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl4:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl4.ToString(), (int)MessageId.M11230009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl5:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl5.ToString(), (int)MessageId.M11230010, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl6:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl6.ToString(), (int)MessageId.M11230011, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl7:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl7.ToString(), (int)MessageId.M11230012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl8:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl8.ToString(), (int)MessageId.M11230012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl9:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl9.ToString(), (int)MessageId.M11230013, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl10:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl10.ToString(), (int)MessageId.M11230014, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl11:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl11.ToString(), (int)MessageId.M11230015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl12:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl12.ToString(), (int)MessageId.M11230016, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl13:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl13.ToString(), (int)MessageId.M11230017, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl14:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl14.ToString(), (int)MessageId.M11230018, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl15:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl15.ToString(), (int)MessageId.M11230019, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUrl16:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUrl16.ToString(), (int)MessageId.M11230020, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardUriType:
                        // AIPrivacyGuardUriType, MaskType and MaskImageURL take caption ids from
                        // the M11340 group. Each still becomes one column named after its member.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardUriType.ToString(), (int)MessageId.M11340002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardMaskType:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardMaskType.ToString(), (int)MessageId.M11340003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardMaskImageURL:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardMaskImageURL.ToString(), (int)MessageId.M11340004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardMaskColorPaletteLowByte:
                        // The mask colour palette is split into two properties, LowByte and
                        // HighByte, and each is a column of its own. This method does not combine
                        // them.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardMaskColorPaletteLowByte.ToString(), (int)MessageId.M11340005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardMaskColorPaletteHighByte:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardMaskColorPaletteHighByte.ToString(), (int)MessageId.M11340006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardLinkageAlarmOutput:
                        // The Linkage properties, from AlarmOutput to MaskImage, are six separate
                        // columns. Each is named after its DeviceProperty member, for example
                        // "AIPrivacyGuardLinkageMaskImage".
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardLinkageAlarmOutput.ToString(), (int)MessageId.M11340008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardLinkageWhiteLightFlashing:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardLinkageWhiteLightFlashing.ToString(), (int)MessageId.M11340009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardLinkageWhiteLightFlashPattern:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardLinkageWhiteLightFlashPattern.ToString(), (int)MessageId.M11340010, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardLinkageButtonOperationAlarm:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardLinkageButtonOperationAlarm.ToString(), (int)MessageId.M11340011, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardLinkageAiResultNotice:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardLinkageAiResultNotice.ToString(), (int)MessageId.M11340012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardLinkageMaskImage:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardLinkageMaskImage.ToString(), (int)MessageId.M11340013, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.AIPrivacyGuardState:
                        // AIPrivacyGuardState is a DeviceProperty column built by the generic
                        // builder. The ColumnID identifier AiPrivacyGuardInstallState further down
                        // is a different column with a builder of its own.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.AIPrivacyGuardState.ToString(), (int)MessageId.M11240001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.CameraUrl:
                        // CameraUrl is the second setting here to take its caption from the M131
                        // group, after ProxyAddr.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.CameraUrl.ToString(), (int)MessageId.M13100015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor0Status:
                        // Monitors 0, 1 and 2 each have Status, StartDateTime, EndDateTime,
                        // MaxTime and DetectUpload cases. The monitor number is part of the member
                        // name, so it is also part of the column name, for example
                        // "Monitor2MaxTime".
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor0Status.ToString(), (int)MessageId.M11250001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor0StartDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor0StartDateTime.ToString(), (int)MessageId.M11250002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor0EndDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor0EndDateTime.ToString(), (int)MessageId.M11250003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor0MaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor0MaxTime.ToString(), (int)MessageId.M11250004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor0DetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor0DetectUpload.ToString(), (int)MessageId.M11250005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor1Status:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor1Status.ToString(), (int)MessageId.M11250006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor1StartDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor1StartDateTime.ToString(), (int)MessageId.M11250007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor1EndDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor1EndDateTime.ToString(), (int)MessageId.M11250008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor1MaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor1MaxTime.ToString(), (int)MessageId.M11250009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor1DetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor1DetectUpload.ToString(), (int)MessageId.M11250010, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor2Status:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor2Status.ToString(), (int)MessageId.M11250011, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor2StartDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor2StartDateTime.ToString(), (int)MessageId.M11250012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor2EndDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor2EndDateTime.ToString(), (int)MessageId.M11250013, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor2MaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor2MaxTime.ToString(), (int)MessageId.M11250014, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor2DetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor2DetectUpload.ToString(), (int)MessageId.M11250015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor3Status:
                        // Monitor3 has its own set of cases with caption ids continuing the M11250
                        // group. Its columns are named Monitor3Status, Monitor3StartDateTime,
                        // Monitor3EndDateTime and Monitor3MaxTime.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor3Status.ToString(), (int)MessageId.M11250016, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor3StartDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor3StartDateTime.ToString(), (int)MessageId.M11250017, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor3EndDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor3EndDateTime.ToString(), (int)MessageId.M11250018, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor3MaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor3MaxTime.ToString(), (int)MessageId.M11250019, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4Detect:
                        // Monitor4 and Monitor5 each have a Detect case followed by four colour
                        // blocks, Red, Yellow, Blue and White, and every block has State, Start,
                        // End, Time and DetectUpload. That makes 21 cases per monitor. The caption
                        // ids run from M11260001 to M11260021 for Monitor4 and from M11260022 to
                        // M11260042 for Monitor5.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4Detect.ToString(), (int)MessageId.M11260001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4RedState:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4RedState.ToString(), (int)MessageId.M11260002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4RedStart:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4RedStart.ToString(), (int)MessageId.M11260003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4RedEnd:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4RedEnd.ToString(), (int)MessageId.M11260004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4RedTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4RedTime.ToString(), (int)MessageId.M11260005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4RedDetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4RedDetectUpload.ToString(), (int)MessageId.M11260006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4YellowState:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4YellowState.ToString(), (int)MessageId.M11260007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4YellowStart:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4YellowStart.ToString(), (int)MessageId.M11260008, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4YellowEnd:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4YellowEnd.ToString(), (int)MessageId.M11260009, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4YellowTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4YellowTime.ToString(), (int)MessageId.M11260010, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4YellowDetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4YellowDetectUpload.ToString(), (int)MessageId.M11260011, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4BlueState:
                        // Every colour block repeats the same five suffixes, so a block's five
                        // columns can only be told apart by the colour and suffix in their names,
                        // such as "Monitor4BlueStart".
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4BlueState.ToString(), (int)MessageId.M11260012, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4BlueStart:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4BlueStart.ToString(), (int)MessageId.M11260013, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4BlueEnd:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4BlueEnd.ToString(), (int)MessageId.M11260014, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4BlueTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4BlueTime.ToString(), (int)MessageId.M11260015, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4BlueDetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4BlueDetectUpload.ToString(), (int)MessageId.M11260016, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4WhiteState:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4WhiteState.ToString(), (int)MessageId.M11260017, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4WhiteStart:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4WhiteStart.ToString(), (int)MessageId.M11260018, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4WhiteEnd:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4WhiteEnd.ToString(), (int)MessageId.M11260019, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4WhiteTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4WhiteTime.ToString(), (int)MessageId.M11260020, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor4WhiteDetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor4WhiteDetectUpload.ToString(), (int)MessageId.M11260021, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5Detect:
                        // Monitor5Detect starts the second colour group. Its caption id,
                        // M11260022, follows straight on from Monitor4WhiteDetectUpload's
                        // M11260021.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5Detect.ToString(), (int)MessageId.M11260022, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5RedState:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5RedState.ToString(), (int)MessageId.M11260023, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5RedStart:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5RedStart.ToString(), (int)MessageId.M11260024, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5RedEnd:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5RedEnd.ToString(), (int)MessageId.M11260025, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5RedTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5RedTime.ToString(), (int)MessageId.M11260026, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5RedDetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5RedDetectUpload.ToString(), (int)MessageId.M11260027, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5YellowState:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5YellowState.ToString(), (int)MessageId.M11260028, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5YellowStart:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5YellowStart.ToString(), (int)MessageId.M11260029, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5YellowEnd:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5YellowEnd.ToString(), (int)MessageId.M11260030, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5YellowTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5YellowTime.ToString(), (int)MessageId.M11260031, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5YellowDetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5YellowDetectUpload.ToString(), (int)MessageId.M11260032, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5BlueState:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5BlueState.ToString(), (int)MessageId.M11260033, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5BlueStart:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5BlueStart.ToString(), (int)MessageId.M11260034, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5BlueEnd:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5BlueEnd.ToString(), (int)MessageId.M11260035, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5BlueTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5BlueTime.ToString(), (int)MessageId.M11260036, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5BlueDetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5BlueDetectUpload.ToString(), (int)MessageId.M11260037, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5WhiteState:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5WhiteState.ToString(), (int)MessageId.M11260038, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5WhiteStart:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5WhiteStart.ToString(), (int)MessageId.M11260039, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5WhiteEnd:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5WhiteEnd.ToString(), (int)MessageId.M11260040, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5WhiteTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5WhiteTime.ToString(), (int)MessageId.M11260041, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor5WhiteDetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor5WhiteDetectUpload.ToString(), (int)MessageId.M11260042, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6Status:
                        // Monitor6 has a different set of properties from the monitors before it,
                        // including MaxAge, MinAge and two output flags. Its caption ids continue
                        // the M11260 group from M11260043, straight after Monitor5's last id.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6Status.ToString(), (int)MessageId.M11260043, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6BlockedStreetPerson:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6BlockedStreetPerson.ToString(), (int)MessageId.M11260044, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6WatchedPerson:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6WatchedPerson.ToString(), (int)MessageId.M11260045, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6Watching:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6Watching.ToString(), (int)MessageId.M11260046, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6WatchOver:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6WatchOver.ToString(), (int)MessageId.M11260047, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6Interval:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6Interval.ToString(), (int)MessageId.M11260048, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6Duration:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6Duration.ToString(), (int)MessageId.M11260049, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6MaxAge:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6MaxAge.ToString(), (int)MessageId.M11260050, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6MinAge:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6MinAge.ToString(), (int)MessageId.M11260051, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6StartDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6StartDateTime.ToString(), (int)MessageId.M11260052, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6EndDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6EndDateTime.ToString(), (int)MessageId.M11260053, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6MaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6MaxTime.ToString(), (int)MessageId.M11260054, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6SexOutputFlag:
                        // Monitor6SexOutputFlag and Monitor6AgeOutputFlag are plain setting
                        // columns here. This method only names them and gives them captions.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6SexOutputFlag.ToString(), (int)MessageId.M11260055, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor6AgeOutputFlag:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor6AgeOutputFlag.ToString(), (int)MessageId.M11260056, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor7Status:
                        // Monitor7 adds a TableNumber column among its time settings. Like every
                        // setting column here, it goes through the generic builder with the true
                        // flag.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor7Status.ToString(), (int)MessageId.M11270001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor7StartDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor7StartDateTime.ToString(), (int)MessageId.M11270002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor7EndDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor7EndDateTime.ToString(), (int)MessageId.M11270004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor7MaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor7MaxTime.ToString(), (int)MessageId.M11270005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor7TableNumber:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor7TableNumber.ToString(), (int)MessageId.M11270006, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor7DetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor7DetectUpload.ToString(), (int)MessageId.M11270007, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor8Status:
                        // Monitor8 has the last DeviceProperty cases. Its SpeedThreshold column,
                        // like the rest, is only a named column with a caption id; any handling of
                        // the value itself happens outside this method.
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor8Status.ToString(), (int)MessageId.M11280001, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor8StartDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor8StartDateTime.ToString(), (int)MessageId.M11280002, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor8EndDateTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor8EndDateTime.ToString(), (int)MessageId.M11280003, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor8MaxTime:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor8MaxTime.ToString(), (int)MessageId.M11280004, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor8SpeedThreshold:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor8SpeedThreshold.ToString(), (int)MessageId.M11280005, true);
                        break;

                    case (int)DevSettingData.DeviceProperty.Monitor8DetectUpload:
                        tempDT = this.MakeColumn_DevData(DevSettingData.DeviceProperty.Monitor8DetectUpload.ToString(), (int)MessageId.M11280006, true);
                        break;


                    // From Index onward, every case calls a builder that takes no arguments, so
                    // these columns get their names and captions inside those builders, not here.
                    // The exceptions are CheckBoxNotify and CheckBoxThumbnail at the end, which
                    // pass a caption in and then set the name here.
                    case (int)Define.ColumnID.Index:
                        tempDT = this.MakeUniqIdColumn();
                        break;

                    // All of these identifiers get the same checkbox column. The builder takes no
                    // argument, so nothing in the column tells these identifiers apart.
                    case (int)Define.ColumnID.CheckBox:
                    case (int)Define.ColumnID.CheckBoxAllOn:
                    case (int)Define.ColumnID.CheckBoxFirm:
                    case (int)Define.ColumnID.CheckBoxMacIp:
                    case (int)Define.ColumnID.CheckBoxMatchApp:
                        // Listing two of these identifiers in one grid gives two checkbox columns
                        // built the same way. They can differ only in position and in any width
                        // colWidthDic gives each identifier.
                        tempDT = this.MakeCheckBoxColumn();
                        break;

                    case (int)Define.ColumnID.IPAddrEx:
                        // The Ex identifiers each call a builder separate from their plain
                        // counterpart: IPAddrEx here, and SubNetEx, SubNetPCPortEx, GatewayEx,
                        // HttpEx, HttpOnlyEx, UserNameEx, DnsEx and ConnectModeEx further down.
                        // Swapping an Ex identifier for the plain one in _colIDList changes which
                        // builder shapes the column.
                        tempDT = this.MakeIPaddrExColumn();
                        break;

                    case (int)Define.ColumnID.IPAddr:
                        tempDT = this.MakeIPaddrColumn();
                        break;

                    case (int)Define.ColumnID.MachineState:
                        // MachineState has its own builder, separate from State, DeviceState and
                        // FWState below. Each state identifier yields its own column.
                        tempDT = this.MakeMachineStateColumn();
                        break;

                    case (int)Define.ColumnID.ModelName:
                        tempDT = this.MakeModelNameColumn();
                        break;

                    case (int)Define.ColumnID.MacAddr:
                        // MacAddr and the later MacAddrHidden call different builders. Listing
                        // both forms gives two columns.
                        tempDT = this.MakeMacAddrColumn();
                        break;

                    case (int)Define.ColumnID.SubNet:
                        tempDT = this.MakeSubnetColumn();
                        break;

                    case (int)Define.ColumnID.SubNetEx:
                        tempDT = this.MakeSubnetExColumn();
                        break;

                    case (int)Define.ColumnID.Gateway:
                        tempDT = this.MakeGatewayColumn();
                        break;

                    case (int)Define.ColumnID.GatewayEx:
                        tempDT = this.MakeGatewayExColumn();
                        break;

                    case (int)Define.ColumnID.IPAddrPCPort:
                        // IPAddrPCPort, SubNetPCPort and SubNetPCPortEx each call a builder of
                        // their own, separate from IPAddr and SubNet.
                        tempDT = this.MakeIpAddressPcPortColumn();
                        break;

                    case (int)Define.ColumnID.SubNetPCPort:
                        tempDT = this.MakeSubnetPcPortColumn();
                        break;

                    case (int)Define.ColumnID.SubNetPCPortEx:
                        tempDT = this.MakeSubnetPcPortExColumn();
                        break;

                    case (int)Define.ColumnID.Http:
                        // HttpOnly maps to MakeHTTPCHColumn and HttpOnlyEx maps to
                        // MakeHTTPExCHColumn, so identifier names and builder names do not match
                        // letter for letter. To find a column's builder, read the case, not the
                        // name.
                        tempDT = this.MakeHTTPColumn();
                        break;

                    case (int)Define.ColumnID.HttpOnly:
                        tempDT = this.MakeHTTPCHColumn();
                        break;

                    case (int)Define.ColumnID.HttpEx:
                        tempDT = this.MakeHTTPExColumn();
                        break;

                    case (int)Define.ColumnID.HttpOnlyEx:
                        tempDT = this.MakeHTTPExCHColumn();
                        break;

                    case (int)Define.ColumnID.UserName:
                        tempDT = this.MakeUserNameColumn();
                        break;

                    case (int)Define.ColumnID.UserNameEx:
                        tempDT = this.MakeUserNameExColumn();
                        break;

                    case (int)Define.ColumnID.Password:
                        // Password and Password_Hidden call different builders. Which one a grid
                        // shows depends only on which identifier its _colIDList holds.
                        tempDT = this.MakePasswordColumn();
                        break;

                    case (int)Define.ColumnID.Password_Hidden:
                        tempDT = this.MakePasswordHiddenColumn();
                        break;

                    case (int)Define.ColumnID.SerialNo:
                        // SerialNo and the later SerialNoHidden are separate identifiers with
                        // separate builders.
                        tempDT = this.MakeSerialNoColumn();
                        break;

                    case (int)Define.ColumnID.Version:
                    // Version and ExtAppVersion produce identical columns.
                    case (int)Define.ColumnID.ExtAppVersion:
                        tempDT = this.MakeVersionColumn();
                        break;

                    case (int)Define.ColumnID.VersionBefore:
                        tempDT = this.MakeVersionBeforeColumn();
                        break;

                    case (int)Define.ColumnID.Dns:
                        // Dns and DnsEx call separate builders, following the same plain and Ex
                        // split as the network columns above.
                        tempDT = this.MakeDnsColumn();
                        break;

                    case (int)Define.ColumnID.DnsEx:
                        tempDT = this.MakeDnsExColumn();
                        break;

                    case (int)Define.ColumnID.ConnectMode:
                        // ConnectMode and ConnectModeEx call separate builders.
                        tempDT = this.MakeConnectModeColumn();
                        break;

                    case (int)Define.ColumnID.ConnectModeEx:
                        tempDT = this.MakeConnectModeExColumn();
                        break;

                    case (int)Define.ColumnID.State:
                        tempDT = this.MakeStateColumn();
                        break;

                    case (int)Define.ColumnID.DeviceState:
                        // DeviceState here and DeviceState_NoColName on the next case are distinct
                        // identifiers with distinct builders, and both are also separate from
                        // DeviceState_DevData at the top.
                        tempDT = this.MakeDeviceStateColumn();
                        break;

                    case (int)Define.ColumnID.DeviceState_NoColName:
                        tempDT = this.MakeDeviceStateNoColNameColumn();
                        break;

                    case (int)Define.ColumnID.FWState:
                        tempDT = this.MakeFWStateColumn();
                        break;

                    case (int)Define.ColumnID.Message:
                        // Message, Message_Red and Message_NoColName are three identifiers with
                        // three builders. A grid picks one form of the message column by listing
                        // the matching identifier.
                        tempDT = this.MakeMessageColumn();
                        break;

                    case (int)Define.ColumnID.Message_Red:
                        tempDT = this.MakeMessageRedColumn();
                        break;

                    case (int)Define.ColumnID.Message_NoColName:
                        tempDT = this.MakeMessageNoColNameColumn();
                        break;

                    case (int)Define.ColumnID.ModelNo:
                        // ModelNo and ModelName are different identifiers with different builders,
                        // so a grid can show either or both.
                        tempDT = this.MakeModelNoColumn();
                        break;

                    case (int)Define.ColumnID.DevType:
                        tempDT = this.MakeDevTypeColumn();
                        break;

                    case (int)Define.ColumnID.IntegrateModel:
                        tempDT = this.MakeIntegrateModelColumn();
                        break;

                    case (int)Define.ColumnID.HttpState:
                        tempDT = this.MakeHttpStateColumn();
                        break;

                    case (int)Define.ColumnID.State_Process:
                        // State_Process maps to MakeProcessColumn, not to a builder named after
                        // State. The State identifier above has its own builder.
                        tempDT = this.MakeProcessColumn();
                        break;

                    case (int)Define.ColumnID.CamTitle:
                        // CamTitle and the later CamTitleHidden call separate builders.
                        tempDT = this.MakeCamTitleColumn();
                        break;

                    case (int)Define.ColumnID.Quantity:
                        tempDT = this.MakeQuantityColumn();
                        break;

                    case (int)Define.ColumnID.CurrentVersion:
                        // CurrentVersion is reused for ExtAppCurVersion further down, while
                        // LatestEdition has a builder of its own.
                        tempDT = this.MakeCurrentVersionColumn();
                        break;

                    case (int)Define.ColumnID.LatestEdition:
                        tempDT = this.MakeLatestEditionColumn();
                        break;

                    case (int)Define.ColumnID.StartTime:
                        // StartTime and FinishTime are separate identifiers, each with its own
                        // builder.
                        tempDT = this.MakeStartTimeColumn();
                        break;

                    case (int)Define.ColumnID.FinishTime:
                        tempDT = this.MakeFinishTimeColumn();
                        break;

                    case (int)Define.ColumnID.ProgressBar:
                        tempDT = this.MakeProgressBarColumn();
                        break;

                    // ExtAppCurVersion reuses the CurrentVersion builder, so both give the same
                    // column.
                    case (int)Define.ColumnID.ExtAppCurVersion:
                        tempDT = this.MakeCurrentVersionColumn();
                        break;

                    case (int)Define.ColumnID.ExtAppName:
                        // ExtAppVersion and ExtAppCurVersion reuse other builders, so ExtAppName
                        // is the only ExtApp identifier here with a builder of its own.
                        tempDT = this.MakeExtAppNameColumn();
                        break;

                    case (int)Define.ColumnID.MacAddrHidden:
                        // MacAddrHidden, CamTitleHidden, SerialNoHidden, VersionHidden and
                        // HttpHidden each call a builder separate from MacAddr, CamTitle,
                        // SerialNo, Version and Http. Listing both forms of one field gives two
                        // columns.
                        tempDT = this.MakeMacAddrHiddenColumn();
                        break;

                    case (int)Define.ColumnID.CamTitleHidden:
                        tempDT = this.MakeCamTitleHiddenColumn();
                        break;

                    case (int)Define.ColumnID.SerialNoHidden:
                        tempDT = this.MakeSerialNoHiddenColumn();
                        break;

                    case (int)Define.ColumnID.VersionHidden:
                        tempDT = this.MakeVersionHiddenColumn();
                        break;

                    case (int)Define.ColumnID.HttpHidden:
                        tempDT = this.MakeHTTPHiddenColumn();
                        break;

                    case (int)Define.ColumnID.AiPrivacyGuardKey:
                        // The AiPrivacyGuard trio of Key, Ver and InstallId and the AiVMD trio
                        // each have dedicated builders. The install-state identifiers for the two
                        // come a few cases later and also have builders of their own.
                        tempDT = this.MakeAIPrivacyGuardKeyColumn();
                        break;

                    case (int)Define.ColumnID.AiPrivacyGuardVer:
                        tempDT = this.MakeAIPrivacyGuardVerColumn();
                        break;

                    case (int)Define.ColumnID.AiPrivacyGuardInstallId:
                        tempDT = this.MakeAIPrivacyGuardInstallIdColumn();
                        break;

                    case (int)Define.ColumnID.AiVMDKey:
                        tempDT = this.MakeAIVMDKeyColumn();
                        break;

                    case (int)Define.ColumnID.AiVMDVer:
                        tempDT = this.MakeAIVMDVerColumn();
                        break;

                    case (int)Define.ColumnID.AiVMDInstallId:
                        tempDT = this.MakeAIVMDInstallIdColumn();
                        break;

                    case (int)Define.ColumnID.MprId:
                        // The identifiers MprId, RomRemainSize and RamRemainSize carry no Hidden
                        // in their names, but the builders they call do. The case, not the
                        // spelling of the identifier, decides which builder runs.
                        tempDT = this.MakeMprIdHiddenColumn();
                        break;

                    case (int)Define.ColumnID.RomRemainSize:
                        tempDT = this.MakeROMRemainSizeHiddenColumn();
                        break;

                    case (int)Define.ColumnID.RamRemainSize:
                        tempDT = this.MakeRAMRemainSizeHiddenColumn();
                        break;

                    case (int)Define.ColumnID.AiVMDInstallState:
                        tempDT = this.MakeAiVMDInstallStateColumn();
                        break;

                    case (int)Define.ColumnID.AiPrivacyGuardInstallState:
                        tempDT = this.MakeAiPrivacyGuardInstallStateColumn();
                        break;

                    case (int)Define.ColumnID.NumberPlateImg:
                        // The run from NumberPlateImg to Advice gives each identifier a builder of
                        // its own, with one column per identifier. None of these builders takes an
                        // argument, so nothing in this method changes how they differ.
                        tempDT = this.MakeNumberPlateImgColumn();
                        break;

                    case (int)Define.ColumnID.RecognitionResult:
                        tempDT = this.MakeRecognitionResultColumn();
                        break;

                    case (int)Define.ColumnID.PlateType:
                        tempDT = this.MakePlateTypeColumn();
                        break;

                    case (int)Define.ColumnID.Reliability:
                        tempDT = this.MakeReliabilityColumn();
                        break;

                    case (int)Define.ColumnID.Time:
                        tempDT = this.MakeTimeColumn();
                        break;

                    case (int)Define.ColumnID.Area:
                        tempDT = this.MakeAreaColumn();
                        break;

                    case (int)Define.ColumnID.Division:
                        tempDT = this.MakeDivisionColumn();
                        break;

                    case (int)Define.ColumnID.PlatePositionLeftCenter:
                        // PlatePositionLeftCenter and PlatePositionRightCenter are two identifiers
                        // with two builders. Listing only one adds only that side's column.
                        tempDT = this.MakePlatePositionLeftCenterColumn();
                        break;

                    case (int)Define.ColumnID.PlatePositionRightCenter:
                        tempDT = this.MakePlatePositionRightCenterColumn();
                        break;

                    case (int)Define.ColumnID.LowBrightnessPixel:
                        // LowBrightnessPixel, HighBrightnessPixel and BrightnessDifference are
                        // three separate columns. This method computes nothing from them.
                        tempDT = this.MakeLowBrightnessPixelColumn();
                        break;

                    case (int)Define.ColumnID.HighBrightnessPixel:
                        tempDT = this.MakeHighBrightnessPixelColumn();
                        break;

                    case (int)Define.ColumnID.PlateWidth:
                        tempDT = this.MakePlateWidthColumn();
                        break;

                    case (int)Define.ColumnID.PPM:
                        tempDT = this.MakePPMColumn();
                        break;

                    case (int)Define.ColumnID.BrightnessDifference:
                        tempDT = this.MakeBrightnessDifferenceColumn();
                        break;

                    case (int)Define.ColumnID.VehicleID:
                        tempDT = this.MakeVehicleIDColumn();
                        break;

                    case (int)Define.ColumnID.Advice:
                        tempDT = this.MakeAdviceColumn();
                        break;

                    case (int)Define.ColumnID.IpAddr_AfterChange:
                        // The four _AfterChange identifiers, for IP address, subnet, gateway and
                        // HTTP, are separate from IPAddr, SubNet, Gateway and Http and call their
                        // own builders. Listing both forms of a field gives two columns.
                        tempDT = this.MakeIPaddrAfterChangeColumn();
                        break;
                    case (int)Define.ColumnID.SubNet_AfterChange:
                        tempDT = this.MakeSubnetAfterChangeColumn();
                        break;
                    case (int)Define.ColumnID.Gateway_AfterChange:
                        tempDT = this.MakeGatewayAfterChangeColumn();
                        break;
                    case (int)Define.ColumnID.Http_AfterChange:
                        tempDT = this.MakeHTTPAfterChangeColumn();
                        break;
                    case (int)Define.ColumnID.LandTransportBranch:
                        // LandTransportBranch, CarType, Type and SequenceNumber each map to a
                        // dedicated builder. Type is a ColumnID member like the others and is
                        // matched by its int value only.
                        tempDT = this.MakeLandTransportBranchColumn();
                        break;
                    case (int)Define.ColumnID.CarType:
                        tempDT = this.MakeCarTypeColumn();
                        break;
                    case (int)Define.ColumnID.Type:
                        tempDT = this.MakeTypeColumn();
                        break;
                    case (int)Define.ColumnID.SequenceNumber:
                        tempDT = this.MakeSequenceNumberColumn();
                        break;
                    case (int)Define.ColumnID.PlateTilt:
                        tempDT = this.MakePlateTiltColumn();
                        break;
                    case (int)Define.ColumnID.PositionArea:
                        tempDT = this.MakePositionAreaColumn();
                        break;
                    // The two CamStatusDisp identifiers each have their own builder and give two
                    // separate columns.
                    case (int)Define.ColumnID.CamStatusDispActiveTime:
                        tempDT = this.MakeCamStatusDispActiveTimeColumn();
                        break;
                    case (int)Define.ColumnID.CamStatusDispCertExpiratDate:
                        tempDT = this.MakeCamStatusDispCertExpiratDateColumn();
                        break;
                    case (int)Define.ColumnID.FileName:
                        // FileName is the last case that uses a builder with no arguments. The two
                        // cases after it take a caption string.
                        tempDT = this.MakeFileNameColumn();
                        break;

                    // These two checkbox columns get their caption from the wording table when the
                    // list is built. A change of wording afterwards shows only once this method
                    // runs again. The column name is then set to the identifier, overriding what
                    // the builder set.
                    case (int)Define.ColumnID.CheckBoxNotify:
                        // The caption is looked up here once, through
                        // SharedInstance.Wording.GetWord with the message id cast to int, and
                        // passed to the builder as a string. The DeviceProperty cases pass an id
                        // to their builder instead; this builder receives finished text.
                        tempDT = this.MakeCheckBoxColumnWithTitle(SharedInstance.Wording.GetWord((int)MessageId.M140000013));
                        // MakeCheckBoxColumnWithTitle builds both this column and the Thumbnail
                        // one. Apart from the caption, this name is what sets the two apart.
                        tempDT.ColumnName = Define.DataGridColumnName.NotifyAllow;
                        break;
                    case (int)Define.ColumnID.CheckBoxThumbnail:
                        // This uses the same builder as CheckBoxNotify with a different message
                        // id, so the two columns differ in caption and in the name set on the next
                        // line.
                        tempDT = this.MakeCheckBoxColumnWithTitle(SharedInstance.Wording.GetWord((int)MessageId.M137000006));
                        // If ThumbnailAllow and NotifyAllow held the same text, the two checkbox
                        // columns would carry the same name.
                        tempDT.ColumnName = Define.DataGridColumnName.ThumbnailAllow;
                        break;
                }
                // Widths from colWidthDic are applied only when a dictionary is passed. In that
                // case the dictionary decides every column's width, not just the ones it lists.
                if (colWidthDic != null)
                {
                    // ContainsKey is checked first because a Dictionary indexer throws
                    // KeyNotFoundException for a missing key. The key is the raw identifier, so a
                    // width entry must use the same int that _colIDList holds, such as
                    // (int)Define.ColumnID.IPAddr. An identifier listed twice gets the same width
                    // both times.
                    if (colWidthDic.ContainsKey(colNo))
                    {
                        // The stored double is copied onto the column as given. For example, with
                        // _colIDList holding IPAddr then MacAddr and the dictionary holding only
                        // IPAddr mapped to 120.0, IPAddr's column gets width 120.0 whatever its
                        // builder chose, and MacAddr's column takes the other branch.
                        tempDT.ColWidth = colWidthDic[colNo];
                    }
                    else
                    {
                        // A column missing from a supplied dictionary gets width 0, overwriting
                        // the builder's own width. When a dictionary is used, it must list every
                        // column whose builder width should be kept.
                        tempDT.ColWidth = 0;
                    }
                }
                // Each identifier adds exactly one entry, so an identifier that appears twice in
                // _colIDList yields two columns with the same name.
                colDataList.Add(tempDT);
            }
        }
    }
}

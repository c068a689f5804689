/*
 * Holds the fixed values the admin console shares across its screens: grid column keys and numeric
 * column IDs, screen-state item IDs, error and return codes, input length and range limits,
 * file-name part positions, database table names, file paths, and the CGI request paths and query
 * templates sent to devices. Nothing here runs logic; every member is a constant, an enum member
 * or a static field that other code reads. Enum members without an explicit value take the
 * previous value plus one, so in several enums a member's position is its value. Moving, inserting
 * or removing a member changes the numbers that code stores or compares. The string values are
 * used exactly as written, so their spelling, not the field name, is what counts.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.TORVEZA
{
    /// <summary>定数アプリ専用共通定義
    /// </summary>
    public class Define
    {
		/// <summary>デバイス数
		/// </summary>
		public const int DEVICEID_MAX = 2000;

        /// <summary>グループファイルアップロード
        /// </summary>
        public const string GROUPFILEUPLOAD = "GroupFileUpload";

        /// <summary>パスワードのマスク表示
        /// </summary>
        public const string PASSWORD_MASK_VIEW = "●●●●●";

        /// <summary>外部ソフトインストールボタン
        /// </summary>
        public enum ExtAppInstallKind
        {
            /// <summary>
            /// Implicit values are 0, 1 and 2 in this order. The two Enable members differ only in
            /// whether the button installs or uninstalls. CheckOffDisable is the only state that
            /// leaves the button inactive, and since it is 0, a default-initialised value of this
            /// type lands on it.
            /// </summary>
            CheckOffDisable,    // チェック無し ボタン非活性
            CheckOnEnable,      // チェック有り ボタン活性(インストール)
            CheckOffEnable,     // チェック無し ボタン活性(アンインストール)
        }

        /// <summary>外部ソフトインストール状態
        /// </summary>
        public enum ExtSoftInstallState
        {
            /// <summary>
            /// Disable is 0 and Enable is 1, so a field of this type that was never assigned reads
            /// as Disable.
            /// </summary>
            Disable,    // インストールなし
            Enable,     // インストールあり
        }

        /// <summary>DataGridCol名
        /// </summary>
        public struct DataGridColumnName
        {
            /// <summary>
            /// Each field holds the key string for one grid column, and the key is what gets used,
            /// not the field name. RegState holds "RegistState", Check holds lowercase "check" and
            /// Http holds "HTTP". These are static fields rather than constants, so they are read
            /// when used and cannot appear in switch case labels or attribute arguments.
            /// </summary>
            public static string None = string.Empty;
            public static string Index = "Index";
            public static string RegState = "RegistState";
            public static string IPAddrInt = "IPAddrInt";
            public static string Check = "check";

            /// <summary>
            /// The PcPort and Int variants are separate keys beside the plain IPAddr and SubNet
            /// ones. Each variant names its own column and is not a format of the plain key.
            /// </summary>
            public static string IPAddr = "IPAddr";
            public static string IPAddrPcPort = "IPAddrPcPort";
            public static string IPAddrPcPortInt = "IPAddrPcPortInt";
            public static string MachineState = "MachineState";
            public static string ModelName = "ModelName";
            public static string CamTitle = "CamTitle";
            public static string MacAddr = "MacAddr";
            public static string SubNet = "SubNet";
            public static string SubNetPcPort = "SubNetPcPort";
            public static string Gateway = "Gateway";
            public static string Http = "HTTP";
            public static string SerialNo = "SerialNo";
            public static string Version = "Version";
            public static string VersionBefore = "VersionBefore";
            public static string Version_Icon = "Version_Icon";
            public static string UserName = "UserName";
            public static string Password = "Password";
            public static string PasswordHidden = "PasswordHidden";
            public static string Message = "Message";
            public static string ModelNo = "ModelNo";
            public static string DevType = "DevType";
            public static string IntegrateModel = "IntegrateModel";
            public static string IpAddrInfo = "IpAddrInfo";
            public static string HttpState = "HttpState";
            public static string State = "State";
            public static string DeviceState = "DeviceState";
            public static string FWState = "FWState";
            public static string ConnectMode = "ConnectMode";
            public static string DNS = "DNS";
            public static string ChangeIP = "ChangeIP";
            /// <summary>
            /// From here to Process the short field names hold longer key strings: MngAdmUsr holds
            /// "ManageAdminUser", DevRep holds "DeviceReport" and Process holds "ProcessComplete".
            /// A lookup by text must use the value exactly as spelled, including SetCamSub's value.
            /// </summary>
            public static string MngAdmUsr = "ManageAdminUser";
            public static string DevRep = "DeviceReport";
            public static string SetCam = "SettingCamera";
            public static string SetCamSub = "SettingCammeraSubWindow";
            public static string SetRec = "SettingRecorder";
            public static string SendCgi = "SendCGI";
            public static string MngCert = "ManageCertificate";
            public static string DLSet = "DownloadSettingLog";
            public static string ULSet = "UploadSetting";
            public static string VerUpSoft = "VersionUpSoftware";
            public static string InitReset = "SettingInitialRestart";
            public static string Process = "ProcessComplete";
            public static string MenuIcon = "MenuIcon";
            public static string MenuName = "MenuName";
            public static string ToggleButton = "ToggleButton";
            public static string Quantity = "Quantity";
            public static string CurrentVersion = "CurrentVersion";
            public static string SelectionFirmVersion = "SelectionFirmVersion";
            public static string LatestEdition = "LatestEdition";
            public static string StartTime = "StartTime";
            public static string FinishTime = "FinishTime";
            public static string ProgressBar = "ProgressBar";
            public static string FileName = "FileName";
            public static string ExtAppName = "ExtAppName";
            /// <summary>
            /// The Hidden keys are distinct from their visible counterparts MacAddr, Version,
            /// CamTitle and SerialNo, so a grid can carry both columns under different names.
            /// </summary>
            public static string MacAddrHidden = "MacAddrHidden";
            public static string VersionHidden = "VersionHidden";
            public static string CamTitleHidden = "CamTitleHidden";
            public static string SerialNoHidden = "SerialNoHidden";
            public static string MprId = "MprId";
            /// <summary>
            /// For each AI add-on there is a key column, a version column, an install ID column and
            /// an install state column. These correspond to the AiPrivacyGuard and AiVMD members of
            /// ColumnID, 464 to 474.
            /// </summary>
            public static string AiPrivacyGuardKey = "AiPrivacyGuardKey";
            public static string AiPrivacyGuardVer = "AiPrivacyGuardVer";
            public static string AiVMDKey = "AiVMDKey";
            public static string AiVMDVer = "AiVMDVer";
            public static string RomRemainSize = "RomRemainSize";
            public static string RamRemainSize = "RamRemainSize";
            public static string AiVMDInstallId = "AiVMDInstallId";
            public static string AiPrivacyGuardId = "AiPrivacyGuardId";
            public static string AiVMDInstallState = "AiVMDInstallState";
            public static string AiPrivacyGuardInstallState = "AiPrivacyGuardInstallState";
            /// <summary>
            /// The keys from NumberPlateImg onward name the plate recognition result columns.
            /// ColumnID has members of the same names numbered 475 to 490.
            /// </summary>
            public static string NumberPlateImg = "NumberPlateImg";
            public static string RecognitionResult = "RecognitionResult";
            public static string PlateType = "PlateType";
            public static string Reliability = "Reliability";
            public static string Time = "Time";
            public static string Area = "Area";
            public static string Division = "Division";
            public static string PlatePositionLeftCenter = "PlatePositionLeftCenter";
            public static string PlatePositionRightCenter = "PlatePositionRightCenter";
            public static string LowBrightnessPixel = "LowBrightnessPixel";
            public static string HighBrightnessPixel = "HighBrightnessPixel";
            public static string PlateWidth = "PlateWidth";
            public static string PPM = "PPM";
            public static string BrightnessDifference = "BrightnessDifference";
            public static string VehicleID = "VehicleID";
            public static string Advice = "Advice";
            /// <summary>
            /// The AfterChange keys name the columns that hold the new network values next to the
            /// current IPAddr, SubNet, Gateway and Http ones.
            /// </summary>
            public static string IPAddrAfterChange = "IPAddrAfterChange";
            public static string SubNetAfterChange = "SubNetAfterChange";
            public static string GatewayAfterChange = "GatewayAfterChange";
            public static string HttpAfterChange = "HttpAfterChange";
            public static string CamStatusDispActiveTime = "CamStatusDispActiveTime";
            public static string CamStatusDispCertExpiratDate = "CamStatusDispCertExpiratDate";
            public static string LandTransportBranch = "LandTransportBranch";
            public static string CarType = "CarType";
            public static string Type = "Type";
            public static string SequenceNumber = "SequenceNumber";
            public static string PlateTilt = "PlateTilt";
            public static string PositionArea = "PositionArea";
            public static string TimeDifferenceEachArea = "TimeDifferenceEachArea";
            /// <summary>
            /// These last two keys have checkbox IDs in ColumnID, CheckBoxNotify 407 and
            /// CheckBoxThumbnail 408, rather than members of the same name.
            /// </summary>
            public static string NotifyAllow = "NotifyAllow";
            public static string ThumbnailAllow = "ThumbnailAllow";
        }

        /// <summary>
        /// ドキュメント出力結果, エラー出力コード
        /// </summary>
        public enum ErrCode : int
        {
            /// <summary>
            /// Every value is set explicitly, so a code keeps its number even if members are
            /// reordered. OK is 0 and every failure is positive, so testing for nonzero separates
            /// any failure from success.
            /// </summary>
            OK = 0,
            /// <summary>
            /// The IPRange_ codes cover a typed address range: too many addresses, or bad input.
            /// The MacIpAssign_ codes cover a MAC-to-IP assignment file, from a bad format or a
            /// failed open, through an illegal value, to no matching device.
            /// </summary>
            IPRange_IPCntOver = 1,
            IPRange_InputErr = 2,
            MacIpAssign_FileFormatErr = 3,
            MacIpAssign_FileOpenErr = 4,
            MacIpAssign_IllegalValue = 5,
            MacIpAssign_NoTargetDevice = 6
        }

        /// <summary>[FileID]有りにダウンロード系ボタン表示制御
        /// </summary>
        public enum ErrHandlingID
        {
            /// <summary>
            /// Values are implicit, and the 00 to 08 in the comments are those values. Adding a
            /// member anywhere but the end renumbers every member after it and puts the comments
            /// out of step.
            /// </summary>
            NoErr,                        // 00:デフォルト
            IpDoubleRegist,               // 01:IP重複＋登録済み
            ModelUnsettled,               // 02:機種未確定
            Unauthorized,                 // 03:認証要求
            DevNotRegistAdmin,            // 04:管理者以外のユーザで登録
            CamDiffItem,                  // 05:カメラ別項目
            CertValidError,               // 06:証明書検証異常
            CertValidTimeError,           // 07:証明書検証時刻異常
            FailedConnect,                // 08:接続失敗
        }

        /// <summary>エラーコードID
        /// </summary>
        public struct ErrorCodeIds
        {
            /// <summary>
            /// The nine-digit identifiers are kept as strings, not numbers, so they are compared as
            /// text exactly as written.
            /// </summary>
            public const string ServiceIdCreateErrorNetwork = "139000014";
            public const string ServiceIdCreateErrorRegist = "139000015";
            public const string CertificateNameError = "139000026";
            public const string CertificateExpired = "139000027";
            public const string CertificateOtherError = "139000028";
        }

        /// <summary>再施工種別
        /// </summary>
        public enum ReworkID
        {
            /// <summary>
            /// Detect is pinned to 0 and the rest count up, so AutoIP is 1, FirmVerup is 4 and
            /// ConfirmInit is 7. Max is 8, the number of real kinds, which is the size an array
            /// needs to hold one entry per kind.
            /// </summary>
            Detect = 0,
            AutoIP,
            IPSetting,
            AuthConfig,
            FirmVerup,
            SettingInit,
            IPInit,
            ConfirmInit,
            Max
        }

        /// <summary>ソート種別
        /// </summary>
        public enum SortType
        {
            /// <summary>
            /// Ascending is 0, so default(SortType) and any unassigned field of this type mean
            /// ascending.
            /// </summary>
            Ascending = 0,
            Descending
        }

        /// <summary>
        /// .NET UP番号区分 - アプリ定義
        /// </summary>
        public static int UPCategory_ExtApp = 10000;

        /// <summary>
        /// DataGridのカラム名IDを定義します。
        /// </summary>
        public enum ColumnID
        {
            /// <summary>
            /// Column IDs are numbered explicitly from 403 to 510 with no gaps, so a new member
            /// needs an unused number of its own. Many columns have an Ex, Hidden, NoColName, Red
            /// or AfterChange variant with a separate ID.
            /// </summary>
            Index = 403,
            CheckBox = 404,
            CheckBoxAllOn = 405,
            CheckBoxFirm = 406,
            CheckBoxNotify = 407,
            CheckBoxThumbnail = 408,
            IPAddrEx = 409,
            IPAddr = 410,
            MachineState = 411,
            ModelName = 412,
            MacAddr = 413,
            SubNetEx = 414,
            SubNet = 415,
            GatewayEx = 416,
            Gateway = 417,
            IPAddrPCPort = 418,
            SubNetPCPort = 419,
            SubNetPCPortEx = 420,
            HttpEx = 421,
            HttpOnlyEx = 422,
            Http = 423,
            HttpOnly = 424,
            UserName = 425,
            UserNameEx = 426,
            Password = 427,
            Password_Hidden = 428,
            SerialNo = 429,
            Version = 430,
            VersionBefore = 431,
            Dns = 432,
            DnsEx = 433,
            ConnectMode = 434,
            ConnectModeEx = 435,
            State = 436,
            DeviceState = 437,
            /// <summary>
            /// DeviceState has three IDs: the plain one, this NoColName one at 438, and
            /// DeviceState_DevData at 508. Message likewise has 439, 440 and 441, so a caller picks
            /// the variant by ID, not by name.
            /// </summary>
            DeviceState_NoColName = 438,
            Message = 439,
            Message_Red = 440,
            Message_NoColName = 441,
            ModelNo = 442,
            DevType = 443,
            IntegrateModel = 444,
            HttpState = 445,
            FWState = 446,
            State_Process = 447,
            CamTitle = 448,
            CamTitleHidden = 449,
            Quantity = 450,
            CurrentVersion = 451,
            LatestEdition = 452,
            StartTime = 453,
            FinishTime = 454,
            ProgressBar = 455,
            ExtAppCurVersion = 456,
            ExtAppVersion = 457,
            ExtAppName = 458,
            FileName = 459,
            MacAddrHidden = 460,
            SerialNoHidden = 461,
            VersionHidden = 462,
            HttpHidden = 463,
            AiPrivacyGuardKey = 464,
            AiPrivacyGuardVer = 465,
            AiPrivacyGuardInstallId = 466,
            AiVMDKey = 467,
            AiVMDVer = 468,
            AiVMDInstallId = 469,
            MprId = 470,
            RomRemainSize = 471,
            RamRemainSize = 472,
            AiVMDInstallState = 473,
            AiPrivacyGuardInstallState = 474,
            NumberPlateImg = 475,
            RecognitionResult = 476,
            PlateType = 477,
            Reliability = 478,
            Time = 479,
            Area = 480,
            Division = 481,
            PlatePositionLeftCenter = 482,
            PlatePositionRightCenter = 483,
            LowBrightnessPixel = 484,
            HighBrightnessPixel = 485,
            PlateWidth = 486,
            PPM = 487,
            BrightnessDifference = 488,
            VehicleID = 489,
            Advice = 490,
            /// <summary>
            /// CheckBoxMacIp is numbered 491, after the plate columns. The checkbox IDs are not
            /// contiguous: 404 to 408 sit at the start, and 491 and 504 come later.
            /// </summary>
            CheckBoxMacIp = 491,
            IpAddr_AfterChange = 492,
            SubNet_AfterChange = 493,
            Gateway_AfterChange = 494,
            Http_AfterChange = 495,
            CamStatusDispActiveTime = 496,
            CamStatusDispCertExpiratDate = 497,
            LandTransportBranch = 498,
            CarType = 499,
            Type = 500,
            SequenceNumber = 501,
            PlateTilt = 502,
            PositionArea = 503,
            CheckBoxMatchApp = 504,
            /// <summary>
            /// UniqID through DeviceNo, 505 to 510, have no key of the same name in
            /// DataGridColumnName.
            /// </summary>
            UniqID = 505,
            ChkColumn = 506,
            IPaddress = 507,
            DeviceState_DevData = 508,
            DeviceName = 509,
            DeviceNo = 510
        }

        /// <summary>デバイス情報区分 - アプリ定義
        /// </summary>
        public enum DebListTabID
        {
            /// <summary>
            /// Implicit values 0 to 2 match the numbers in the comments. All is 0 and is therefore
            /// also the default tab.
            /// </summary>
            All,            // 00:contents
            Error,          // 01:異常
            ExtSoft         // 02:拡張ソフト
        }

        /// <summary>アプリ定義 サムネイルカメラ台数
        /// </summary>
        public static int ThumbnailCtrlCnt = 20;

        /// <summary>アプリ定義 FileID機能ID
        /// </summary>
        public enum FuncId
        {
            /// <summary>
            /// Dummy is 0, so an unset value reads as Dummy. The real IDs are explicit and not
            /// consecutive: there is a gap between 273 and 276 and between 277 and 281. A new
            /// function must be given its number, not appended.
            /// </summary>
            Dummy = 0,
            AIVMD = 272,           // AI動体検知
            AIPrivacyGuard = 273,  // AIプライバシーガード
            AINumberCatch = 276,   // AIナンバーキャッチ 
            AIMaskNotWorn = 277,   // AIマスク未着用検知
            AIOccupancy = 281      // AI人数カウント
        }

        /// <summary>AIVMDファイル情報
        /// </summary>
        public enum eFileCategory
        {
            /// <summary>
            /// V010 is 0 and V011 is 1; the values follow member order, not the digits in the
            /// names.
            /// </summary>
            V010,  // AI動体検知（外部ソフト)
            V011   // AI動体検知（関連ファイルダウンロード)
        }

        /// <summary>AIVMDファイル名パーツ番号
        /// </summary>
        public enum eAIVMDFileNameParts
        {
            /// <summary>
            /// These are zero-based part positions: FileCategory 0, FuncID 1, ExtVersion 2.
            /// ModelName 3 and IPAddr 4 are pinned to the same numbers implicit counting would
            /// give. FirmVer is 5, and Max is 6, which equals the number of parts.
            /// </summary>
            FileCategory = 0,
            FuncID,
            ExtVersion,
            ModelName = 3,
            IPAddr = 4,
            FirmVer,
            Max
        }

        /// <summary>ファイル名パーツ番号
        /// </summary>
        public enum eFileNameParts
        {
            /// <summary>
            /// This layout has fewer parts: ModelName 0, IPAddr 1, FirmVer 2, FaceFile 3, and Max 4
            /// as the count. The AIVMD layout above puts three parts first, which moves ModelName
            /// from 0 to 3 and IPAddr from 1 to 4.
            /// </summary>
            ModelName = 0,
            IPAddr = 1,
            FirmVer,
            FaceFile,
            Max
        }

        /// <summary>外部ソフトパラメーター
        /// </summary>
        public struct ExtKinds
        {
            /// <summary>
            /// The field names end in W but the values do not, and the values are lowercase. Any
            /// text comparison must use the value, not the field name.
            /// </summary>
            public static string XAE200W = "xae200";
            public static string XAE201W = "xae201";
            public static string XAE202W = "xae202";
            public static string XAE203W = "xae203";
            public static string XAE207W = "xae207";
        }

        /// <summary>拡張名称接頭辞
        /// </summary>
        public const string EXT_COL_PREFIXN  = "EXT";
        /// <summary>
        /// These sit beside EXT_COL_PREFIXN as the App, Version and RegKey name parts for extension
        /// software columns. Each is a plain word without a separator.
        /// </summary>
        public const string EXT_COL_APP      = "App";
        public const string EXT_COL_VERSION  = "Version";
        public const string EXT_COL_REGKEY   = "RegKey";

        /// <summary>拡張ソフトダミー登録ID
        /// </summary>
        public const string EXT_INSTID_DUMMY = "11111111";   // 拡張ソフトの機能ONの間だけ仮で整数値8桁67108864以下の数値。

        /// <summary>初期Http PortNo
        /// </summary>
        public const int Http_PortNo = 80;

        /// <summary>初期Https 状態
        /// </summary>
        public const bool Https_State = false;

		/// <summary>
		/// 通信仕様：ポート種別定義
		/// </summary>
		public enum PortType
		{
			/// <summary>
			/// TCP is 0 and UDP is 1, so a default-initialised port type is TCP.
			/// </summary>
			TCP = 0,
			UDP,
		}

		/// <summary>カメラリスト
		/// </summary>

        /* カメラリスト */
        public const string CAMERALIST_FILE_NAME = "DeviceConfig_{0}.csv";
		/// <summary>
		/// CAMERALIST_FILE_NAME above is a composite format string: formatting it with 3 gives
		/// DeviceConfig_3.csv. The file type, file version and language key here are all strings,
		/// so the version is the text "1", not a number.
		/// </summary>
		public const string CAMERALIST_FILETYPE = "CameraConfig2";
        public const string CAMERALIST_FILEVER  = "1";
        public const string CAMERALIST_LANGUAGE = "Language";

        /// <summary>登録するIPアドレスの正規表現
        /// </summary>
        public const string IPADRR_REGULAR_EXPRESSION = "\t[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\t";
        /// <summary>数字とドット
        /// </summary>
        public const string NUMBER_DOT                = "\t[0-9\\.]\t";

        /// <summary>入力禁止文字 通知先IP
        /// </summary>
        public const string ValidStringsDeviceAccessNoticeAddr = "._-";

        /// <summary>入力禁止文字 NTPサーバアドレス
        /// </summary>
        public const string ValidStringsDeviceAccessNTPServerAddress = ":._-";

        /// <summary>画像へのフォーカス移動単位(単位:秒)について
        /// </summary>
        public enum IntervalSec
        {
            /// <summary>
            /// Each value equals its number of seconds, so casting Sec30 to int gives 30 directly.
            /// Only these six intervals are defined, and casting any other number yields a value
            /// with no named member.
            /// </summary>
            Sec1    =  1,
            Sec3    =  3,
            Sec5    =  5,
            Sec10   = 10,
            Sec30   = 30,
            Sec60   = 60
        }

        /// <summary>画面表示系 thumbnail管理各ID 
        /// </summary>
        public enum ItemID
        {
            /// <summary>
            /// Dummy is 0. STARTID pins 10000 and every later member counts up by one, so
            /// DevSettingData is 10001 and CommandBar_FilterItem is 10003. Inserting or removing a
            /// member shifts the value of everything after it, which matters wherever these numbers
            /// are stored or compared.
            /// </summary>
            Dummy = 0,

            STARTID = 10000,
            DevSettingData,                     // Sub001
            ObjItemWordCtrl,                    // Sub003
            CommandBar_FilterItem,              // SubCmBr
            CommandBar_FilterID,
            CommandBar_DetectBtn,
            CommandBar_UpdateBtn,
            CommandBar_Detect,
            CommandBar_IPRange,
            CommandBar_UpdateCamData,
            CommandBar_UpdateJpeg,
            CommandBar_VisibleForEvaluat,
            Login_User,                         // Sub007
            Login_Password,
            Login_CheckVer,
            Login_SendAnonData,
            First_MenuIDList,                   // Init001
            First_ModeSelect,
            First_SelectNICNo,
            First_SelectNICMacAddr,
            First_DispWirelessNIC,
            First_NextBtnVisible,
            First_Detect,
            First_NoDispFirstView,
            Navigation_MenuIDList,                 // Main001
            Navigation_FlyoutMessage,
            Navigation_DataTable,
			/// <summary>
			/// The option screen members continue the same count. Codes in the comments such as
			/// opt001 or Dev000 only label screens and do not affect values.
			/// </summary>
			OptionView_ViewModelList,              // opt000：オプション画面タブ
			OptionGeneral_LangValue,               // opt001：オプション画面全般
			OptionGeneral_BrowserValue,
			OptionGeneral_FontSizeValue,
			OptionGeneral_ColorValue,
			OptionTrans_ProcessMax,                // opt002：オプション画面通信基本
			OptionTrans_ProcessNum,
			OptionTrans_DetectTime,
			OptionTrans_PingCheck,
			OptionTrans_Wireless,
			OptionTrans_NetAdapter,
			OptionTrans_SelectIpAddr,
			OptionTrans_NetMacAddr,
			OptionTrans_FarmVerUp,
			OptionSavePath_SaveInfoPath,            // opt003：オプション画面保存先
			OptionSecure_Visibil,                   // opt004：オプション画面HTTPS
			OptionSecure_CertValid,
			OptionSecure_CertValidTime,
            /// <summary>
            /// The NumberCatch options come in pairs: a value member followed by its Display
            /// member. Each Display ID is its value member's ID plus one only while the two stay
            /// adjacent.
            /// </summary>
            OptionNumberCatch_PixelPositiveRateBest,                                // opt005：オプション画面ナンバーキャッチ
            OptionNumberCatch_PixelPositiveRateBestDisplay,                         // opt005-001：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PixelPositiveRateBetter,
            OptionNumberCatch_PixelPositiveRateBetterDisplay,                       // opt005-002：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlateTiltLimit,
            OptionNumberCatch_PlateTiltLimitDisplay,                                // opt005-003：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlateTiltLimitBest,
            OptionNumberCatch_PlateTiltLimitBestDisplay,                            // opt005-004：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlateTiltLimitBetter,
            OptionNumberCatch_PlateTiltLimitBetterDisplay,                          // opt005-005：度合い「将来拡張用」メッセージ
            OptionNumberCatch_BrightnessDifferenceRatioBest,
            OptionNumberCatch_BrightnessDifferenceRatioBestDisplay,                 // opt005-006：度合い「将来拡張用」メッセージ
            OptionNumberCatch_BrightnessDifferenceRatioBetter,
            OptionNumberCatch_BrightnessDifferenceRatioBetterDisplay,               // opt005-007：度合い「将来拡張用」メッセージ
            OptionNumberCatch_DetectionAreaRateBest,
            OptionNumberCatch_DetectionAreaRateBestDisplay,                         // opt005-008：度合い「将来拡張用」メッセージ
            OptionNumberCatch_DetectionAreaRateBetter,
            OptionNumberCatch_DetectionAreaRateBetterDisplay,                       // opt005-009：度合い「将来拡張用」メッセージ
            OptionNumberCatch_NumberOfRecognitionResultsBest,
            OptionNumberCatch_NumberOfRecognitionResultsBestDisplay,                // opt005-010：度合い「将来拡張用」メッセージ
            OptionNumberCatch_NumberOfRecognitionResultsBetter,
            OptionNumberCatch_NumberOfRecognitionResultsBetterDisplay,              // opt005-011：度合い「将来拡張用」メッセージ
            OptionNumberCatch_RecognitionResultAgreementRateBest,
            OptionNumberCatch_RecognitionResultAgreementRateBestDisplay,            // opt005-012：度合い「将来拡張用」メッセージ
            OptionNumberCatch_RecognitionResultAgreementRateBetter,
            OptionNumberCatch_RecognitionResultAgreementRateBetterDisplay,          // opt005-013：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlateWidthJudgmentConditions,
            OptionNumberCatch_PlateWidthJudgmentConditionsDisplay,                  // opt005-014：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlateTiltJudgmentConditions,
            OptionNumberCatch_PlateTiltJudgmentConditionsDisplay,                   // opt005-015：度合い「将来拡張用」メッセージ
            OptionNumberCatch_LuminanceDifferenceJudgmentCondition,
            OptionNumberCatch_LuminanceDifferenceJudgmentConditionDisplay,          // opt005-016：度合い「将来拡張用」メッセージ
            OptionNumberCatch_DetectionAreaRate,
            OptionNumberCatch_DetectionAreaRateDisplay,                             // opt005-017：度合い「将来拡張用」メッセージ
            OptionNumberCatch_LineTheTedianOfTheDetectionAreaStates,
            OptionNumberCatch_LineTheTedianOfTheDetectionAreaStatesDisplay,         // opt005-018：度合い「将来拡張用」メッセージ
            OptionNumberCatch_DataDeDetectedDisplayedStates,
            OptionNumberCatch_DataDeDetectedDisplayedStatesDisplay,                 // opt005-019：度合い「将来拡張用」メッセージ
            OptionNumberCatch_SavedProjectName,
            OptionNumberCatch_SavedProjectNameDisplay,                              // opt005-020：度合い「将来拡張用」メッセージ
            OptionNumberCatch_MaximumNumberatchDetectionTime,
            OptionNumberCatch_MaximumNumberatchDetectionTimeDisplay,                // opt005-021：度合い「将来拡張用」メッセージ
            OptionNumberCatch_DataLossRate,
            OptionNumberCatch_DataLossRateDisplay,                                  // opt005-022：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewColorAccomplishR,
            OptionNumberCatch_PlatePositionViewColorAccomplishRDisplay,             // opt005-023：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewColorAccomplishG,
            OptionNumberCatch_PlatePositionViewColorAccomplishGDisplay,             // opt005-24：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewColorAccomplishB,
            OptionNumberCatch_PlatePositionViewColorAccomplishBDisplay,             // opt005-025：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewColorUnaccomplishR,
            OptionNumberCatch_PlatePositionViewColorUnaccomplishRDisplay,           // opt005-026：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewColorUnaccomplishG,
            OptionNumberCatch_PlatePositionViewColorUnaccomplishGDisplay,           // opt005-027：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewColorUnaccomplishB,
            OptionNumberCatch_PlatePositionViewColorUnaccomplishBDisplay,           // opt005-028：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewBackgroundR,
            OptionNumberCatch_PlatePositionViewBackgroundRDisplay,                  // opt005-029：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewBackgroundG,
            OptionNumberCatch_PlatePositionViewBackgroundGDisplay,                  // opt005-030：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewBackgroundB,
            OptionNumberCatch_PlatePositionViewBackgroundBDisplay,                  // opt005-031：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewLineThickness,
            OptionNumberCatch_PlatePositionViewLineThicknessDisplay,                // opt005-032：度合い「将来拡張用」メッセージ
            OptionNumberCatch_PlatePositionViewTransmittance,
            OptionNumberCatch_PlatePositionViewTransmittanceDisplay,                // opt005-033：度合い「将来拡張用」メッセージ
            OptionVersionInfo_LatestVer,           // opt006：オプション画面最新ソフトの確認
            OptionVersionInfo_LatestGetUrl,
            /// <summary>
            /// The device list, thumbnail, preview, download and upload members that follow keep
            /// counting from the last option member without a pinned start. Their numbers depend on
            /// how many option members come before them.
            /// </summary>
            DeviceListView_ColIDList,              // Dev000
            DeviceListView_ColumnList,
            DeviceListView_DataTable,
            DeviceListView_DrawIdList,
            DeviceListView_ProgUpdate,
            DeviceListView_FolderPath,
            DeviceListView_FolderTitle,
            Thumbnail_DataList,                    // Dev001
            ImagePreview_Title,                    // Dev003
            ImagePreview_Image,
            ImagePreview_No,
            ImagePreview_MACAddress,
            ImagePreview_IPAddress,
            ImagePreview_CamTitle,
            ImagePreview_Model,
            ImagePreview_Version,
            ImagePreview_SelectInterval,
            ImagePreview_HttpPort,
            ImagePreview_HttpsState,
            Download_Download,                     // Dev006
            Download_ConfigFiles,
            Download_LogFiles,
            Download_SenceFiles,
            Download_SnapShot,
            Download_SaveLocation,
            Download_VisibleCtrl,
            Download_Reporting,
            Download_ReportXPS,
            Download_ReportExcel,
            Download_ReportExcelEnable,
            Download_MakeCover,
            Upload_CategoryItem,                   // Dev007
            Upload_SelectCategoryId,
            Upload_IsNetworkOverWrite,
            Upload_IsBasicOverWrite,
            Upload_IsStreamOverWrite,
            Upload_Files,
            Upload_IsGroupFileUp,
            Upload_CategoryId,
            /// <summary>
            /// The blank line after CU980_Visible does not break the sequence; CU980_IPAddress
            /// simply takes the next number.
            /// </summary>
            CU980_Visible,                        // Dev00:

            CU980_IPAddress,                       // Dev00:
            CU980_FirmFile,
            Firmware_FolderPath,                   // CmDial
            Firmware_DispIcon,
            Firmware_StartEnable,                  // CmDial
            Firmware_StartTooltip,
            RecSetting_RecSetMode,                 // CmDial
            RecSetting_RecModelItem,
            RecSetting_RecVerItem,
            RecSetting_EditorRecId,
            RecSetting_EditorVerId,
            RecSetting_ConvertRecItem,
            RecSetting_ConvertRecId,
            RecSetting_LanguageId,
            RecSetting_SaveLocation,
            CreateReport_SaveLocation,             // Rpt00:
            CreateReport_DayDispID,
            CreateReport_Recipient,
            CreateReport_ReportTitle,
            CreateReport_SiteName,
            CreateReport_Installer,
            CreateReport_Approval,
            CreateReport_InputLimit,
            SendCgiList_CGIListPath,               // Sub005
            SendCgiList_IsSaveResp,
            SendCgiList_HttpMethod,
            CertificateMng_SelSetting,             // Sub006
            CertificateMng_CaCertFilePath,
            CertificateMng_IEEE8021xOnOff,
            CertificateMng_User,
            CertificateMng_Password,
            CertificateMng_RePassword,
            CertificateMng_EAPMethods,
            ExtensionSoftwareView_ItemWordCtrl,   // ES000
            NumCatch_ProjectName,
            NumCatch_FullVehicleArea1ID,
            NumCatch_FullVehicleArea2ID,
            NumCatch_AdjustmentArea1AdviceContents,
            NumCatch_AdjustmentArea2AdviceContents,
            NumCatch_FrameImagePath,
            NumCatch_DrawFrameMark,
            NumCatchConfirm_AreaImage,
            NumCatchConfirm_IsAvailableCamera,
            NumCatch_AreaStates,
            IPSetting_StartIp,
            IPSetting_SortID,
            IPSetting_Http,
            IPSetting_Https,
            IPSetting_Subnet,
            IPSetting_Gateway,
            IPSetting_IPSettableMin,
            IPSetting_IPSettableMax,
            IPSettingConfirmView_StartTooltip,
            IPSetting_IsMacIpAvailable,
            IPSetting_SelectFilePath,
            IpSettingEditView_ItemWordCtrl,        // Set000
            IpSettingEditView_MyIPAddr,
            IpSettingEditView_IPDuplMgr,
            Initialize_VisibleCtrl,                // Set001
            SetupEditSubView_SelectDevData,
            DevListSubWindow_TopText,              // Sub000
            DevListSubWindow_SetWindowViewData,
            DevListSubWindow_UpDownVisible,
            DevListSubWindow_CmdBtnVisble,
            DevListSubWindow_CmdCommand,
            DevListSubWindow_CmdIcon,
            DevListSubWindow_CmdBtnTooltip,
            DevListSubWindow_DevCnt,
            ExtSoftCommon_DevData,                 // ES000
            ExtSoftCommon_MPRID,
            ExtSoftCommon_MPRIDEnable,
            ExtSoftCommon_SelectExtKindID,
            ExtSoftCommon_ExtKindItem,
            ExtSoftCommon_ExtDevApp,
            ExtSoftCommon_ExtSupportApp,
            ExtSoftInstall_DirPath,                // ESInst
            ExtSoftInstall_IsHiddenMode,
            ExtSoftKeyIssue_RegID,                 // ESRunSoftConf
            ExtSoftKeyIssue_Password,
            ExtSoftKeyIssue_UseContent,
            ExtSoftSetting_IsNumberCatch,
            DetectResultView_CamUser,              // DetectResult001
            DetectResultView_CamPass,
            DetectResultView_RecUser,
            DetectResultView_RecPass,
            DetectResultView_OtherUser,
            DetectResultView_OtherPass,
            DetectResultView_UseContent,
            IpAddrRangeSearchView_IpRange,         // IpAddrSearchWindow
            IpAddrRangeSearchView_HTTPConnect,
            IpAddrRangeSearchView_PortNumHttp,
            IpAddrRangeSearchView_PortNumHttps,
            IpAddrRangeSearchView_CamUserName,
            IpAddrRangeSearchView_CamPassword,
            IpAddrRangeSearchView_RecUserName,
            IpAddrRangeSearchView_RecPassword,
            IpAddrRangeSearchView_UseContent,
            IpAddrRangeSearchView_NoFindTarget,
            ManualAddView_ModelName,
            ManualAddView_ModelId,
            ManualAddView_StartIpAddr,
            ManualAddView_EndIpAddr,
            ManualAddView_HTTPConnect,
            ManualAddView_PortNumHttp,
            ManualAddView_PortNumHttps,
            ManualAddView_CamUserName,
            ManualAddView_CamPassword,
            ManualAddView_RecUserName,
            ManualAddView_RecPassword,
            ManualAddView_UseContent,
            ManualAddView_IpDuplicate,
            AdminInitSet_CamUser,
            AdminInitSet_CamPass,
            AdminInitSet_RecUser,
            AdminInitSet_RecPass,
            CamSetting_DrawPanel,                  // CamSettingView
            CamSetting_ThemeLorD,
            ReworkWizard_FirmPath,
            ReworkWizard_FirmFilePath,
            ReworkWizard_IsFirmDirect,
            /// <summary>
            /// The InputLimit members identify restriction settings for individual input fields.
            /// The numeric lengths and ranges with matching names are in eLimitLength and the
            /// eLimit enums further down.
            /// </summary>
            Login_User_InputLimit,
            Login_Password_InputLimit,
            CameraAdminUserName_InputLimit,
            CameraAdminPassword_InputLimit,
            RecorderAdminUserName_InputLimit,
            RecorderAdminPassword_InputLimit,
            CameraUserName_InputLimit,
            CameraPassword_InputLimit,
            RecorderUserName_InputLimit,
            RecorderPassword_InputLimit,
            OtherUserName_InputLimit,
            OtherPassword_InputLimit,
            Certificate_User_InputLimit,
            Certificate_Password_InputLimit,
            IPAddressRange_InputLimit,
            IPAddressRange_InputLimitNum,
            TextBox_Numeric,
            PortNumber_InputLimit,
            CamTitle_InputLimit,
            CameraID_InputLimit,
            CameraID_InputLimit_H265,
            IpAddr_InputLimit,
            UniPort_InputLimit,
            TTL_InputLimit,
            BlackStretch_InputLimit,
            AGC_InputLimit,
            FogCompensationLevel_InputLimit,
            HLCLevel_InputLimit,
            DNR_InputLimit,
            ChromaLevel_InputLimit,
            ApertureLevel_InputLimit,
            PedestalLevel_InputLimit,
            AlarmMask_InputLimit,
            NoticeAddr_InputLimit,
            NTPServerAddress_InputLimit,
            H264Bandwidth_InputLimit,
            IsHttpOnly,
            ExtMPRID_InpuLimit,
            ExtBootID_InputLimit,
            ExtPassID_InputLimit,
            ExtKeyNumber_InputLimit,
            ExtSoftLoginRegID_InputLimit,
            ExtSoftLoginPassword_InputLimit,
            OptionNumberCatchRate_InputLimit,
            OptionNumberCatchAreaRate_InputLimit,
            OptionNumberCatchBool_InputLimit,
            OptionNumberCatchProjectName_InputLimit,
            OptionNumberCatchMaximumNumberatchDetectionTime_InputLimit,
            OptionNumberCatchColor_InputLimit,
            OptionNumberCatchLineThickness_InputLimit,
            OptionNumberCatchAngle_InputLimit,
            OptionNumberCatchPlateWidth_InputLimit,
            OptionNumberCatchPlateTilt_InputLimit,
            QosDscp_InputLimit,
            ImageDayNightLevelInput_InputLimit,
            Message_Action,
            Mode_IsPortCheck,
            ThumbnailAddr_InputLimit,
            MachineAddr_InputLimit,
            ToolName_InputLimit,
            /// <summary>
            /// This is the last member. Appending after it is the only way to add an ID without
            /// shifting any existing value.
            /// </summary>
            NavigationContentView_ViewModelList,     // ManViewModel
        }

        /// <summary>モードの型を定義します。
        /// </summary>
        public enum ModelCode
        {
            /// <summary>
            /// ND400 is 0 and the codes count up in listed order, so NX200 is 8, NX510 is 19 and
            /// All is 20. All is one past the last model and therefore also equals the number of
            /// models.
            /// </summary>
            ND400 = 0,
            ND300,
            ND200,
            HD600,
            HD700,
            NV300,
            NV250,
            NX400,
            NX200,
            NX300,
            NX100,
            NX200UX,
            NX100UX,
            NU101,
            NU201,
            NU300,
            NU301,
            NX310,
            NX410,
            NX510,
            All
        }

        /// <summary>Word IDを定義します。
        /// </summary>
        public enum WordIds
        {
            Dummy = 0,
            /// <summary>
            /// FontName pins 11000000 and FontSize follows as 11000001, while Dummy stays at 0,
            /// apart from that range.
            /// </summary>
            FontName = 11000000,
            FontSize,
        }

        /// <summary>ボード種別コード
        /// </summary>
        public enum MonitorOutType
        {
            /// <summary>
            /// Unknown is -1 so that 0 can mean NTSC. An unassigned value of this type therefore
            /// reads as NTSC, not Unknown.
            /// </summary>
            Unknown = -1,
            NTSC = 0,
            PAL = 1
        }

        /// <summary>
        /// sigle switch coode
        /// </summary>
        public enum SetOnOff
        {
            /// <summary>
            /// Off is 0 and On is 1, so a cast to int gives the plain 0 or 1 switch value.
            /// </summary>
            Off = 0,
            On = 1,
        }

        /// <summary>
        /// 通知アイコン表示区分ID
        /// </summary>
        public enum NotificateKind
        {
            /// <summary>
            /// Implicit values run from 0 to 5 in the listed order, so NewToolVer is 0 and
            /// Maintenance is 5.
            /// </summary>
            NewToolVer,     // 新ツールVerあり
            NewFirmVer,     // 新Firmあり
            FirmVerUp,      // Firmバージョンアップ実行中
            DiskSizeErr,    // ディスク容量不足
            Advertise,      // 広告あり
            Maintenance,    // メンテナンス情報
        }

        /// <summary>
        /// UI上のチャンネル番号
        /// </summary>
        public enum eChNoUI
        {
            /// <summary>
            /// Values equal the channel numbers shown to the user, so Ch3 casts to 3. Max is 5
            /// because it counts Indefinite too. An array indexed by these values needs 5 slots,
            /// with slot 0 not standing for a real channel.
            /// </summary>
            Indefinite		=	0,				//	0.UI上は未定義である．
			Ch1				=	1,				//	1.UI上チャンネル番号１
			Ch2				=	2,				//	2.UI上チャンネル番号２
			Ch3				=	3,				//	3.UI上チャンネル番号３
			Ch4				=	4,				//	4.UI上チャンネル番号４
			Max             =   5,				//	5.チャンネル最大数(未定義を含む)
        }

        /// <summary>
        /// カメラ系テキストボックスの桁数
        /// </summary>
        public enum eLimitLength
        {
            /// <summary>
            /// Several members share a value: TtlLength, AdaptiveBlackStretchLength, FogLevelLength
            /// and others are all 3, which C# allows. Converting the number 3 back to this enum, or
            /// calling ToString on it, cannot tell which member was meant, so these are only useful
            /// as numbers.
            /// </summary>
            TtlLength = 3,
            AdaptiveBlackStretchLength = 3,
            AGCLength = 2,
            FogLevelLength = 3,
            HLCLevelLength = 2,
            DNRLength = 3,
            ChromaLevelLength = 3,
            ApertureLevelLength = 2,
            PedestalLevelLength = 3,
            AlarmMaskLength = 3,
            /// <summary>
            /// From here on the members are maximum character counts for address, name, project and
            /// login text rather than short numeric fields. ExtText_19 and ExtText_9 carry their
            /// length in their own names.
            /// </summary>
            MaximumMachineAdder = 15,
            MaximumToolName = 20,
            MaximumThumbnailAdder = 256,
            MaximumNoticeAdder = 128,
            MaximumNTPAdderNo = 128,
            FreeBandwidthLength = 5,
            AreaRateLength = 4,
            BoolLength = 1,
            ProjectName = 50,
            ExtText_19 = 19,
            ExtText_9 = 9,
            ExtLogin = 256,
            DhcpLength = 2,
            ImgDayNightLevelLength = 1
        }

        /// <summary>
        /// These are bounds for one IPv4 octet. IpMin 0 and IpMax 255 span every byte value, while
        /// Ip001 and Ip254 mark 1 to 254, the range without 0 and 255.
        /// </summary>
        public enum eLimitNum
        {
            IpMin = 0,
            Ip001 = 1,
            Ip254 = 254,
            IpMax = 255
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public enum eLimitNumberCatchAngle
        {
            /// <summary>
            /// MinNum and MaxNum give the lower and upper bound, 0 to 360 for the angle input. The
            /// same pair of member names repeats in each limit type below, so the type name tells
            /// which field is meant.
            /// </summary>
            MinNum = 0,
            MaxNum = 360
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public enum eLimitNumberCatchBool
        {
            /// <summary>
            /// The bounds are 0 and 1, the numeric form of an off/on setting.
            /// </summary>
            MinNum = 0,
            MaxNum = 1
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public enum eLimitNumberCatchColor
        {
            /// <summary>
            /// The bounds are 0 to 255, the range of one 8-bit colour channel, matching the R, G
            /// and B option members for the plate view colours.
            /// </summary>
            MinNum = 0,
            MaxNum = 255
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public enum eLimitNumberCatchMaximumNumberatchDetectionTime
        {
            /// <summary>
            /// The lower bound here is 1, not 0, so a detection time of zero falls outside this
            /// range.
            /// </summary>
            MinNum = 1,
            MaxNum = 1800
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public enum eLimitNumberCatchPlateTilt
        {
            /// <summary>
            /// The plate tilt bounds are 0 to 90.
            /// </summary>
            MinNum = 0,
            MaxNum = 90
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public enum eLimitNumberCatchPlateWidth
        {
            /// <summary>
            /// The plate width bounds are 0 to 480.
            /// </summary>
            MinNum = 0,
            MaxNum = 480
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public enum eLimitNumberCatchRate
        {
            /// <summary>
            /// The rate bounds are 0 to 100, a percentage range.
            /// </summary>
            MinNum = 0,
            MaxNum = 100
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public enum sLimitNumberCatchAreaRate
        {
            /// <summary>
            /// The area rate bounds are 0 to 240. This type is still an enum even though its name
            /// begins with s like the static class below.
            /// </summary>
            MinNum = 0,
            MaxNum = 240
        }

        /// <summary>
        /// ナンバーキャッチ角度入力制限上限下限,
        /// </summary>
        public static class sLimitNumberCatchLineThickness
        {
            /// <summary>
            /// This is a static class rather than an enum because enum members must be integers and
            /// the minimum here is 0.25. Being readonly rather than const, the values are read at
            /// run time instead of being compiled into the code that uses them.
            /// </summary>
            public static readonly double MinNum = 0.25;
            public static readonly double MaxNum = 3;
        }

        /// <summary>
        /// カメラテキストボックスの値域
        /// </summary>
        public enum eLimitFreeBandwidth
        {
            /// <summary>
            /// The bandwidth input bounds are 128 to 12288.
            /// </summary>
            MinNum = 128,
            MaxNum = 12288
        }

        /// <summary>カメラの拡張ソフト設定区分
        /// </summary>
        public enum ExtSoftSettingKind
        {

            /// <summary>
            /// This is the only member, pinned to 99. Because default(ExtSoftSettingKind) is 0, an
            /// unassigned value names no member at all.
            /// </summary>
            AINumberCatchAnalys = 99   // Ai Number Catch時の特別設定区分
        }


        /// <summary>全処理、ツール共通のリターン値
        /// </summary>
        public enum eReturnValue
        {
            /// <summary>
            /// Zero means undefined, positive values are non-error outcomes and every error is
            /// negative, so a value below 0 marks failure. The value 4 is unused, and TaskError
            /// sits apart at -100.
            /// </summary>
            None = 0,  // 未定義
            OK = 1,  // 問題の無い状態
            System1 = 2,  // Conifg 異常, ...
            System2 = 3,  // Conifg 異常, ...
            MaintenacePolling = 5,  // メンテナンス情報の取得
            Error = -1, // エラー
            DBError = -2,  // DB操作時のエラー
            MaintenanceError = -3,  // メンテナンス情報の問合せ異常   
            SystemError = -4,  // システム起因の異常が発生した
            ToolIDuplicateError = -5,  // ツールＩＤが他の値になった
            TaskError = -100, // スレッドでエラーが起った
        }

        /// <summary>ドキュメント区分種別 - アプリ定義
        /// </summary>
        public struct sBootMonitorId
        {
            /// <summary>
            /// These identifiers are strings compared as text. The casing differs between members,
            /// firmVersionup against DeviceListConf, and must be kept exactly as written.
            /// </summary>
            public const string FirmVerup = "firmVersionup";
            public const string FirmDownload = "firmDownload";
            public const string ToolDownload = "toolDownload";
            public const string DeviceListConf = "DeviceListConf";
            public const string NewAdDownload = "newAdDownload";
            public const string MaintenanceInfo = "MaintenanceInfo";
        }

        #region DBデータベース関連

        /// <summary>DBテーブル名（t_terminal）
        /// </summary>
        public const string TABLE_DEVICE = "t_terminal";

        /// <summary>DBテーブル名（t_machines)
        /// </summary>
        public const string TABLE_MACHINE = "t_machines";

        /// <summary>DBテーブル名（t_basic_setting
        /// </summary>
        public const string TABLE_BASIC_SETTING = "t_basic_setting";

        /// <summary>基本情報テーブルのROW ID
        /// </summary>
        public const string TABLE_BASIC_SETTING_ROWID = "1";

        /// <summary>基本情報テーブルのINDEX ID[TERMINAL_ID]
        /// </summary>
        public const string TABLE_BASIC_SETTING_INDEXID = "1";

        /// <summary>DBテーブル名（t_thumbnail]
        /// </summary>
        public const string TABLE_THUMBNAIL_SETTING = "t_thumbnail_setting";

        /// <summary>サムネイル表示テーブルのROW ID
        /// </summary>
        public const string TABLE_THUMBNAIL_SETTING_ROWID = "1";

        /// <summary>DBテーブル名（t_maintenance]
        /// </summary>
        public const string TABLE_MAINTENANCE = "t_maintenance";
        #endregion

        #region 本ツール名
        /// <summary>アプリ名
        /// </summary>
        public const string COMMAND_SETUP_BASIC = "setup-basic";      // 設置機器設定情報の最新化を対応するクライアント

        /// <summary>アプリ名
        /// </summary>
        public const string COMMAND_UPDATE = "update";      // ソフトのアップデートを対応するクライアント

        /// <summary>アプリ名
        /// </summary>
        public const string COMMAND_SETUP_TERMINALS = "setup-terminals";      // ソフトのアップデートを対応するクライアント

        /// <summary>録画機テーブル名
        /// </summary>
        public const string TABLE_RECORDER = "t_recorders";

        /// <summary>アプリ名
        /// </summary>
        public const string APP_NAME = "MobileNotification";
        /// <summary>アイコン

        /// </summary>
        public const string ICO_FILE_PATH = @"\Images\CTMain.ico";

        /// <summary>通知対象端末を設定する
        /// </summary>
        public const string XmlSetFileName = "MNT_Option.xml";

        /// <summary>サーバアクセス情報
        /// </summary>
        public const string DEFAULT_SERVER_INFO_FILE = "MNT_Server.cif";
        /// <summary>
        /// This is a server-relative path that starts with a slash, separate from the server info
        /// file name above it.
        /// </summary>
        public const string OPEN_SERVER_PATH = @"/MobileNotification/client";

        /// <summary>添付ファイル.
        /// </summary>
        public const string DBFileName     = "MNT.db";
        /// <summary>
        /// The restore file and the backup and restore folder names sit beside the main database
        /// file name. All of them are bare names without a directory.
        /// </summary>
        public const string DBRestoreFileName = "MNT_Restore.db";
        public const string DBBackupFolderName = "MNT_BackUp";
        public const string DBRestoreFolderName = "MNT_Restore";
        public const string DBPassWord     = "<DB_PASSWORD>";

        /// <summary>メッセージ
        /// </summary>
        public const int WORD_ID_LOADING = 11150092;

        #region レジストリキー階層パス

        // レジストリキー
        public const string REGISTRY_KEY_PATH = @"SOFTWARE\\garsaVik\\MobileNotification";
        /// <summary>
        /// This is the value name under REGISTRY_KEY_PATH. The path is a verbatim string, so its
        /// doubled backslashes are kept as they appear.
        /// </summary>
        public const string REGISTRY_KEY_NAME = "tid";

        #endregion
        #endregion

        #region ファイルパス

        /// <summary>サムネイル保存先
        /// </summary>
        public const string Thumbnail_File_Path = @"C:\MobileNotification\thumbnail";

        /// <summary>Apacheログ保存先
        /// </summary>
        public const string ApacheLogPath = @"C:\MobileNotification\httpd\Apache24\logs";

        /// <summary>ユーザ情報ファイル
        /// </summary>
        public const string USER_PWD_PATH = @"C:\MobileNotification\certificate\user.txt";

        /// <summary>Apache SSL設定ファイル
        /// </summary>
        public const string ApacheConfPath = @"C:\MobileNotification\httpd\Apache24\conf\extra\httpd-ssl.conf";

        #endregion

        /// <summary>ポート番号の範囲
        /// </summary>
        public const int PortMinValue = 1;
        public const int PortMaxValue = 65523;

        public const string SPACE = " ";

        /// <summary>サービスID
        /// </summary>
        public const string SERVICE_ID_MNT = "MobileNotificationThumb";
        /// <summary>
        /// The two service identifiers share a prefix and differ only in their last word.
        /// </summary>
        public const string SERVICE_ID_MNR = "MobileNotificationRecv";

		//カメラから取得する情報
		public const string MACHINE_GET_INFO_PATH =				@"/cgi-bin/getinfo?";
		/// <summary>
		/// The recorder-side variant ends in .cgi while the plain getinfo path does not. Every path
		/// ends with '?', so query text can be appended directly without adding a separator.
		/// </summary>
		public const string MACHINE_GET_INFO_RECORDER_PATH =	@"/cgi-bin/getinfo.cgi?";
		public const string MACHINE_GET_INFO_START =			@"/cgi-bin/start.cgi?";
		public const string MACHINE_GET_INFO_ULOGIN =			@"/cgi-bin/ulogin.cgi?";
		public const string MACHINE_GET_INFO_HDRINFO =			@"/cgi-bin/hdrinfo.cgi?";
		public const string MACHINE_GET_INFO_SSL =              @"/cgi-bin/req_secactivate.cgi?";
		public const string MACHINE_GET_INFO_LOGOUT =			@"/cgi-bin/logout.cgi?";
		/// <summary>
		/// These are field names: one for the product name on a camera, one for the name on a
		/// recorder, and one for the MAC address. The camera and recorder use different field names
		/// for the same idea.
		/// </summary>
		public const string MACHINE_GET_NAME =					"PRODUCT_NAME";
        public const string MACHINE_GET_NAME_RECORDER =			"NAME";
		public const string MACHINE_GET_ADDR =					"MAC";
        /// <summary>
        /// This set-data path also ends with '?', like the paths above it.
        /// </summary>
        public const string CAMERA_SET_DATA_PATH =              @"/cgi-bin/setdata?";

        //通知先設定
		public const string CAMERA_NOTICE_ALARM_PATH =			@"/cgi-bin/pana_alm?";
		/// <summary>
		/// This composite format string has three slots. Formatting it with 1, 0 and 1024 gives
		/// pana_alm=1&amp;pana_almext=0&amp;pana_port=1024. Arguments are inserted as given, so any
		/// escaping of the values has to be done before formatting.
		/// </summary>
		public const string CAMERA_NOTICE_ALARM_PARAM =			"pana_alm={0}&pana_almext={1}&pana_port={2}";
		public const string CAMERA_REG_ADDR_PATH =				@"/cgi-bin/reg_addr?";
		/// <summary>
		/// Slot {0} appears four times, so one notice number names all four parameters. Formatting
		/// with 2, "a", "on" and "off" gives
		/// notice2_addr=a&amp;notice2_onoff=on&amp;notice2_self_onoff=off.
		/// </summary>
		public const string CAMERA_REG_ADDR_PARAM =				"notice{0}_addr={1}&notice{0}_onoff={2}&notice{0}_self_onoff={3}";

		//サムネイル表示状態設定
		public const string CAMERA_CAMERA_PATH =				@"/cgi-bin/camera?";
		/// <summary>
		/// The two slots, resolution and TEMP, are filled in that order.
		/// </summary>
		public const string CAMERA_CAMERA_PARAM =				"resolution={0}&TEMP={1}";

        /// <summary>最新のツール情報を取得するURL</summary>
        public const string TOOL_VER_DATA_URL = @"http://tools.vendor.example/Useful_tool/Admin_tool/IctVersion.xml";

        /// <summary>ツールのダウンロードURL</summary>
        public const string TOOL_DOWNLOAD_URL = @"https://support.vendor.example/training_support/design_tools/setup_tools";

        /// <summary>エラーコード
        /// </summary>
        public const string ERROR_CODE_SERVICE_ID_DUPLICATE = "E001";
        /// <summary>
        /// These error codes are strings. The last two are words rather than E-numbers, so a check
        /// has to compare the whole string, not a numeric part.
        /// </summary>
        public const string ERROR_CODE_USER_ERROR = "E002";
        public const string ERROR_CODE_VERSION_ERROR = "E003";
        public const string ERROR_CODE_SAVE_EXCEPTION = "EXCEPTION";
        public const string ERROR_CODE_MAINTENANCE = "MAINTENANCE";

        /// <summary>スマホアプリの最新バージョン
        /// </summary>
        public const string PSV_LATEST_VERSION_IOS = "10.0.0";
        /// <summary>
        /// The latest versions are kept as text. Comparing two such strings as text rather than as
        /// version numbers would put "9.0.0" after "10.0.0".
        /// </summary>
        public const string PSV_LATEST_VERSION_ANDROID = "10.0.0";

        /// <summary>バージョン列のインデックス(サムネイル有無別)
        /// </summary>
        public const int VERSION_COL_IDX_THUMBNAIL_ON = 4;
        /// <summary>
        /// The version column sits at index 4 when thumbnails are shown and at index 3 otherwise,
        /// so one extra column comes before it in the thumbnail case.
        /// </summary>
        public const int VERSION_COL_IDX_THUMBNAIL_OFF = 3;

    }

}

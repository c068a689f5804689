/*
 * Stores one device's setting items in dictionaries keyed by DeviceProperty and tracks which of
 * them were edited. A caller records an item's original value with SetItemBeforeValue or
 * SetItemValueFlag. Each later value goes through SetItemValue, which compares it with that
 * original and sets or clears the item's changed flag, read back by GetValueChangeFlag.
 * GetItemValue and GetItemInputType read an item's value and how it is entered, falling back to
 * null and to text. The channel overloads, typed by the empty DevicePropertyCh, hold nothing.
 * DGDataManager.MakeDgData reads these items to fill one grid row per device.
 */
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// Setting items of one device: per item its value, its value before editing, whether it
    /// was changed and how it is entered; the items in error and the number-plate recognition
    /// results.
    /// </summary>
    public class DevSettingData
    {
        /// <summary>
        /// Device items. Values stay below Define.ColumnID's (403 on), as both are column IDs of one
        /// grid. Members that are one item under two names share a value.
        /// </summary>
        public enum DeviceProperty
        {
            /// <summary>
            /// The numbering runs without gaps from 0 to 247, so a new item after EXT_APP_INSTALL
            /// takes the next number after 247.
            /// </summary>
            DeviceName = 0,
            DeviceNo = 1,
            /// <summary>
            /// Port (2) and port (218) differ only in case and are separate keys. The same holds
            /// for UserPass (4) and userPass (220), and only userPass is a password input.
            /// </summary>
            Port = 2,
            UserId = 3,
            UserPass = 4,
            PasswordAuth = 5,
            CipherLevel = 6,
            AuthMethod = 7,
            Connection = 8,
            CameraModel = 9,
            OneClick = 10,
            EventControlMode = 11,
            FeatureControl = 12,
            FeatureInfoUse = 13,
            ExtendStorage = 14,
            SnapshotUse = 15,
            ProxyAddr = 16,
            NdaUserId = 17,
            NdaPortNo = 18,
            ScenarioId = 19,
            VmRemoteIpAddr = 20,
            VmConvertApi = 21,
            VmAppNo = 22,
            VmUserId = 23,
            VmRemoteApi = 24,
            VmDeviceNo = 25,
            PtzUrl = 26,
            LoginUrl = 27,
            PtzUserName = 28,
            PtzPassword = 29,
            MapRotationFirstPanAngle = 30,
            MapRotationFirstTiltAngle = 31,
            CameraRotateInfo = 32,
            SourceImageUrl = 33,
            MapRotationSourceImageUrl = 34,
            PanAngleOfImage = 35,
            TiltAngleOfImage = 36,
            ImageAngleOfView = 37,
            DefaultAngleOfView = 38,
            PanPositionOfImage = 39,
            MapRotationPanPositionOfImage = 40,
            TiltPositionOfImage = 41,
            MapRotationTiltPositionOfImage = 42,
            /// <summary>
            /// From 43 to 58 each write item is odd and its get item is the next even number, e.g.
            /// ptzUrlWrite 43 and ptzUrlGet 44.
            /// </summary>
            ptzUrlWrite = 43,
            ptzUrlGet = 44,
            LoginUrlWrite = 45,
            LoginUrlGet = 46,
            UserNameWrite = 47,
            UserNameGet = 48,
            PasswordWrite = 49,
            PasswordGet = 50,
            firstPanWrite = 51,
            firstPanGet = 52,
            firstTiltWrite = 53,
            firstTiltGet = 54,
            CameraRotateWrite = 55,
            CameraRotateGet = 56,
            sourceImageWrite = 57,
            sourceImageGet = 58,
            mapRotationSourceImageWrite = 59,
            nCamCapGrayBitSig = 60,
            nCamCapGrayBitSub = 61,
            nCamCapAstTime = 62,
            nCamCapMaxTime = 63,
            nCamCapQueueNum = 64,
            nCamCapRetryTime = 65,
            nCamCapTgtCount = 66,
            nCamCapDiffMSec = 67,
            nCamCapJpegQlyGry = 68,
            nCamCapJpegQlyTgt = 69,
            nCamCapEffectWhPx = 70,
            nCamCapDispTime = 71,
            nCamCapAiSndTm = 72,
            nCamCapAiSndQue = 73,
            nCamCapAiSndRtTm = 74,
            nCamCapAiSndOngMs = 75,
            nCamCapAiSndIntByte = 76,
            nInfoSetSig = 77,
            nInfoSetSub = 78,
            nInfoSetFailRetry = 79,
            nInfoSetMaxTime = 80,
            nInfoSetQueueNum = 81,
            nInfoSetRetryTime = 82,
            nInfoSetTgtCount = 83,
            nInfoSetDiffMSec = 84,
            nInfoSetPutId = 85,
            nInfoSetHttpPutMs = 86,
            nInfoSetVideoPostMs = 87,
            nInfoSetDispTime = 88,
            nInfoSetOverLapMs = 89,
            nInfoSetSlidMs = 90,
            nInfoSetReqIntMs = 91,
            nInfoSetDangerDispMs = 92,
            nInfoSetVsYouReqIntMs = 93,
            AIPrivacyGuardKey = 94,
            AIPrivacyGuardSerialNumber = 95,
            AIPrivacyGuardVersion = 96,
            AIPrivacyGuardDeviceId = 97,
            AIPrivacyGuardInstalledId = 98,
            /// <summary>
            /// AIPrivacyGuardUrlN has the value 98 + N, so AIPrivacyGuardUrl1 is 99 and
            /// AIPrivacyGuardUrl16 is 114.
            /// </summary>
            AIPrivacyGuardUrl1 = 99,
            AIPrivacyGuardUrl2 = 100,
            AIPrivacyGuardUrl3 = 101,
            AIPrivacyGuardUrl4 = 102,
            AIPrivacyGuardUrl5 = 103,
            AIPrivacyGuardUrl6 = 104,
            AIPrivacyGuardUrl7 = 105,
            AIPrivacyGuardUrl8 = 106,
            AIPrivacyGuardUrl9 = 107,
            AIPrivacyGuardUrl10 = 108,
            AIPrivacyGuardUrl11 = 109,
            AIPrivacyGuardUrl12 = 110,
            AIPrivacyGuardUrl13 = 111,
            AIPrivacyGuardUrl14 = 112,
            AIPrivacyGuardUrl15 = 113,
            AIPrivacyGuardUrl16 = 114,
            AIPrivacyGuardUriType = 115,
            AIPrivacyGuardMaskType = 116,
            AIPrivacyGuardMaskImageURL = 117,
            AIPrivacyGuardMaskColorPaletteLowByte = 118,
            AIPrivacyGuardMaskColorPaletteHighByte = 119,
            AIPrivacyGuardLinkageAlarmOutput = 120,
            AIPrivacyGuardLinkageWhiteLightFlashing = 121,
            AIPrivacyGuardLinkageWhiteLightFlashPattern = 122,
            AIPrivacyGuardLinkageButtonOperationAlarm = 123,
            AIPrivacyGuardLinkageAiResultNotice = 124,
            AIPrivacyGuardLinkageMaskImage = 125,
            AIPrivacyGuardState = 126,
            CameraUrl = 127,
            /// <summary>
            /// Monitors 0 to 2 each take five consecutive values starting at 128 + 5 × n, e.g.
            /// Monitor2Status is 128 + 10 = 138.
            /// </summary>
            Monitor0Status = 128,
            Monitor0StartDateTime = 129,
            Monitor0EndDateTime = 130,
            Monitor0MaxTime = 131,
            Monitor0DetectUpload = 132,
            Monitor1Status = 133,
            Monitor1StartDateTime = 134,
            Monitor1EndDateTime = 135,
            Monitor1MaxTime = 136,
            Monitor1DetectUpload = 137,
            Monitor2Status = 138,
            Monitor2StartDateTime = 139,
            Monitor2EndDateTime = 140,
            Monitor2MaxTime = 141,
            Monitor2DetectUpload = 142,
            Monitor3Status = 143,
            Monitor3StartDateTime = 144,
            Monitor3EndDateTime = 145,
            Monitor3MaxTime = 146,
            /// <summary>
            /// Monitors 4 and 5 each hold a Detect item, then State, Start, End, Time and
            /// DetectUpload for red, yellow, blue and white: 21 values each, 147 to 167 and 168 to
            /// 188.
            /// </summary>
            Monitor4Detect = 147,
            Monitor4RedState = 148,
            Monitor4RedStart = 149,
            Monitor4RedEnd = 150,
            Monitor4RedTime = 151,
            Monitor4RedDetectUpload = 152,
            Monitor4YellowState = 153,
            Monitor4YellowStart = 154,
            Monitor4YellowEnd = 155,
            Monitor4YellowTime = 156,
            Monitor4YellowDetectUpload = 157,
            Monitor4BlueState = 158,
            Monitor4BlueStart = 159,
            Monitor4BlueEnd = 160,
            Monitor4BlueTime = 161,
            Monitor4BlueDetectUpload = 162,
            Monitor4WhiteState = 163,
            Monitor4WhiteStart = 164,
            Monitor4WhiteEnd = 165,
            Monitor4WhiteTime = 166,
            Monitor4WhiteDetectUpload = 167,
            Monitor5Detect = 168,
            Monitor5RedState = 169,
            Monitor5RedStart = 170,
            Monitor5RedEnd = 171,
            Monitor5RedTime = 172,
            Monitor5RedDetectUpload = 173,
            Monitor5YellowState = 174,
            Monitor5YellowStart = 175,
            Monitor5YellowEnd = 176,
            Monitor5YellowTime = 177,
            Monitor5YellowDetectUpload = 178,
            Monitor5BlueState = 179,
            Monitor5BlueStart = 180,
            Monitor5BlueEnd = 181,
            Monitor5BlueTime = 182,
            Monitor5BlueDetectUpload = 183,
            Monitor5WhiteState = 184,
            Monitor5WhiteStart = 185,
            Monitor5WhiteEnd = 186,
            Monitor5WhiteTime = 187,
            Monitor5WhiteDetectUpload = 188,
            Monitor6Status = 189,
            Monitor6BlockedStreetPerson = 190,
            Monitor6WatchedPerson = 191,
            Monitor6Watching = 192,
            Monitor6WatchOver = 193,
            Monitor6Interval = 194,
            Monitor6Duration = 195,
            Monitor6MaxAge = 196,
            Monitor6MinAge = 197,
            Monitor6StartDateTime = 198,
            Monitor6EndDateTime = 199,
            Monitor6MaxTime = 200,
            Monitor6SexOutputFlag = 201,
            Monitor6AgeOutputFlag = 202,
            Monitor7Status = 203,
            Monitor7StartDateTime = 204,
            Monitor7EndDateTime = 205,
            Monitor7MaxTime = 206,
            Monitor7TableNumber = 207,
            Monitor7DetectUpload = 208,
            Monitor8Status = 209,
            Monitor8StartDateTime = 210,
            Monitor8EndDateTime = 211,
            Monitor8MaxTime = 212,
            Monitor8SpeedThreshold = 213,
            Monitor8DetectUpload = 214,
            /// <summary>
            /// The lower-case items from 215 on have values of their own, and several of the
            /// Col-prefixed names at the end are aliases of them.
            /// </summary>
            model_name = 215,
            Selected = 216,
            host = 217,
            port = 218,
            userAcc = 219,
            userPass = 220,
            installsecure = 221,
            ntp = 222,
            ntp2 = 223,
            ipType = 224,
            Index = 225,
            VmsNoticeAlarmFlg = 226,
            VmsNoticeAlarmFlgWithVal = 227,
            VmsAlarmWatchFlg = 228,
            VmsAlarmWatchFlgWithVal = 229,
            network = 230,
            ColDeviceName = 231,
            printer__conn_printer_model = 232,
            printerconnection = 233,
            FwVersion = 234,
            ColSerialNo = 235,
            ColMacAddress = 236,
            ColConnState = 237,
            firmversion = 238,
            printerserv__name = 239,
            SslBackPortSelectedIndex = 240,
            camhost = 241,
            ColSubnetMask = 242,
            ColDnsAddress = 243,
            FwVerResult = 244,
            printconnresult = 245,
            httpConnResult = 246,
            EXT_APP_INSTALL = 247,
            /// <summary>
            /// An alias is the same enum value, so it is also the same key in the dictionaries
            /// below. Setting ColHost and reading host reach the same entry, since both are 217.
            /// </summary>
            ColSelected = Selected,
            ColModelName = model_name,
            ColHost = host,
            ColPort = port,
            ColUserAcc = userAcc,
            ColUserPass = userPass,
            NtpIpAddress = ntp,
            NtpIpAddress2 = ntp2,
            /// <summary>
            /// IP_ADDR aliases Index (225), not host or camhost.
            /// </summary>
            IP_ADDR = Index,
        }

        /// <summary>Per-channel device items.</summary>
        public enum DevicePropertyCh
        {
        }

        /// <summary>Input types of an item, as GetItemInputType reports them.</summary>
        public const int INPUT_COMBO = 0;
        public const int INPUT_TEXT = 1;
        public const int INPUT_CHECK = 2;
        public const int INPUT_STATE = 3;
        public const int INPUT_PASSWORD = 5;

        /// <summary>
        /// No member of the class changes this table, and it is shared by all instances. Items
        /// without an entry read as INPUT_TEXT, and aliases follow their value, so ColSelected
        /// reports INPUT_CHECK and ColUserPass INPUT_PASSWORD.
        /// </summary>
        private static readonly Dictionary<DeviceProperty, int> InputTypes = new Dictionary<DeviceProperty, int>
        {
            { DeviceProperty.Selected, INPUT_CHECK },
            { DeviceProperty.userPass, INPUT_PASSWORD },
            { DeviceProperty.installsecure, INPUT_COMBO },
            { DeviceProperty.ipType, INPUT_COMBO },
        };

        /// <summary>
        /// Current value per item; an item absent here reads as null through GetItemValue.
        /// </summary>
        private readonly Dictionary<DeviceProperty, object> _values = new Dictionary<DeviceProperty, object>();
        /// <summary>
        /// Value per item as recorded before editing; SetItemValue compares against it only when an
        /// entry exists.
        /// </summary>
        private readonly Dictionary<DeviceProperty, object> _beforeValues = new Dictionary<DeviceProperty, object>();
        /// <summary>
        /// Items whose last SetItemValue differed from their recorded before value. Recording a
        /// before value later does not recompute this set.
        /// </summary>
        private readonly HashSet<DeviceProperty> _changed = new HashSet<DeviceProperty>();

        public DevSettingData(int modelType, int modelNo)
        {
            // ModelType and ModelNo are fixed at construction; nothing else in the class uses
            // their private setters.
            ModelType = modelType;
            ModelNo = modelNo;
            // The three lists are created empty and set nowhere else, so callers can add to them,
            // and MakeDgData can read Count, without a null check.
            DiffErrorDeviceProperty = new List<DeviceProperty>();
            DiffErrorDevicePropertyCh = new List<List<DevicePropertyCh>>();
            ListLprResultInfo = new List<LprResultInfo>();
            // EXT_APP_INSTALL starts as an empty ExtensionAppInfo array, so it reads as an array
            // with no elements rather than null until a caller replaces it.
            _values[DeviceProperty.EXT_APP_INSTALL] = new ExtensionAppInfo[0];
        }

        /// <summary>Device category (SystemAdmin.DeviceCategoryType).</summary>
        public int ModelType { get; private set; }

        /// <summary>Model number within the category.</summary>
        public int ModelNo { get; private set; }

        public int UserAuthState { get; set; }

        public bool HttpsState { get; set; }

        /// <summary>Items whose value is in error.</summary>
        public List<DeviceProperty> DiffErrorDeviceProperty { get; private set; }

        /// <summary>Per channel, the items whose value is in error.</summary>
        public List<List<DevicePropertyCh>> DiffErrorDevicePropertyCh { get; private set; }

        /// <summary>Number-plate recognition results.</summary>
        public List<LprResultInfo> ListLprResultInfo { get; private set; }

        /// <summary>Sets an item's value; it counts as changed when it differs from a before value that was set.</summary>
        public void SetItemValue(DeviceProperty type, object value)
        {
            // The value is stored first and unconditionally; only the flag depends on the
            // comparison.
            _values[type] = value;
            object before;
            // object.Equals compares boxed values by type and content, and treats two nulls as
            // equal. Before 80 and value 80 (both int) leave the item unchanged, while value "80"
            // or 80L marks it changed.
            if (_beforeValues.TryGetValue(type, out before) && !Equals(before, value))
            {
                _changed.Add(type);
            }
            else
            {
                // Setting the value back to the before value clears the flag. With before 8080,
                // setting 80 marks the item changed and setting 8080 again removes the mark.
                _changed.Remove(type);
            }
        }

        /// <summary>Sets an item's value as it was before editing.</summary>
        public void SetItemBeforeValue(DeviceProperty type, object value)
        {
            // Only the before value is stored; an existing changed flag stays as it was until the
            // next SetItemValue for the item.
            _beforeValues[type] = value;
        }

        /// <summary>Sets an item's value and its before value, so the value does not count as changed.</summary>
        public void SetItemValueFlag(DeviceProperty type, int value)
        {
            // The before value is set first, so SetItemValue compares the value with itself and
            // removes any earlier changed flag.
            SetItemBeforeValue(type, value);
            SetItemValue(type, value);
        }

        public void ClearValueChangeFlag(DeviceProperty type)
        {
            // Only the flag is dropped. The value and before value stay, so the next differing
            // SetItemValue marks the item changed again.
            _changed.Remove(type);
        }

        public bool GetValueChangeFlag(DeviceProperty type)
        {
            // True only after a SetItemValue whose value differed from an existing before value,
            // and only while no later call has cleared it.
            return _changed.Contains(type);
        }

        /// <summary>DevicePropertyCh names no item, so no channel value is ever changed.</summary>
        public bool GetValueChangeFlag(DevicePropertyCh type, int chNo)
        {
            return false;
        }

        /// <summary>An item's value, or null when it has none.</summary>
        public void GetItemValue(DeviceProperty type, ref object value)
        {
            object stored;
            // The ref argument is always overwritten; a stored null and a missing item both give
            // null.
            value = _values.TryGetValue(type, out stored) ? stored : null;
        }

        /// <summary>DevicePropertyCh names no item, so a channel holds no value.</summary>
        public void GetItemValue(DevicePropertyCh type, ref object value, int chNo)
        {
            value = null;
        }

        /// <summary>How an item is entered: combo box, text, check box, state or password.</summary>
        public void GetItemInputType(DeviceProperty type, ref int inputType)
        {
            int stored;
            // Always overwrites inputType, so a caller's starting value such as MakeDgData's -1
            // never survives.
            inputType = InputTypes.TryGetValue(type, out stored) ? stored : INPUT_TEXT;
        }
    }
}

/*
 * Tests that MainModel.GetDeviceListFromDB reads the t_machines table of the data folder's
 * database into DevDataDic, and tests the model-name and model-code helpers of DeviceInfoBasic.
 * AddMachine inserts rows with parameterised SQL through Database.Open. Items reads several
 * properties of a DevSettingData through GetItemValue, in the order they are passed. Loading keeps
 * only rows of recognised models and numbers the devices from 1 in table order. For a camera that
 * answers, it also asks the camera whether the alarm notice is on.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.TORVEZA;
using MobileNotification.Model;
using Stubs;
using Xunit;
using P = Lorvolin.Bus.AdminConsole.AcSettingCtrl.DevSettingData.DeviceProperty;

namespace Tests
{
    public class DeviceListFromDbTests
    {
        private static void AddMachine(string model, string host, int port, string user, string password)
        {
            using (var connection = Database.Open())
            using (var command = connection.CreateCommand())
            {
                // The port is bound as text and machine_ssl is always 0, matching how the loader
                // reads these rows.
                command.CommandText = "INSERT INTO t_machines (machine_model, machine_host, machine_port, machine_user, machine_password, machine_ssl) VALUES ($model, $host, $port, $user, $password, 0)";
                command.Parameters.AddWithValue("$model", model);
                command.Parameters.AddWithValue("$host", host);
                command.Parameters.AddWithValue("$port", port.ToString());
                command.Parameters.AddWithValue("$user", user);
                command.Parameters.AddWithValue("$password", password);
                command.ExecuteNonQuery();
            }
        }

        private static object[] Items(DevSettingData data, params P[] properties)
        {
            // GetItemValue fills its result through a ref argument, so each property gets its own
            // variable.
            return properties.Select(p =>
            {
                object value = null;
                data.GetItemValue(p, ref value);
                return value;
            }).ToArray();
        }

        [Fact]
        public async Task DevicesOfKnownModelsAreLoadedWithTheirSettingsAndTheCamerasAlarmNotice()
        {
            TestData.UseFreshDataFolder();
            using (var camera = new CameraStub("admin", "secret", true))
            {
                camera.Start();
                // Nothing listens at the recorder's port: it is a device that can't be reached.
                int recorderPort = CameraStub.FreePort();
                AddMachine("CamG500", "127.0.0.1", camera.Port, "admin", "secret");
                // A row with a model name that isn't recognised is skipped. The recorder therefore
                // becomes device 2 rather than 3.
                AddMachine("UNKNOWN-1", "127.0.0.1", camera.Port, "admin", "secret");
                AddMachine("NX400", "127.0.0.1", recorderPort, "rec", "recpass");
                var model = new MainModel();

                await model.GetDeviceListFromDB();

                Assert.Equal(new[] { 1, 2 }, model.DevDataDic.Keys.ToArray());
                DevSettingData cam = model.DevDataDic[1];
                DevSettingData rec = model.DevDataDic[2];
                // The camera accepted admin/secret and reports notice on, so VmsNoticeAlarmFlg is
                // 1. Its ntp value is empty and its ipType is Static.
                Assert.Equal(new object[] { "CamG500", true, "127.0.0.1", camera.Port.ToString(), "admin", "secret", 1, 1, (int)SystemAdmin.SecureNetworkType.On, "", (int)SystemAdmin.NetworkIPValueType.Static },
                    Items(cam, P.model_name, P.Selected, P.host, P.port, P.userAcc, P.userPass, P.Index, P.VmsNoticeAlarmFlg, P.installsecure, P.ntp, P.ipType));
                Assert.Equal(new object[] { "NX400", true, "127.0.0.1", recorderPort.ToString(), "rec", "recpass", 2, 0, (int)SystemAdmin.SecureNetworkType.Off, "0.0.0.0", "0.0.0.0", (int)SystemAdmin.NetworkIPValueType.DHCP },
                    Items(rec, P.model_name, P.Selected, P.host, P.port, P.userAcc, P.userPass, P.Index, P.VmsNoticeAlarmFlg, P.installsecure, P.ntp, P.ntp2, P.ipType));
                // ipType is filled as a loaded value, not as an edit, so its change flag stays
                // false.
                Assert.False(rec.GetValueChangeFlag(P.ipType));

                var table = (DataTable)model.GetDeviceListData().Single().Value;
                Assert.Equal(2, table.Rows.Count);
            }
        }

        /// <summary>
        /// Credentials the camera refuses and a camera with notice off both give false, so a caller
        /// can't tell these cases apart from the result.
        /// </summary>
        [Theory]
        [InlineData("wrong", true)]
        [InlineData("secret", false)]
        public void AlarmNoticeIsOffWhenTheCameraRefusesTheCredentialsOrHasItOff(string password, bool noticeAlarmOn)
        {
            using (var camera = new CameraStub("admin", "secret", noticeAlarmOn))
            {
                camera.Start();

                Assert.False(HttpHelper.GetNoticeAlarmOnOff(false, "127.0.0.1", camera.Port.ToString(), "admin", password));
            }
        }

        /// <summary>
        /// An empty table counts as success, returning 1 with no devices. A file that isn't a
        /// database returns -1, and DevDataDic stays empty in both cases.
        /// </summary>
        [Theory]
        [InlineData(false, 1)]
        [InlineData(true, -1)]
        public async Task AnEmptyTableGivesNoDevicesAndAnUnreadableDatabaseAFailure(bool unreadable, int expected)
        {
            string data = TestData.UseFreshDataFolder();
            if (unreadable)
            {
                File.WriteAllText(Path.Combine(data, Define.DBFileName), "This text file stands where the device database should be.");
            }
            var model = new MainModel();

            Assert.Equal(expected, await model.GetDeviceListFromDB());

            Assert.Empty(model.DevDataDic);
        }

        /// <summary>
        /// Known camera and recorder names give their category and model number. Any, All and a
        /// bare number leave both outputs at -1.
        /// </summary>
        [Theory]
        [InlineData("CamV200", (int)SystemAdmin.DeviceCategoryType.Camera, (int)SystemAdmin.ModelCamera.CamV200)]
        [InlineData("NX510", (int)SystemAdmin.DeviceCategoryType.Recorder, (int)Define.ModelCode.NX510)]
        [InlineData("Any", -1, -1)]
        [InlineData("All", -1, -1)]
        [InlineData("3", -1, -1)]
        public void ModelNameGivesCategoryAndModelNumber(string name, int type, int modelNo)
        {
            int gotType = -1;
            int gotModelNo = -1;

            DeviceInfoBasic.ChangeModelNo(name, ref gotType, ref gotModelNo);

            Assert.Equal(new[] { type, modelNo }, new[] { gotType, gotModelNo });
        }

        [Theory]
        [InlineData(Define.ModelCode.NX200UX, true, false)]
        [InlineData(Define.ModelCode.NU301, false, true)]
        [InlineData(Define.ModelCode.ND400, false, false)]
        [InlineData(Define.ModelCode.All, false, false)]
        public void RecorderKindFollowsTheModelCodeName(Define.ModelCode code, bool nx, bool decoder)
        {
            // The cast keeps the number, so each check sees the ModelRecorder value equal to the
            // given ModelCode. NX200UX counts as NX, NU301 as a decoder, and ND400 and All as
            // neither.
            var model = (SystemAdmin.ModelRecorder)code;

            Assert.Equal(new[] { nx, decoder }, new[] { DeviceInfoBasic.IsModelRecorderNx(model), DeviceInfoBasic.IsModelDecoder(model) });
        }
    }
}

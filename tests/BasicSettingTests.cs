/*
 * Tests that a basic-setting save goes through the notification server and that a refused save
 * leaves the stored setting unchanged, along with the port and service helpers. Each test takes a
 * fresh data folder. StartServer then writes the running server's base URL into the server-info
 * file and makes a first save that puts tool T100 on the server. A test reads that stored setting
 * back with GetSetting, edits the copy and saves it again. It then checks the server's record, the
 * stored setting or the returned code, depending on the case.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.TORVEZA;
using MobileNotification.Model;
using Stubs;
using Xunit;

namespace Tests
{
    public class BasicSettingTests
    {
        /// <summary>Starts the stand-in server, points the server-info file at it and registers tool T100 ("Lobby", password OldPass1).</summary>
        private static NotificationServerStub StartServer(string data)
        {
            var server = new NotificationServerStub();
            server.Start();
            // The base URL must be in the server-info file before the first UpdateSetting, because
            // the file is where the model finds the server it talks to.
            File.WriteAllText(Path.Combine(data, Define.DEFAULT_SERVER_INFO_FILE), server.BaseUrl);
            // This first save carries registration = true, which is what gets T100 onto the server
            // with OldPass1. Every later save in these tests authenticates against that record.
            BasicSettingModel.UpdateSetting(new BasicSettingModel { tool_id = "T100", tool_name = "Lobby", tool_port = "49406", tool_pass = "OldPass1", registration = true });
            return server;
        }

        [Fact]
        public void SavedSettingIsHeldByTheServerAndReadBack()
        {
            string data = TestData.UseFreshDataFolder();
            using (var server = StartServer(data))
            {
                // As OkCommandProcess edits the stored setting.
                var setting = BasicSettingModel.GetSetting();
                // The ampersand and the accented letter show that the name survives the round trip
                // through the server and the stored setting unchanged.
                setting.tool_name = "Front desk & café";
                setting.tool_port = "50001";
                // A password change is requested with password_changed plus tool_pass_new, while
                // tool_pass still holds OldPass1 to authenticate. After the save, tool_pass reads
                // NewPass#2 on both sides.
                setting.password_changed = true;
                setting.tool_pass_new = "NewPass#2";

                // A save the server accepts returns 1. The refused cases further down return
                // negative codes instead.
                Assert.Equal(1, BasicSettingModel.UpdateSetting(setting));

                var held = server.GetTool("T100");
                Assert.Equal(new[] { "Front desk & café", "50001", "NewPass#2" }, new[] { held.Name, held.Port, held.Password });
                var stored = BasicSettingModel.GetSetting();
                Assert.Equal(new[] { "T100", "Front desk & café", "50001", "NewPass#2" }, new[] { stored.tool_id, stored.tool_name, stored.tool_port, stored.tool_pass });

                // UserPwdPath points inside the fresh folder. UpdateBasicSetting then writes the
                // id and the password there as two lines and also sets LoginPassWord on the
                // singleton.
                Utility.UserPwdPath = Path.Combine(data, "certificate", "user.txt");
                Utility.UpdateBasicSetting(stored.tool_id, stored.tool_pass);
                Assert.Equal(new[] { "T100", "NewPass#2" }, File.ReadAllLines(Utility.UserPwdPath));
                Assert.Equal("NewPass#2", SingletonHelper.Instance.LoginPassWord);
            }
        }

        /// <summary>
        /// Editing tool_pass directly, without password_changed, makes the save authenticate with a
        /// password the server doesn't hold. That case throws ServerException with the user-error
        /// code rather than returning a negative number.
        /// </summary>
        [Fact]
        public void WrongToolPasswordGivesTheServersErrorCode()
        {
            string data = TestData.UseFreshDataFolder();
            using (var server = StartServer(data))
            {
                var setting = BasicSettingModel.GetSetting();
                setting.tool_pass = "Changed1";
                setting.tool_name = "Hall";

                var ex = Assert.Throws<ServerException>(() => BasicSettingModel.UpdateSetting(setting));

                Assert.Equal(Define.ERROR_CODE_USER_ERROR, ex.ErrorCode);
                Assert.Equal("The authentication information does not match the notification service.", Utility.GetErrorMessage(ex.ErrorCode));
                // The server still holds the old name, so nothing from the refused save was
                // applied.
                Assert.Equal("Lobby", server.GetTool("T100").Name);
            }
        }

        /// <summary>
        /// Each situation gives its own code: a stopped server gives -1, maintenance gives -3 and
        /// an id the server doesn't know gives -4. All three are returned rather than thrown,
        /// unlike the wrong password.
        /// </summary>
        [Theory]
        [InlineData("no server", -1, "Check the connection")]
        [InlineData("maintenance", -3, "under maintenance")]
        [InlineData("unknown tool", -4, "Check the connection")]
        public void RefusedSaveKeepsTheStoredSetting(string situation, int expected, string messagePart)
        {
            string data = TestData.UseFreshDataFolder();
            using (var server = StartServer(data))
            {
                var setting = BasicSettingModel.GetSetting();
                setting.tool_name = "Hall";
                if (situation == "no server")
                {
                    // Stopping before the save leaves the URL in the server-info file pointing at
                    // a port where nothing listens.
                    server.Stop();
                }
                server.Maintenance = situation == "maintenance";
                if (situation == "unknown tool")
                {
                    setting.tool_id = "T999";
                }

                int result = BasicSettingModel.UpdateSetting(setting);

                Assert.Equal(expected, result);
                // The stored setting still reads Lobby, so a refused save doesn't write the local
                // setting either.
                Assert.Equal("Lobby", BasicSettingModel.GetSetting().tool_name);
                // The codes AreaSettingViewModel.OkCommandProcess gives these results.
                Assert.Contains(messagePart, Utility.GetErrorMessage(result == -3 ? Define.ERROR_CODE_MAINTENANCE : Define.ERROR_CODE_SAVE_EXCEPTION));
            }
        }

        [Fact]
        public void PortHeldByAListenerIsInUse()
        {
            TestData.UseFreshDataFolder();
            var helper = new ServiceHelper();
            // Port 0 lets the operating system choose a free port, so the test can't collide with
            // another listener. PortIsInUsing then flips to false once the listener stops.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;

            Assert.True(helper.PortIsInUsing(port));
            listener.Stop();
            Assert.False(helper.PortIsInUsing(port));
        }

        [Fact]
        public void ServiceFailureIsLoggedNotThrown()
        {
            string data = TestData.UseFreshDataFolder();

            // Stopping and starting a service must not throw here. Each call only leaves a
            // tab-separated log entry naming the action and the service.
            Utility.ServiceStop("MobileNotificationRecv");
            Utility.ServiceStart("MobileNotificationRecv");

            string log = File.ReadAllText(Path.Combine(data, "AdminConsole.log"));
            Assert.Contains("\tServiceStop\tMobileNotificationRecv\t", log);
            Assert.Contains("\tServiceStart\tMobileNotificationRecv\t", log);
        }
    }
}

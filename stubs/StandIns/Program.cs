// Stand-in starter: runs the camera and notification-server stand-ins on 127.0.0.1 for a try of the
// admin console, and points the admin console's data folder at them.
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using MobileNotification.Model;

namespace Stubs
{
    public static class Program
    {
        private const int ServerPort = 50080;   // the port in Data/MNT_Server.cif
        private const int CameraPort = 50081;
        private const string ToolId = "1001";
        private const string User = "admin";
        private const string Password = "password";

        /// <summary>Usage: StandIns.exe &lt;the admin console's Data folder&gt;</summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: StandIns <the admin console's Data folder>");
                return 2;
            }
            SharedInstance.DataPath = args[0];
            SetUpDatabase();

            using (var server = new NotificationServerStub(ServerPort))
            using (var camera = new CameraStub(User, Password, true, CameraPort))
            {
                server.AddTool(ToolId, "Try", "49406", Password);
                server.Start();
                camera.Start();
                Console.WriteLine("Notification server: {0} (tool {1}, password \"{2}\")", server.BaseUrl, ToolId, Password);
                Console.WriteLine("Camera: http://127.0.0.1:{0} (user \"{1}\", password \"{2}\", alarm notification on)", camera.Port, User, Password);
                Console.WriteLine("The admin console shows the tool ID of registry value HKLM\\SOFTWARE\\garsaVik\\MobileNotification\\tid; set it to {0}.", ToolId);
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
            return 0;
        }

        /// <summary>
        /// Registers the stand-in camera in t_machines and, where none is stored yet, the tool the
        /// server stand-in knows as the basic setting.
        /// </summary>
        private static void SetUpDatabase()
        {
            using (var connection = Database.Open())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "INSERT OR IGNORE INTO t_basic_setting (id, tool_id, tool_name, tool_port, tool_pass) VALUES (1, $id, 'Try', '49406', $password)";
                command.Parameters.AddWithValue("$id", ToolId);
                command.Parameters.AddWithValue("$password", Password);
                command.ExecuteNonQuery();
                command.Parameters.Clear();

                command.CommandText = "INSERT INTO t_machines (machine_model, machine_host, machine_port, machine_user, machine_password, machine_ssl) "
                    + "SELECT $model, $host, $port, $user, $password, 0 WHERE NOT EXISTS (SELECT 1 FROM t_machines WHERE machine_host = $host AND machine_port = $port)";
                command.Parameters.AddWithValue("$model", "CamS300");
                command.Parameters.AddWithValue("$host", "127.0.0.1");
                command.Parameters.AddWithValue("$port", CameraPort.ToString());
                command.Parameters.AddWithValue("$user", User);
                command.Parameters.AddWithValue("$password", Password);
                command.ExecuteNonQuery();
            }
        }
    }
}

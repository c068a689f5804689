using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.AppLogCtrl;
using Lorvolin.Bus.AdminConsole.TORVEZA;

namespace MobileNotification.Model
{
    /// <summary>
    /// The notification tool's basic setting, kept by the notification server and in table
    /// t_basic_setting.
    /// </summary>
    /// <remarks>
    /// UpdateSetting posts the setting as form fields to the server's client path (the base URL in
    /// Define.DEFAULT_SERVER_INFO_FILE + Define.OPEN_SERVER_PATH) with command Define.COMMAND_SETUP_BASIC.
    /// The server answers with form fields: result=ok (with maintenance=refresh when the maintenance
    /// information must be fetched again), result=maintenance, result=unknown_tool, or result=error
    /// with code (Define.ERROR_CODE_*) and message.
    /// </remarks>
    public class BasicSettingModel
    {
        public string tool_id { get; set; } = string.Empty;
        public string tool_name { get; set; } = string.Empty;
        public string tool_port { get; set; } = string.Empty;
        public string tool_pass { get; set; } = string.Empty;
        public string tool_pass_new { get; set; } = string.Empty;
        public bool registration { get; set; }
        public bool password_reset { get; set; }
        public bool password_changed { get; set; }

        /// <summary>
        /// The stored setting (row Define.TABLE_BASIC_SETTING_ROWID); an empty setting while there is no
        /// row yet, null when the database can't be read.
        /// </summary>
        public static BasicSettingModel GetSetting()
        {
            try
            {
                using (var connection = Database.Open())
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT tool_id, tool_name, tool_port, tool_pass FROM " + Define.TABLE_BASIC_SETTING + " WHERE id = $id";
                    command.Parameters.AddWithValue("$id", int.Parse(Define.TABLE_BASIC_SETTING_ROWID));
                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return new BasicSettingModel();
                        }
                        return new BasicSettingModel
                        {
                            tool_id = reader.GetString(0),
                            tool_name = reader.GetString(1),
                            tool_port = reader.GetString(2),
                            tool_pass = reader.GetString(3),
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(LogLevel.EXCP, nameof(BasicSettingModel), string.Empty, nameof(GetSetting), Define.TABLE_BASIC_SETTING, ex.Message, "", "");
                return null;
            }
        }

        /// <summary>
        /// Sends the setting to the notification server and, once the server took it, stores it with the
        /// new password when password_changed is set. Returns 1, or 3 when the maintenance information
        /// must be fetched again; -1 when the server can't be reached or the local save fails, -3 while
        /// the server is in maintenance, -4 when the server doesn't know the tool ID. Throws
        /// ServerException for an error the server reports by code.
        /// </summary>
        public static int UpdateSetting(BasicSettingModel setting)
        {
            string password = setting.password_changed ? setting.tool_pass_new : setting.tool_pass;
            Dictionary<string, string> answer;
            try
            {
                answer = Send(setting);
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(LogLevel.EXCP, nameof(BasicSettingModel), string.Empty, nameof(UpdateSetting), Define.COMMAND_SETUP_BASIC, ex.Message, "", "");
                return -1;
            }

            string result;
            answer.TryGetValue("result", out result);
            switch (result)
            {
                case "ok":
                    break;
                case "maintenance":
                    return -3;
                case "unknown_tool":
                    return -4;
                case "error":
                    string code;
                    string message;
                    answer.TryGetValue("code", out code);
                    answer.TryGetValue("message", out message);
                    throw new ServerException(code, message);
                default:
                    return -1;
            }

            try
            {
                using (var connection = Database.Open())
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "INSERT OR REPLACE INTO " + Define.TABLE_BASIC_SETTING + " (id, tool_id, tool_name, tool_port, tool_pass) VALUES ($id, $tool_id, $tool_name, $tool_port, $tool_pass)";
                    command.Parameters.AddWithValue("$id", int.Parse(Define.TABLE_BASIC_SETTING_ROWID));
                    command.Parameters.AddWithValue("$tool_id", setting.tool_id);
                    command.Parameters.AddWithValue("$tool_name", setting.tool_name);
                    command.Parameters.AddWithValue("$tool_port", setting.tool_port);
                    command.Parameters.AddWithValue("$tool_pass", password);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(LogLevel.EXCP, nameof(BasicSettingModel), string.Empty, nameof(UpdateSetting), Define.TABLE_BASIC_SETTING, ex.Message, "", "");
                return -1;
            }

            string maintenance;
            answer.TryGetValue("maintenance", out maintenance);
            return maintenance == "refresh" ? 3 : 1;
        }

        /// <summary>Posts the setting to the notification server and returns the fields of its answer.</summary>
        private static Dictionary<string, string> Send(BasicSettingModel setting)
        {
            string baseUrl = File.ReadAllText(Path.Combine(SharedInstance.DataPath, Define.DEFAULT_SERVER_INFO_FILE)).Trim().TrimEnd('/');
            var fields = new NameValueCollection
            {
                { "command", Define.COMMAND_SETUP_BASIC },
                { "version", typeof(BasicSettingModel).Assembly.GetName().Version.ToString() },
                { "tool_id", setting.tool_id },
                { "tool_name", setting.tool_name },
                { "tool_port", setting.tool_port },
                { "tool_pass", setting.tool_pass },
                { "tool_pass_new", setting.tool_pass_new },
                { "registration", setting.registration ? "1" : "0" },
                { "password_reset", setting.password_reset ? "1" : "0" },
                { "password_changed", setting.password_changed ? "1" : "0" },
            };
            byte[] body;
            using (var client = new WebClient())
            {
                body = client.UploadValues(baseUrl + Define.OPEN_SERVER_PATH, "POST", fields);
            }

            var answer = new Dictionary<string, string>();
            foreach (string pair in Encoding.UTF8.GetString(body).Split('&'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                {
                    answer[WebUtility.UrlDecode(pair.Substring(0, equals))] = WebUtility.UrlDecode(pair.Substring(equals + 1));
                }
            }
            return answer;
        }
    }
}

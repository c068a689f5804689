using System;

namespace MobileNotification.Model
{
    /// <summary>
    /// The notification tool's basic setting, kept by the notification server and in table
    /// t_basic_setting.
    /// </summary>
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

        public static BasicSettingModel GetSetting()
        {
            throw new NotImplementedException();
        }

        public static int UpdateSetting(BasicSettingModel setting)
        {
            throw new NotImplementedException();
        }
    }
}

// Stand-in for the notification server that the admin console's BasicSettingModel.UpdateSetting
// talks to; the real server can't be had here. It listens on 127.0.0.1 only, keeps the notification
// tools it knows by tool ID (name, receive port, password) in memory, and answers the client path
// /MobileNotification/client the way the admin console reads it:
//   request: POST, form fields command=setup-basic, version, tool_id, tool_name, tool_port, tool_pass,
//            tool_pass_new, registration, password_reset, password_changed (flags "1"/"0")
//   answer:  form fields result=ok [&maintenance=refresh] | result=maintenance | result=unknown_tool
//            | result=error&code=E001/E002/E003&message=...
// A request with registration=1 registers a new tool ID (E001 when it is taken); any other request
// needs a known tool ID and its password in tool_pass (E002 when wrong). The new password is
// tool_pass_new when password_changed=1. E003 answers a client older than MinimumClientVersion.
// While Maintenance is on, every request gets result=maintenance; after the maintenance state
// changed, a tool's next save is told to fetch the maintenance information again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class NotificationServerStub : IDisposable
    {
        /// <summary>A notification tool as the server keeps it.</summary>
        public class Tool
        {
            public string Name { get; set; }
            public string Port { get; set; }
            public string Password { get; set; }
            public int MaintenanceRevision { get; set; }
        }

        private const string ClientPath = "/MobileNotification/client";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Tool> _tools = new Dictionary<string, Tool>();
        private readonly object _lock = new object();
        private bool _maintenance;
        private int _maintenanceRevision;

        /// <summary>Listens on the given port of 127.0.0.1, or on a free one the OS picks for 0.</summary>
        public NotificationServerStub(int port = 0)
        {
            Port = port == 0 ? CameraStub.FreePort() : port;
            _listener.Prefixes.Add(BaseUrl + "/");
        }

        public int Port { get; private set; }

        /// <summary>The base URL for the server-info file, e.g. "http://127.0.0.1:50080".</summary>
        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + Port; }
        }

        /// <summary>Clients of a lower version get E003.</summary>
        public Version MinimumClientVersion { get; set; } = new Version(0, 0);

        /// <summary>While on, every request is answered with result=maintenance.</summary>
        public bool Maintenance
        {
            get
            {
                lock (_lock)
                {
                    return _maintenance;
                }
            }
            set
            {
                lock (_lock)
                {
                    _maintenance = value;
                    _maintenanceRevision++;
                }
            }
        }

        /// <summary>Registers a tool under the ID, as a registration request would.</summary>
        public void AddTool(string toolId, string name, string port, string password)
        {
            lock (_lock)
            {
                _tools[toolId] = new Tool { Name = name, Port = port, Password = password, MaintenanceRevision = _maintenanceRevision };
            }
        }

        /// <summary>A copy of the tool the server keeps under the ID, or null.</summary>
        public Tool GetTool(string toolId)
        {
            lock (_lock)
            {
                Tool tool;
                return _tools.TryGetValue(toolId, out tool) ? new Tool { Name = tool.Name, Port = tool.Port, Password = tool.Password, MaintenanceRevision = tool.MaintenanceRevision } : null;
            }
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            if (_listener.IsListening)
            {
                _listener.Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;    // stopped
                }
                try
                {
                    string answer = null;
                    if (context.Request.HttpMethod == "POST" && context.Request.Url.AbsolutePath == ClientPath)
                    {
                        string body;
                        using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        {
                            body = reader.ReadToEnd();
                        }
                        answer = Answer(ParseForm(body));
                    }
                    if (answer == null)
                    {
                        context.Response.StatusCode = 404;
                    }
                    else
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(answer);
                        context.Response.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                        context.Response.ContentLength64 = bytes.Length;
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    }
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The client went away; serve the next request.
                }
            }
        }

        /// <summary>The answer to a request, or null for a command this server doesn't know.</summary>
        private string Answer(Dictionary<string, string> form)
        {
            if (Field(form, "command") != "setup-basic")
            {
                return null;
            }
            lock (_lock)
            {
                if (_maintenance)
                {
                    return "result=maintenance";
                }
                Version version;
                if (!Version.TryParse(Field(form, "version"), out version) || version < MinimumClientVersion)
                {
                    return Error("E003", "The client version is not supported.");
                }
                string toolId = Field(form, "tool_id");
                string password = Field(form, "password_changed") == "1" ? Field(form, "tool_pass_new") : Field(form, "tool_pass");
                Tool tool;
                bool known = _tools.TryGetValue(toolId, out tool);
                if (Field(form, "registration") == "1")
                {
                    if (known)
                    {
                        return Error("E001", "The tool ID is already registered.");
                    }
                    AddTool(toolId, Field(form, "tool_name"), Field(form, "tool_port"), password);
                    return "result=ok";
                }
                if (!known)
                {
                    return "result=unknown_tool";
                }
                if (tool.Password != Field(form, "tool_pass"))
                {
                    return Error("E002", "The tool password is wrong.");
                }
                tool.Name = Field(form, "tool_name");
                tool.Port = Field(form, "tool_port");
                tool.Password = password;
                bool refresh = tool.MaintenanceRevision != _maintenanceRevision;
                tool.MaintenanceRevision = _maintenanceRevision;
                return refresh ? "result=ok&maintenance=refresh" : "result=ok";
            }
        }

        private static string Error(string code, string message)
        {
            return "result=error&code=" + code + "&message=" + Uri.EscapeDataString(message);
        }

        private static string Field(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : string.Empty;
        }

        private static Dictionary<string, string> ParseForm(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (string pair in body.Split('&'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                {
                    form[WebUtility.UrlDecode(pair.Substring(0, equals))] = WebUtility.UrlDecode(pair.Substring(equals + 1));
                }
            }
            return form;
        }
    }
}

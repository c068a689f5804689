// Stand-in for a network camera, for tests and manual tries: it answers GET /cgi-bin/pana_alm with
// the alarm-notification setting it holds, as the line "pana_alm=on" or "pana_alm=off", to the user
// name and password it was given (Basic authentication; 401 to anything else). It listens on
// 127.0.0.1 only, on a free port the OS picks.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    /// <summary>A camera holding its alarm-notification setting behind a user name and password.</summary>
    public class CameraStub : IDisposable
    {
        private readonly string _user;
        private readonly string _password;
        private readonly HttpListener _listener = new HttpListener();
        private Thread _thread;

        /// <summary>A camera that will listen on the given port of 127.0.0.1, or on a free one for 0.</summary>
        public CameraStub(string user, string password, bool noticeAlarmOn, int port = 0)
        {
            Port = port;
            _user = user;
            _password = password;
            NoticeAlarmOn = noticeAlarmOn;
        }

        /// <summary>The alarm-notification setting the camera reports.</summary>
        public bool NoticeAlarmOn { get; set; }

        /// <summary>The port it listens on, once started.</summary>
        public int Port { get; private set; }

        /// <summary>Starts listening on 127.0.0.1, at a free port unless one was given.</summary>
        public void Start()
        {
            if (Port == 0)
            {
                Port = FreePort();
            }
            _listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            _listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>Stops listening.</summary>
        public void Dispose()
        {
            if (_listener.IsListening)
            {
                _listener.Stop();
            }
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                var identity = context.User == null ? null : context.User.Identity as HttpListenerBasicIdentity;
                HttpListenerResponse response = context.Response;
                if (identity == null || identity.Name != _user || identity.Password != _password)
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"camera\"");
                }
                else if (context.Request.HttpMethod != "GET" || context.Request.Url.AbsolutePath != "/cgi-bin/pana_alm")
                {
                    response.StatusCode = 404;
                }
                else
                {
                    byte[] body = Encoding.ASCII.GetBytes("pana_alm=" + (NoticeAlarmOn ? "on" : "off") + "\r\n");
                    response.ContentType = "text/plain";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
                response.Close();
            }
        }

        /// <summary>A port on 127.0.0.1 that nothing listens on.</summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}

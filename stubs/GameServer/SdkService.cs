// Stand-in for the SDK's web service (HTTP on 127.0.0.1), answered from the settings:
//   mt=gameinfo       the launch JSON SDKClass.OnLaunchData reads: cdnurl, notice, servers
//   mt=getServerList  LoginVO.SetServerData's JSON: code, msg, servers (one: 127.0.0.1 and the
//                     game server's port), recent
//   mt=setRecent      ok; the server id it names is listed in recent from then on
// The parameters come in the query or in a form body (SDKHttp posts the query as a form).
// /files/<path> serves the files of the files folder as they are (the hot update's manifest and
// the files it names).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;

namespace GameServer
{
    public class SdkService
    {
        readonly Settings settings;
        readonly List<int> recent = new List<int>();
        HttpListener listener;
        int gamePort;

        public SdkService(Settings settings)
        {
            this.settings = settings;
        }

        public int Port { get; private set; }

        public string Url
        {
            get { return "http://127.0.0.1:" + Port + "/"; }
        }

        public void Start(int port, int gamePort)
        {
            this.gamePort = gamePort;
            Port = port == 0 ? Settings.FreePort() : port;
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            Thread t = new Thread(Loop);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("sdk service: " + e.Message);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (path.StartsWith("/files/"))
            {
                ServeFile(context, Uri.UnescapeDataString(path.Substring("/files/".Length)));
                return;
            }
            Dictionary<string, string> p = Parameters(context.Request);
            string mt;
            p.TryGetValue("mt", out mt);
            object answer;
            switch (mt)
            {
                case "gameinfo":
                    answer = new Dictionary<string, object>
                    {
                        { "cdnurl", settings.CdnUrl ?? Url + "files/" },
                        { "notice", Notice() },
                        { "servers", Servers() },
                    };
                    break;
                case "getServerList":
                    lock (recent)
                    {
                        answer = new Dictionary<string, object>
                        {
                            { "code", settings.ListCode },
                            { "msg", settings.ListMsg },
                            { "servers", Servers() },
                            { "recent", recent.ToArray() },
                        };
                    }
                    break;
                case "setRecent":
                    string id;
                    int serverId;
                    if (p.TryGetValue("serverid", out id) && int.TryParse(id, out serverId))
                    {
                        lock (recent)
                        {
                            recent.Remove(serverId);
                            recent.Insert(0, serverId);
                        }
                    }
                    answer = new Dictionary<string, object> { { "code", 0 }, { "msg", "ok" } };
                    break;
                default:
                    context.Response.StatusCode = 404;
                    return;
            }
            Console.WriteLine("sdk service: mt=" + mt);
            Send(context, "application/json", Encoding.UTF8.GetBytes(JsonSerializer.Serialize(answer)));
        }

        object[] Servers()
        {
            return new object[]
            {
                new Dictionary<string, object>
                {
                    { "status", 1 },
                    { "zonename", settings.ZoneName },
                    { "zoneid", settings.ZoneId },
                    { "ip", "127.0.0.1" },
                    { "port", gamePort },
                    { "is_default", 1 },
                },
            };
        }

        object[] Notice()
        {
            if (string.IsNullOrEmpty(settings.Notice))
            {
                return new object[0];
            }
            return new object[] { new Dictionary<string, string> { { "title", settings.ZoneName }, { "content", settings.Notice } } };
        }

        void ServeFile(HttpListenerContext context, string relative)
        {
            if (settings.FilesFolder == null)
            {
                context.Response.StatusCode = 404;
                return;
            }
            string root = Path.GetFullPath(settings.FilesFolder);
            string file = Path.GetFullPath(Path.Combine(root, relative));
            if (!file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file))
            {
                context.Response.StatusCode = 404;
                return;
            }
            Send(context, "application/octet-stream", File.ReadAllBytes(file));
        }

        static void Send(HttpListenerContext context, string type, byte[] body)
        {
            context.Response.ContentType = type;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// The query's parameters and the form body's (urlencoded or multipart).
        /// </summary>
        static Dictionary<string, string> Parameters(HttpListenerRequest request)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            AddPairs(p, request.Url.Query.TrimStart('?'));
            if (request.HasEntityBody)
            {
                string body;
                using (StreamReader r = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    body = r.ReadToEnd();
                }
                string type = request.ContentType ?? "";
                if (type.StartsWith("multipart/form-data"))
                {
                    foreach (Match m in Regex.Matches(body, "name=\"([^\"]*)\"[^\\r\\n]*\\r\\n(?:[^\\r\\n]+\\r\\n)*\\r\\n(.*?)\\r\\n--", RegexOptions.Singleline))
                    {
                        p[m.Groups[1].Value] = m.Groups[2].Value;
                    }
                }
                else
                {
                    AddPairs(p, body);
                }
            }
            return p;
        }

        static void AddPairs(Dictionary<string, string> p, string text)
        {
            foreach (string pair in text.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string key = Uri.UnescapeDataString((eq < 0 ? pair : pair.Substring(0, eq)).Replace('+', ' '));
                string value = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                p[key] = value;
            }
        }
    }
}

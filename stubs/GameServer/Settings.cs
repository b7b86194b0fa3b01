// Stand-in for the game server and the SDK's web service: its settings. Each comes from a
// command-line option, else from an environment variable, else a default:
//   --port N        CIVIL_SERVER_PORT   game server TCP port on 127.0.0.1 (default 9001, 0 = any free)
//   --http-port N   CIVIL_SDK_PORT      SDK web service HTTP port on 127.0.0.1 (default 9000, 0 = any free)
//   --files DIR     CIVIL_SERVER_FILES  folder served under /files/ (hot update manifest and files)
//   --cdn URL       CIVIL_SERVER_CDN    the launch JSON's cdnurl (default the /files/ address)
//   --notice TEXT   CIVIL_SERVER_NOTICE the login notice (default none)
//   --zone-name S   CIVIL_SERVER_ZONE   the one server's name in the list (default "Local")
//   --zone-id N     CIVIL_SERVER_ZONE_ID the one server's id (default 1)
//   --list-code N   CIVIL_SERVER_LIST_CODE the server list's code (default 0; another shows --list-msg)
//   --list-msg TEXT CIVIL_SERVER_LIST_MSG  the server list's message (default none)
//   STATE           CIVIL_SERVER_STATE  the player's state file (JSON, see state.json)
using System;
using System.Net;
using System.Net.Sockets;

namespace GameServer
{
    public class Settings
    {
        public int Port = 9001;
        public int HttpPort = 9000;
        public string FilesFolder;
        public string CdnUrl;
        public string Notice;
        public string ZoneName = "Local";
        public int ZoneId = 1;
        public int ListCode;
        public string ListMsg = "";
        public string StateFile;

        public static Settings FromArgs(string[] args)
        {
            Settings s = new Settings();
            s.Port = int.Parse(Env("CIVIL_SERVER_PORT", s.Port.ToString()));
            s.HttpPort = int.Parse(Env("CIVIL_SDK_PORT", s.HttpPort.ToString()));
            s.FilesFolder = Env("CIVIL_SERVER_FILES", null);
            s.CdnUrl = Env("CIVIL_SERVER_CDN", null);
            s.Notice = Env("CIVIL_SERVER_NOTICE", null);
            s.ZoneName = Env("CIVIL_SERVER_ZONE", s.ZoneName);
            s.ZoneId = int.Parse(Env("CIVIL_SERVER_ZONE_ID", s.ZoneId.ToString()));
            s.StateFile = Env("CIVIL_SERVER_STATE", null);
            s.ListCode = int.Parse(Env("CIVIL_SERVER_LIST_CODE", "0"));
            s.ListMsg = Env("CIVIL_SERVER_LIST_MSG", s.ListMsg);
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                if (!a.StartsWith("--"))
                {
                    s.StateFile = a;
                    continue;
                }
                if (i + 1 >= args.Length)
                {
                    throw new ArgumentException("no value after " + a);
                }
                string v = args[++i];
                switch (a)
                {
                    case "--port": s.Port = int.Parse(v); break;
                    case "--http-port": s.HttpPort = int.Parse(v); break;
                    case "--files": s.FilesFolder = v; break;
                    case "--cdn": s.CdnUrl = v; break;
                    case "--notice": s.Notice = v; break;
                    case "--zone-name": s.ZoneName = v; break;
                    case "--zone-id": s.ZoneId = int.Parse(v); break;
                    case "--list-code": s.ListCode = int.Parse(v); break;
                    case "--list-msg": s.ListMsg = v; break;
                    default: throw new ArgumentException("unknown option " + a);
                }
            }
            return s;
        }

        static string Env(string name, string fallback)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? fallback : v;
        }

        /// <summary>
        /// A port on 127.0.0.1 that is free now, for a setting of 0 where the listener can't pick.
        /// </summary>
        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}

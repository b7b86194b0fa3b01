// Stand-in for the game server and the SDK's web service: the program. Settings: see Settings.cs.
// It runs until Ctrl+C or SIGTERM.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Settings settings = Settings.FromArgs(args);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); }))
            using (StandIn standIn = new StandIn(settings))
            {
                Console.WriteLine("game server on 127.0.0.1:" + standIn.Game.Port);
                Console.WriteLine("sdk service on " + standIn.Sdk.Url + "gamenew.php");
                stop.WaitOne();
            }
            return 0;
        }
    }
}

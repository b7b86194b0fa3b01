// Stand-in for the game server and the SDK's web service, both started from one set of settings.
using System;

namespace GameServer
{
    public class StandIn : IDisposable
    {
        public readonly TcpServer Game;
        public readonly SdkService Sdk;

        public StandIn(Settings settings)
        {
            Game = new TcpServer(PlayerState.Load(settings.StateFile));
            Game.Start(settings.Port);
            Sdk = new SdkService(settings);
            Sdk.Start(settings.HttpPort, Game.Port);
        }

        public void Dispose()
        {
            Sdk.Stop();
            Game.Stop();
        }
    }
}

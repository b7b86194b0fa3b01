// Stand-in for the game server (TCP on 127.0.0.1). It keeps no rules of the game: each request,
// decoded with the game's own packet class, is answered with the game's reply class for the same
// module and cmd+1, status 0, the fields that share a name with the request's copied over, then
// the values the state file gives for that class; then the replies the state file has follow the
// request. The heartbeat's reply carries the server's clock; a tavern draw's gold update follows
// a paid gold draw only; a contest bet's, the contester's place in the state's room; the guild war
// scene's info, the point the player last entered (end of a move). A request the state's "by"
// names is answered by that value (PlayerState). Frames are the game's FrameSplitor's.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Net.Package;

namespace GameServer
{
    public class TcpServer
    {
        readonly PlayerState state;
        readonly List<Socket> clients = new List<Socket>();
        TcpListener listener;
        int warPoint;

        public TcpServer(PlayerState state)
        {
            this.state = state;
        }

        public int Port { get; private set; }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Thread t = new Thread(AcceptLoop);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (Socket s in clients)
                {
                    s.Close();
                }
                clients.Clear();
            }
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    Socket s = listener.AcceptSocket();
                    s.NoDelay = true;
                    lock (clients)
                    {
                        clients.Add(s);
                    }
                    Thread t = new Thread(() => Serve(s));
                    t.IsBackground = true;
                    t.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is InvalidOperationException)
            {
                // Stop closed the listener: while it waited (SocketException) or before it
                // waited again (InvalidOperationException, "Not listening").
            }
        }

        void Serve(Socket s)
        {
            FrameSplitor splitor = new FrameSplitor();
            byte[] buffer = new byte[8192];
            try
            {
                int n;
                while ((n = s.Receive(buffer)) > 0)
                {
                    foreach (byte[] packet in splitor.Split(buffer, 0, n))
                    {
                        foreach (ProtocolBase reply in Answer(packet))
                        {
                            s.Send(splitor.Pack(Packets.Write(reply)));
                        }
                    }
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("game server: " + e.Message);
            }
            s.Close();
            lock (clients)
            {
                clients.Remove(s);
            }
        }

        /// <summary>
        /// The replies to one request packet, in the order they are sent.
        /// </summary>
        public List<ProtocolBase> Answer(byte[] packet)
        {
            List<ProtocolBase> replies = new List<ProtocolBase>();
            int id;
            ProtocolBase request = Packets.ReadRequest(packet, out id);
            if (request == null)
            {
                Console.Error.WriteLine("game server: no request class for " + id);
                return replies;
            }
            string variant = state.Variant(request);
            ProtocolBase reply = ProtocolFactory.CreateProtocol(id + 1);
            if (reply != null)
            {
                string name = reply.GetType().Name + variant;
                replies.Add(Build(request, reply, state.Has(name) ? name : null));
            }
            C2020_CG_PUB_DRINK_1003 drink = request as C2020_CG_PUB_DRINK_1003;
            foreach (string name in state.Follows(request.GetType().Name + variant))
            {
                // A tavern draw's gold update follows a paid gold draw only.
                if (drink != null && (drink.free != 0 || drink.type != 2) && name.StartsWith("C2001_GC_UPDATE_GOLD"))
                {
                    continue;
                }
                if (state.Has(name))
                {
                    replies.Add(Build(request, Packets.Create(name.Split(':')[0]), name));
                }
            }
            Console.WriteLine("game server: " + request.GetType().Name + " -> " + string.Join(", ", replies.ConvertAll(r => r.GetType().Name)));
            return replies;
        }

        ProtocolBase Build(ProtocolBase request, ProtocolBase reply, string stateName = null)
        {
            Packets.CopySameNamed(request, reply);
            PropertyInfo status = reply.GetType().GetProperty("status");
            if (status != null && status.PropertyType == typeof(short))
            {
                status.SetValue(reply, (short)0);
            }
            C2062_CG_GANG_WAR_END_MOVE_1009 move = request as C2062_CG_GANG_WAR_END_MOVE_1009;
            if (move != null)
            {
                warPoint = move.point;
            }
            C2001_CG_CONN_HEART_131 heart = request as C2001_CG_CONN_HEART_131;
            C2001_GC_CONN_HEART beat = reply as C2001_GC_CONN_HEART;
            if (heart != null && beat != null)
            {
                beat.clientTime = heart.delayTime;
                beat.serverTime = Packets.Now();
            }
            state.Fill(reply, stateName);
            C2076_CG_CONTEST_GUESS_1007 guess = request as C2076_CG_CONTEST_GUESS_1007;
            C2076_GC_CONTEST_GUESS guessed = reply as C2076_GC_CONTEST_GUESS;
            if (guess != null && guessed != null)
            {
                // The bet's answer names the contester's place in the room the state gives.
                C2076_GC_GET_CONTEST_ROOM_INFO room = new C2076_GC_GET_CONTEST_ROOM_INFO();
                state.Fill(room);
                foreach (listRoomContester c in room.roomContesterList ?? new listRoomContester[0])
                {
                    if (c.playerId == guess.playerId)
                    {
                        guessed.position = c.position;
                    }
                }
            }
            C2062_GC_GANG_WAR_UPDATE_SECEN_INFO scene = reply as C2062_GC_GANG_WAR_UPDATE_SECEN_INFO;
            if (scene != null)
            {
                scene.point = warPoint;
            }
            return reply;
        }
    }
}

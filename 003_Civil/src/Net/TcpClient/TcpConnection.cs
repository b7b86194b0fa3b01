/*
 * Keeps one socket at a time and treats that socket reference as the link's identity: each reader
 * thread holds its own socket and changes shared state, under sync, only while that socket is
 * still the current one. ConnectServer tears down any earlier link first, then starts a reader
 * that connects, sends the queued frames and loops reading. Drop is the one place that closes the
 * socket and resets the flags, and every caller holds sync.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace Net.TcpClient
{
    /// <summary>
    /// The TCP link to the game server. ConnectServer connects and then reads on a thread of its
    /// own; every packet that arrives whole (Resolver.frameSplitor) is handed to OnMessage on that
    /// thread. SendData frames one packet and writes it; packets sent while the link is still being
    /// made go out once it is up. A link that fails or drops is seen through IsConnectFail; one
    /// closed by CloseNetConnection is not a failure.
    /// </summary>
    public class TcpConnection : INetConnection
    {
        private readonly object sync = new object();
        /// <summary>
        /// Frames sent while connecting is set; Run sends them in order before the first read, and
        /// Drop discards them.
        /// </summary>
        private readonly List<byte[]> waiting = new List<byte[]>();
        private Socket socket;
        private Thread thread;
        /// <summary>
        /// The flags are written under sync but read by the status getters without it, hence
        /// volatile.
        /// </summary>
        private volatile bool connecting;
        private volatile bool connected;
        private volatile bool failed;
        private DateTime tryTime;

        public override void ConnectServer(string host, int port)
        {
            // Once the old socket is replaced, its reader no longer matches socket, so it can't
            // set failed or touch the new link's queue.
            CloseNetConnection("connect");
            lock (sync)
            {
                tryTime = DateTime.Now;
                connecting = true;
                failed = false;
                socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
                socket.NoDelay = true;
                // A local copy, so the thread keeps this socket even after the field is replaced.
                Socket s = socket;
                thread = new Thread(() => Run(s, host, port));
                thread.IsBackground = true;
                thread.Name = "TcpConnection " + host + ":" + port;
                thread.Start();
            }
        }

        private void Run(Socket s, string host, int port)
        {
            try
            {
                s.Connect(host, port);
                lock (sync)
                {
                    // A newer ConnectServer or a close replaced the socket during the blocking
                    // connect; this stale thread leaves without touching state.
                    if (s != socket)
                    {
                        return;
                    }
                    // The queue is flushed before connected is set and inside the lock, so a
                    // SendData on another thread can't write ahead of it.
                    foreach (byte[] frame in waiting)
                    {
                        s.Send(frame);
                    }
                    waiting.Clear();
                    connected = true;
                    connecting = false;
                }
                // The splitor is shared, so bytes left from an earlier link would otherwise be
                // glued onto this stream's first frame.
                Resolver.frameSplitor.Clear();
                byte[] buffer = new byte[8192];
                int n;
                // Receive returns 0 when the peer closes; the loop then ends and the link is
                // marked failed below.
                while ((n = s.Receive(buffer)) > 0)
                {
                    foreach (byte[] packet in Resolver.frameSplitor.Split(buffer, 0, n))
                    {
                        // Handlers run on this reader thread, not the main thread.
                        onMessageEvent(packet);
                    }
                }
                NetLog.Error("TcpConnection: closed by ", host, ":", port);
            }
            catch (Exception e)
            {
                // After Drop closes the socket the blocked Receive throws; by then s differs from
                // socket, so a deliberate close logs nothing.
                if (s == socket)
                {
                    NetLog.Error("TcpConnection: ", host, ":", port, " ", e.Message);
                }
            }
            lock (sync)
            {
                if (s == socket)
                {
                    Drop();
                    failed = true;
                }
            }
        }

        public override void SendData(byte[] byteBuf)
        {
            byte[] frame = Resolver.frameSplitor.Pack(byteBuf);
            lock (sync)
            {
                if (connecting)
                {
                    waiting.Add(frame);
                    return;
                }
                if (!connected)
                {
                    NetLog.Error("TcpConnection: not connected, packet dropped");
                    return;
                }
                try
                {
                    socket.Send(frame);
                }
                catch (Exception e)
                {
                    NetLog.Error("TcpConnection: send failed ", e.Message);
                    // A failed write ends the link as a drop would; the reader's Receive then
                    // throws on the closed socket and it exits quietly.
                    Drop();
                    failed = true;
                }
            }
        }

        public override void CloseNetConnection(string whoClose)
        {
            Thread reader;
            lock (sync)
            {
                if (socket == null)
                {
                    return;
                }
                NetLog.Info("TcpConnection closed by ", whoClose);
                reader = thread;
                Drop();
                failed = false;
            }
            // Joined outside the lock, because the reader takes sync before it ends; a call from
            // the reader thread itself is not joined.
            if (reader != null && reader != Thread.CurrentThread)
            {
                reader.Join(1000);
            }
        }

        /// <summary>
        /// Closes the socket; the reading thread ends on it.
        /// </summary>
        private void Drop()
        {
            Socket s = socket;
            socket = null;
            thread = null;
            connecting = false;
            connected = false;
            waiting.Clear();
            try
            {
                // Shutdown can throw on a socket that never connected; it's ignored so Close still
                // runs.
                s.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            s.Close();
        }

        public bool IsConnected()
        {
            return connected;
        }

        public override bool IsConnecting()
        {
            return connecting;
        }

        public override bool IsConnectFail()
        {
            return failed;
        }

        public override string GetTryConnectTime()
        {
            return tryTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}

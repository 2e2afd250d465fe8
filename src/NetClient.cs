/*
 * The connection to the hall or to a room. A frame is the body's length and the NetCmdType value,
 * each an Int32, then the body, the packet class as JSON. A receive thread queues the packets and
 * Update hands them to NetEventManager on the frame loop. State is connected, NET_ERROR after a
 * socket failure, or disconnected once the server closes.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;

namespace Legend.Game
{
    public static class NetClient
    {
        public static NetState State;

        private static TcpClient mClient;
        private static readonly ConcurrentQueue<NetCmdPack> mReceived = new ConcurrentQueue<NetCmdPack>();

        public static void Connect(string address, int port)
        {
            if (mClient != null)
            {
                mClient.Close();
            }
            TcpClient client = new TcpClient();
            mClient = client;
            try
            {
                client.Connect(address, port);
                State = NetState.NET_CONNECTED;
                new Thread(() => Receive(client)) { IsBackground = true }.Start();
            }
            catch (SocketException e)
            {
                State = NetState.NET_ERROR;
                DebugKit.LogError(string.Format("connect {0}:{1} failed: {2}", address, port, e.Message));
            }
        }

        public static void Send<T>(NetCmdType type, T pack)
        {
            byte[] body = JsonSerializer.SerializeToUtf8Bytes(pack, Tools.mJsonOptions);
            byte[] frame = new byte[8 + body.Length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, body.Length);
            BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(4), (int)type);
            body.CopyTo(frame, 8);
            try
            {
                mClient.GetStream().Write(frame, 0, frame.Length);
            }
            catch (Exception e) when (e is IOException || e is InvalidOperationException)
            {
                State = NetState.NET_ERROR;
                DebugKit.LogError("send " + type + " failed: " + e.Message);
            }
        }

        /// <summary>
        /// Hands the packets received since the last frame to their handlers.
        /// </summary>
        public static void Update()
        {
            NetCmdPack pack;
            while (mReceived.TryDequeue(out pack))
            {
                NetEventManager.Dispatch(pack);
            }
        }

        private static void Receive(TcpClient client)
        {
            try
            {
                BinaryReader reader = new BinaryReader(client.GetStream());
                while (true)
                {
                    int length = reader.ReadInt32();
                    NetCmdType type = (NetCmdType)reader.ReadInt32();
                    mReceived.Enqueue(new NetCmdPack(type, reader.ReadBytes(length)));
                }
            }
            catch (EndOfStreamException)
            {
                if (client == mClient)
                {
                    State = NetState.NET_DISCONNECT;
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                // A connection that Connect has replaced was closed on purpose.
                if (client == mClient)
                {
                    State = NetState.NET_ERROR;
                }
            }
        }
    }
}

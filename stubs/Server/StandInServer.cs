/*
 * Stand-in for the game's servers, which cannot be had here: the hall server, the room server and
 * the head-image web server, on loopback, fed by data.json. One port serves both the hall and the
 * rooms; the player is the one who logged on last. It prints every packet it receives with its
 * command's name and body, and Command pushes typed commands to the latest connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using Legend.Game;

namespace StandIn
{
    /// <summary>
    /// Each packet in either direction is framed as a 32-bit length, a 32-bit command number and
    /// then that many bytes of UTF-8 JSON: Serve reads packets and Send writes them, and Send
    /// prints a message instead of throwing when the connection is gone. Accept gives each
    /// connection its own background thread, and mLock makes Handle and Command run one at a time,
    /// since both write to sockets and change mPlayer. A logon that matches an account and password
    /// in the data sets the table and chair to ushort.MaxValue, the value that means standing, and
    /// answers with the user, one list packet per server and a finish packet. SitDown never gives
    /// away a chair held by a Seated user: with TableCount 2, a standing player's request for any
    /// seat gets the first table with a free chair, at its lowest free chair. The client's cfg
    /// comes back unchanged, with the player's chair attached.
    /// </summary>
    public class StandInServer
    {
        public class Player
        {
            public string Account;
            public string Password;
            public tagUserInfo User;
        }

        public class Data
        {
            public List<Player> Players;
            public List<tagGameServer> Servers;
            public int TableCount;
            // Other players, at their tables and chairs
            public List<tagUserInfo> Seated;
            public int RestSeconds;
        }

        private const int ChairCount = 6;

        public readonly Data mData;
        private readonly TcpListener mListener;
        private readonly HttpListener mHttp = new HttpListener();
        private readonly byte[] mHeadImage;
        private readonly object mLock = new object();
        private BinaryWriter mLatest;
        private tagUserInfo mPlayer;

        public StandInServer(string folder, int port, int headPort)
        {
            mData = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(folder, "data.json")), Tools.mJsonOptions);
            mHeadImage = File.ReadAllBytes(Path.Combine(folder, "head.png"));
            mListener = new TcpListener(IPAddress.Loopback, port);
            mHttp.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", headPort));
        }

        public void Start()
        {
            mListener.Start();
            mHttp.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            new Thread(ServeHeads) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            mListener.Stop();
            mHttp.Close();
            lock (mLock)
            {
                mLatest?.Dispose();
            }
        }

        /// <summary>
        /// score GOLD SHELLS, effect MEMBERORDER, face ID, catch KIND CHAIR SCORE or trace.
        /// </summary>
        public void Command(string line)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            lock (mLock)
            {
                if (words.Length == 0 || mLatest == null || mPlayer == null)
                {
                    Console.WriteLine("no client has logged on");
                    return;
                }
                switch (words[0])
                {
                    case "score":
                        mPlayer.UserGold = long.Parse(words[1]);
                        mPlayer.lVirtualScore = long.Parse(words[2]);
                        Send(mLatest, NetCmdType.SUB_GR_USER_SCORE, mPlayer);
                        break;
                    case "effect":
                        mPlayer.MemberOrder = byte.Parse(words[1]);
                        Send(mLatest, NetCmdType.SUB_GR_PROPERTY_EFFECT, mPlayer);
                        break;
                    case "face":
                        mPlayer.FaceID = ushort.Parse(words[1]);
                        Send(mLatest, NetCmdType.SUB_GP_USER_FACE_INFO, mPlayer);
                        break;
                    case "catch":
                        Send(mLatest, NetCmdType.SUB_S_CATCH_FISH_ZXBY, new CMD_S_CatchFish_zxby() { FishKind = int.Parse(words[1]), ChairID = ushort.Parse(words[2]), FishScore = long.Parse(words[3]) });
                        break;
                    case "trace":
                        Send(mLatest, NetCmdType.SUB_S_FISH_TRACE_ZXBY, new object());
                        break;
                    default:
                        Console.WriteLine("commands: score GOLD SHELLS, effect N, face N, catch KIND CHAIR SCORE, trace");
                        break;
                }
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = mListener.AcceptTcpClient();
                    Console.WriteLine("connection from {0}", client.Client.RemoteEndPoint);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stop closed the listener.
            }
        }

        private void Serve(TcpClient client)
        {
            BinaryReader reader = new BinaryReader(client.GetStream());
            BinaryWriter writer = new BinaryWriter(client.GetStream());
            lock (mLock)
            {
                mLatest = writer;
            }
            try
            {
                while (true)
                {
                    int length = reader.ReadInt32();
                    NetCmdType type = (NetCmdType)reader.ReadInt32();
                    string body = Encoding.UTF8.GetString(reader.ReadBytes(length));
                    lock (mLock)
                    {
                        Handle(writer, type, body);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                Console.WriteLine("connection closed");
            }
        }

        private void Handle(BinaryWriter writer, NetCmdType type, string body)
        {
            switch (type)
            {
                case NetCmdType.SUB_GP_LOGON_ACCOUNTS:
                    Console.WriteLine("recv SUB_GP_LOGON_ACCOUNTS {0}", body);
                    CS_LogonAccounts logon = Read<CS_LogonAccounts>(body);
                    Player player = mData.Players.Find(p => p.Account == logon.Accounts && p.Password == logon.Password);
                    if (player == null)
                    {
                        Send(writer, NetCmdType.SUB_GP_LOGON_FAILURE, new object());
                        return;
                    }
                    mPlayer = player.User;
                    // A player who logs on stands, whatever seat an earlier run left.
                    mPlayer.TableID = ushort.MaxValue;
                    mPlayer.ChairSeat = ushort.MaxValue;
                    Send(writer, NetCmdType.SUB_GP_LOGON_SUCCESS, mPlayer);
                    foreach (tagGameServer server in mData.Servers)
                    {
                        Send(writer, NetCmdType.SUB_GP_LIST_SERVER, server);
                    }
                    Send(writer, NetCmdType.SUB_GP_LOGON_FINISH, new object());
                    break;
                case NetCmdType.SUB_GR_USER_SITDOWN:
                    Console.WriteLine("recv SUB_GR_USER_SITDOWN {0}", body);
                    SitDown(writer, Read<CS_UserSitDown>(body));
                    break;
                case NetCmdType.SUB_GR_USER_STANDUP:
                    Console.WriteLine("recv SUB_GR_USER_STANDUP {0}", body);
                    mPlayer.TableID = ushort.MaxValue;
                    mPlayer.ChairSeat = ushort.MaxValue;
                    Send(writer, NetCmdType.SUB_GR_USER_STATUS, mPlayer);
                    break;
                case NetCmdType.SUB_C_CLIENT_CFG_ZXBY:
                    Console.WriteLine("recv SUB_C_CLIENT_CFG_ZXBY {0}", body);
                    CMD_C_ClientCfg_zxby cfg = Read<CMD_C_ClientCfg_zxby>(body);
                    Send(writer, NetCmdType.SUB_S_CLIENT_CFG_ZXBY, new CMD_S_ClientCfg_zxby() { chair_id = mPlayer.ChairSeat, cfg_type = cfg.cfg_type, cfg = cfg.cfg });
                    break;
                default:
                    Console.WriteLine("recv {0} {1}", type, body);
                    break;
            }
        }

        /// <summary>
        /// Table and chair ushort.MaxValue take any free chair, at another table than the player's
        /// own; then the player's status goes first, each other player at that table after it, and
        /// the scene last.
        /// </summary>
        private void SitDown(BinaryWriter writer, CS_UserSitDown request)
        {
            ushort table = request.TableID;
            ushort chair = request.ChairID;
            if (table == ushort.MaxValue)
            {
                table = (ushort)Enumerable.Range(0, mData.TableCount).FirstOrDefault(t => t != mPlayer.TableID && FreeChair((ushort)t) != ushort.MaxValue, ushort.MaxValue);
                chair = FreeChair(table);
            }
            if (table >= mData.TableCount || chair >= ChairCount || mData.Seated.Any(u => u.TableID == table && u.ChairSeat == chair))
            {
                Console.WriteLine("no free seat at table {0} chair {1}", table, chair);
                return;
            }
            mPlayer.TableID = table;
            mPlayer.ChairSeat = chair;
            Send(writer, NetCmdType.SUB_GR_USER_STATUS, mPlayer);
            foreach (tagUserInfo other in mData.Seated.Where(u => u.TableID == table))
            {
                Send(writer, NetCmdType.SUB_GR_USER_STATUS, other);
            }
            Send(writer, NetCmdType.SUB_GF_GAME_SCENE_ZXBY, new CMD_S_GameScene_zxby() { RestTime = mData.RestSeconds });
        }

        private ushort FreeChair(ushort table)
        {
            return (ushort)Enumerable.Range(0, ChairCount).FirstOrDefault(c => !mData.Seated.Any(u => u.TableID == table && u.ChairSeat == c), ushort.MaxValue);
        }

        private static T Read<T>(string body)
        {
            return JsonSerializer.Deserialize<T>(body, Tools.mJsonOptions);
        }

        private static void Send<T>(BinaryWriter writer, NetCmdType type, T pack)
        {
            byte[] body = JsonSerializer.SerializeToUtf8Bytes(pack, Tools.mJsonOptions);
            try
            {
                writer.Write(body.Length);
                writer.Write((int)type);
                writer.Write(body);
                writer.Flush();
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                Console.WriteLine("send {0} failed: {1}", type, e.Message);
            }
        }

        private void ServeHeads()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = mHttp.GetContext();
                    Console.WriteLine("head image GET {0}", context.Request.Url.AbsolutePath);
                    context.Response.ContentType = "image/png";
                    context.Response.OutputStream.Write(mHeadImage, 0, mHeadImage.Length);
                    context.Response.Close();
                }
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
            {
                // Stop closed the listener.
            }
        }
    }
}

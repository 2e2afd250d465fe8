/*
 * The packets exchanged with the hall and the room servers; each travels as the JSON of its
 * public fields.
 */
namespace Legend.Game
{
    // 帐号登录
    public class CS_LogonAccounts
    {
        public string Accounts;
        public string Password;
    }

    /// <summary>
    /// One player: the logged-on player, a seat status, a score, a property effect or face info.
    /// A standing player has TableID and ChairSeat ushort.MaxValue.
    /// </summary>
    public class tagUserInfo
    {
        public uint GameID;
        public string NickName;
        public ushort FaceID;
        public byte MemberOrder;
        public long UserGold;
        public long lVirtualScore;
        public ushort TableID = ushort.MaxValue;
        public ushort ChairSeat = ushort.MaxValue;
    }

    // 服务器列表
    public class tagGameServer
    {
        public ushort KindID;
        public ushort SortID;
        public ushort ServerID;
        public string ServerName;
        public string ServerAddr;
        public ushort ServerPort;
    }

    // 坐下, ushort.MaxValue as table and chair for any
    public class CS_UserSitDown
    {
        public ushort TableID;
        public ushort ChairID;
        public string Password;
    }

    // 起立
    public class CS_UserStandUp
    {
        public byte ForceLeave;
        public ushort TableID;
        public ushort ChairID;
    }

    // 客户端配置, cfg_type 1 is the VIP cannon
    public class CMD_C_ClientCfg_zxby
    {
        public int cfg_type;
        public int cfg;
    }

    // 客户端配置回复
    public class CMD_S_ClientCfg_zxby
    {
        public ushort chair_id;
        public int cfg_type;
        public int cfg;
    }

    // 场景数据: the rest time left, in seconds
    public class CMD_S_GameScene_zxby
    {
        public int RestTime;
    }

    // 捕获鱼
    public class CMD_S_CatchFish_zxby
    {
        public ushort ChairID;
        public int FishKind;
        public long FishScore;
    }
}

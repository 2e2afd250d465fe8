/*
 * The hall's replies. Logon success gives the player (RoleManager.Self, whose values the lobby
 * reads here) and clears the rooms of an earlier logon; each server-list packet adds one room; the
 * logon finish opens the ZX lobby with its intro. A property effect changes the player's
 * MemberOrder, face info the FaceID, and a score the gold and shells, raising Hall_UserInfoChange.
 * Init registers these before the lobby registers its own, so the lobby reads the new values.
 */
using System.Collections.Generic;

namespace Legend.Game
{
    public static class HallHandle
    {
        private static readonly List<tagGameServer> mServers = new List<tagGameServer>();

        public static string NickName
        {
            get { return RoleManager.Self.NickName; }
        }

        public static uint GameID
        {
            get { return RoleManager.Self.GameID; }
        }

        public static long UserGold
        {
            get { return RoleManager.Self.UserGold; }
        }

        public static long lVirtualScore
        {
            get { return RoleManager.Self.lVirtualScore; }
        }

        public static ushort FaceID
        {
            get { return RoleManager.Self.FaceID; }
        }

        public static byte MemberOrder
        {
            get { return RoleManager.Self.MemberOrder; }
        }

        public static void Init()
        {
            NetEventManager.RegisterEvent(NetCmdType.SUB_GP_LOGON_SUCCESS, OnLogonSuccess);
            NetEventManager.RegisterEvent(NetCmdType.SUB_GP_LIST_SERVER, OnListServer);
            NetEventManager.RegisterEvent(NetCmdType.SUB_GP_LOGON_FINISH, OnLogonFinish);
            NetEventManager.RegisterEvent(NetCmdType.SUB_GR_PROPERTY_EFFECT, OnPropertyEffect);
            NetEventManager.RegisterEvent(NetCmdType.SUB_GP_USER_FACE_INFO, OnFaceInfo);
            NetEventManager.RegisterEvent(NetCmdType.SUB_GR_USER_SCORE, OnUserScore);
        }

        /// <summary>
        /// The rooms of one game kind, in a new list each call.
        /// </summary>
        public static List<tagGameServer> GetServerList(ushort kind)
        {
            return mServers.FindAll(server => server.KindID == kind);
        }

        private static void OnLogonSuccess(NetCmdType type, NetCmdPack pack)
        {
            RoleManager.Self = pack.Read<tagUserInfo>();
            mServers.Clear();
        }

        private static void OnListServer(NetCmdType type, NetCmdPack pack)
        {
            mServers.Add(pack.Read<tagGameServer>());
        }

        private static void OnLogonFinish(NetCmdType type, NetCmdPack pack)
        {
            UI.EnterUI<UI_ZX_Main>(GameEnum.FishZX).InitData(false);
        }

        private static void OnPropertyEffect(NetCmdType type, NetCmdPack pack)
        {
            RoleManager.Self.MemberOrder = pack.Read<tagUserInfo>().MemberOrder;
        }

        private static void OnFaceInfo(NetCmdType type, NetCmdPack pack)
        {
            RoleManager.Self.FaceID = pack.Read<tagUserInfo>().FaceID;
        }

        private static void OnUserScore(NetCmdType type, NetCmdPack pack)
        {
            tagUserInfo user = pack.Read<tagUserInfo>();
            RoleManager.Self.UserGold = user.UserGold;
            RoleManager.Self.lVirtualScore = user.lVirtualScore;
            EventManager.RaiseEvent(GameEvent.Hall_UserInfoChange, null);
        }
    }
}

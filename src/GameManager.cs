/*
 * Enters a game's room from the lobby: closes the lobby, connects to the room's address and port,
 * marks the player ready and sits down at any table. mGame is the game whose room the player is
 * in, GameHall in the hall.
 */
namespace Legend.Game
{
    public static class GameManager
    {
        public static GameEnum mGame = GameEnum.GameHall;

        public static void EnterGame(GameEnum game, tagGameServer server)
        {
            UI.ExitUI<UI_ZX_Main>();
            mGame = game;
            NetClient.Connect(server.ServerAddr, server.ServerPort);
            ZXGameManager.mIsReady = true;
            NetClient.Send<CS_UserSitDown>(NetCmdType.SUB_GR_USER_SITDOWN, new CS_UserSitDown() { TableID = ushort.MaxValue, ChairID = ushort.MaxValue, Password = string.Empty });
        }
    }
}

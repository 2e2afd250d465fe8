/*
 * Goes back to the hall: exits every open layer and, coming from a room, connects to the hall and
 * logs on again, whose finish reopens the lobby.
 */
using Legend.Core;

namespace Legend.Game
{
    public static class GameSceneManager
    {
        public static void BackToHall()
        {
            UI.ExitAll();
            if (GameManager.mGame != GameEnum.GameHall)
            {
                GameManager.mGame = GameEnum.GameHall;
                MainEntrace.LogonHall();
            }
        }
    }
}

/*
 * The player's options, kept in PlayerPrefs across runs; LoadData reads them back at the start.
 */
using UnityEngine;

namespace Legend.Game
{
    public static class GameConfig
    {
        // 震动
        public static bool OP_Shake;

        public static void LoadData()
        {
            OP_Shake = PlayerPrefs.GetInt("OP_Shake", 1) == 1;
        }

        public static void SaveData()
        {
            PlayerPrefs.SetInt("OP_Shake", OP_Shake ? 1 : 0);
            PlayerPrefs.Save();
        }
    }
}

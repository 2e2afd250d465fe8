/*
 * The start. Reads the settings resource (the hall's address and port on this machine, the
 * account and password, the head-image URL and each game's quick index), loads GameConfig,
 * registers the hall's and the ZX table's handlers, then connects to the hall and logs on. Each
 * frame it hands the packets received to their handlers.
 */
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;
using Legend.Game;

namespace Legend.Core
{
    public class MainEntrace : MonoBehaviour
    {
        public class Settings
        {
            public string HallAddress;
            public int HallPort;
            public string Account;
            public string Password;
            // {0} is the player's GameID
            public string HeadUrl;
            public Dictionary<string, int> QuickIndex;
        }

        /// <summary>
        /// Read from the settings resource at the start, unless the host has set it before.
        /// </summary>
        public static Settings mSettings;

        public static int GetQuickIndex(string gameName)
        {
            return mSettings.QuickIndex[gameName];
        }

        public static void LogonHall()
        {
            NetClient.Connect(mSettings.HallAddress, mSettings.HallPort);
            NetClient.Send<CS_LogonAccounts>(NetCmdType.SUB_GP_LOGON_ACCOUNTS, new CS_LogonAccounts() { Accounts = mSettings.Account, Password = mSettings.Password });
        }

        void Start()
        {
            if (mSettings == null)
            {
                mSettings = JsonSerializer.Deserialize<Settings>(Resources.Load<TextAsset>("Settings").text, Tools.mJsonOptions);
            }
            GameConfig.LoadData();
            HallHandle.Init();
            ZXGameManager.Init();
            LogonHall();
        }

        void Update()
        {
            NetClient.Update();
        }
    }
}

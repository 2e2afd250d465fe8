/*
 * The fish games' config. AudioConf, read from Resources/Config/AudioConf, names the hall music.
 */
using System.Text.Json;
using UnityEngine;

namespace Legend.Game
{
    public class FishConfig
    {
        public class AudioConfig
        {
            // 大厅背景音乐
            public string datingBgm;
        }

        public AudioConfig AudioConf;

        public FishConfig()
        {
            AudioConf = JsonSerializer.Deserialize<AudioConfig>(Resources.Load<TextAsset>("Config/AudioConf").text, Tools.mJsonOptions);
        }
    }
}

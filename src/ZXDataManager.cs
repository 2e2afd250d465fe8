/*
 * The ZX game's data: its sounds, loaded from Resources/FishZX/Audio.
 */
using UnityEngine;

namespace Legend.Game
{
    public static class ZXDataManager
    {
        public static AudioClip[] mAudio;

        public static void InitData()
        {
            mAudio = Resources.LoadAll<AudioClip>("FishZX/Audio");
        }
    }
}

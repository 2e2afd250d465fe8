/*
 * Plays the looping music and the sounds, with clips from Resources/<game>/Audio. MusicVolume and
 * AudioVolume scale what plays; a change of MusicVolume reaches the music already playing.
 */
using UnityEngine;

namespace Legend.Game
{
    public static class AudioManager
    {
        public static float AudioVolume = 1f;

        private static float mMusicVolume = 1f;
        // The volume that PlayMusic asked for, before MusicVolume scales it.
        private static float mMusicScale = 1f;
        private static AudioSource mMusic;
        private static AudioSource mSound;

        public static float MusicVolume
        {
            get { return mMusicVolume; }
            set
            {
                mMusicVolume = value;
                if (mMusic != null)
                {
                    mMusic.volume = mMusicScale * value;
                }
            }
        }

        public static void PlayMusic(GameEnum game, string name, float volume)
        {
            mMusicScale = volume;
            mMusic = Play(mMusic, "music", game, name, true, volume * mMusicVolume);
        }

        public static void PlayAudio(GameEnum game, string name, bool loop, float volume)
        {
            mSound = Play(mSound, "sound", game, name, loop, volume * AudioVolume);
        }

        private static AudioSource Play(AudioSource source, string sourceName, GameEnum game, string name, bool loop, float volume)
        {
            if (source == null)
            {
                source = new GameObject(sourceName).AddComponent<AudioSource>();
            }
            source.clip = Resources.Load<AudioClip>(string.Format("{0}/Audio/{1}", game, name));
            source.loop = loop;
            source.volume = volume;
            source.Play();
            return source;
        }
    }
}

/*
 * Downloads the player's head image from the settings' URL, with the player's GameID, and hands
 * the texture to the callback on the frame loop.
 */
using System;
using System.Net.Http;
using UnityEngine;
using Legend.Core;

namespace Legend.Game
{
    public class HeadController
    {
        private readonly HttpClient mHttp = new HttpClient();

        public async void DownLoadHeadTexture(Action<Texture> callback)
        {
            uint gameId = HallHandle.GameID;
            try
            {
                byte[] data = await mHttp.GetByteArrayAsync(string.Format(MainEntrace.mSettings.HeadUrl, gameId));
                Texture2D texture = new Texture2D(2, 2);
                if (texture.LoadImage(data))
                {
                    texture.name = "head_" + gameId;
                    callback(texture);
                }
            }
            catch (HttpRequestException e)
            {
                DebugKit.LogError("head image: " + e.Message);
            }
        }
    }
}

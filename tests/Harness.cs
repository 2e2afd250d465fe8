/*
 * Plays the host for the tests: clears the scene, starts the stand-in server in-process on free
 * loopback ports, starts the program through MainEntrace as the host does, and runs frames. What
 * the program and the server print is kept in Output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using Legend.Core;
using Legend.Game;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Legend.Tests
{
    public sealed class Harness : IDisposable
    {
        private static readonly StringWriter mWriter = new StringWriter();
        private static readonly TextWriter mSync = TextWriter.Synchronized(mWriter);

        public readonly StandInServer mServer;
        public readonly UI_ZX_Main mLobby;
        private readonly int mOutputStart;

        public Harness(Action<StandInServer.Data> edit = null)
        {
            Reset();
            mOutputStart = Output.Length;
            int port = FreePort();
            int headPort = FreePort();
            mServer = new StandInServer(AppContext.BaseDirectory, port, headPort);
            mServer.mData.Servers.ForEach(server => server.ServerPort = (ushort)port);
            edit?.Invoke(mServer.mData);
            mServer.Start();

            MainEntrace.mSettings = JsonSerializer.Deserialize<MainEntrace.Settings>(Resources.Load<TextAsset>("Settings").text, Tools.mJsonOptions);
            MainEntrace.mSettings.HallPort = port;
            MainEntrace.mSettings.HeadUrl = "http://127.0.0.1:" + headPort + "/head/{0}";
            new GameObject("MainEntrace").AddComponent<MainEntrace>();
            RunUntil(() => Find<UI_ZX_Main>() != null);
            mLobby = Find<UI_ZX_Main>();
        }

        public string Output
        {
            get
            {
                lock (mSync)
                {
                    return mWriter.ToString().Substring(mOutputStart);
                }
            }
        }

        /// <summary>
        /// Closes every layer and empties the scene, as a new run of the program starts.
        /// </summary>
        public static void Reset()
        {
            Console.SetOut(mSync);
            UI.ExitAll();
            foreach (Transform root in UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null))
            {
                UnityEngine.Object.Destroy(root.gameObject);
            }
            GameManager.mGame = GameEnum.GameHall;
            ZXGameManager.mIsChangeTable = false;
        }

        public static T Find<T>() where T : Component
        {
            return UnityEngine.Object.FindObjectsOfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Runs frames in real time until done holds, for what the network brings.
        /// </summary>
        public static void RunUntil(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed.TotalSeconds < 5, "timed out");
                EngineLoop.Frame(0.02f);
                Thread.Sleep(2);
            }
        }

        /// <summary>
        /// Runs frames for that much game time at once, in steps that add up without rounding.
        /// </summary>
        public static void Run(float seconds)
        {
            for (int frame = 0; frame < seconds * 32; frame++)
            {
                EngineLoop.Frame(1f / 32);
            }
        }

        public static void Click(UILayer layer, string node)
        {
            layer.GetComponentsInChildren<UIEventListener>().First(l => l.gameObject.name == node).OnClick();
        }

        /// <summary>
        /// The active node of that name in the layer, or null.
        /// </summary>
        public static T Node<T>(UILayer layer, string node) where T : Component
        {
            return layer.GetComponentsInChildren<T>().FirstOrDefault(c => c.gameObject.name == node);
        }

        public UI_ZX_Battle EnterBattle()
        {
            Click(mLobby, "startgame");
            RunUntil(() => UI_ZX_Battle.ui != null && Find<UI_ZX_XiuYuQi>() != null);
            return UI_ZX_Battle.ui;
        }

        public void Dispose()
        {
            mServer.Stop();
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

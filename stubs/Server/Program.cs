/*
 * Starts the stand-in server on the ports that the game's settings name (the hall's port, and the
 * head-image URL's port), then pushes each typed command to the connected client.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Threading;
using Legend.Core;
using Legend.Game;
using StandIn;

MainEntrace.Settings settings = JsonSerializer.Deserialize<MainEntrace.Settings>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "Settings.json")), Tools.mJsonOptions);
int headPort = new Uri(string.Format(settings.HeadUrl, 0)).Port;
StandInServer server = new StandInServer(AppContext.BaseDirectory, settings.HallPort, headPort);
server.Start();
Console.WriteLine("stand-in server: hall and rooms on 127.0.0.1:{0}, head images on 127.0.0.1:{1}", settings.HallPort, headPort);

string line;
while ((line = Console.ReadLine()) != null)
{
    server.Command(line);
}
// Without typed input, it serves until it is stopped.
Thread.Sleep(Timeout.Infinite);

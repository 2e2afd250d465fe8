/*
 * The host's part of the program, playing Unity: creates the MainEntrace object, runs frames in
 * real time and passes typed commands to the UI.
 *   click NODE          clicks the active node of that name in the topmost open layer that has one
 *   slide NODE VALUE    moves that layer's slider to VALUE (0 to 1)
 *   wait SECONDS        runs frames for that long before the next command
 *   show                prints every active node with its label, sprite, texture, slider value or
 *                       playing animation, the message box among them
 *   quit                ends; so does the end of the input
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using Legend.Core;
using Legend.Game;
using Spine.Unity;
using UnityEngine;

new GameObject("MainEntrace").AddComponent<MainEntrace>();

BlockingCollection<string> lines = new BlockingCollection<string>();
new Thread(() =>
{
    string typed;
    while ((typed = Console.ReadLine()) != null)
    {
        lines.Add(typed);
    }
    lines.CompleteAdding();
}) { IsBackground = true }.Start();

Stopwatch clock = Stopwatch.StartNew();
double last = 0;
double waitUntil = 0;
while (true)
{
    double now = clock.Elapsed.TotalSeconds;
    EngineLoop.Frame((float)(now - last));
    last = now;
    Thread.Sleep(15);

    string line;
    if (now < waitUntil || !lines.TryTake(out line))
    {
        if (lines.IsCompleted && now >= waitUntil)
        {
            break;
        }
        continue;
    }
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
    {
        continue;
    }
    if (words[0] == "quit")
    {
        break;
    }
    switch (words[0])
    {
        case "click":
            UIEventListener listener = FindNode<UIEventListener>(words[1]);
            if (listener != null)
            {
                listener.OnClick();
            }
            break;
        case "slide":
            UISlider slider = FindNode<UISlider>(words[1]);
            if (slider != null)
            {
                slider.value = float.Parse(words[2], CultureInfo.InvariantCulture);
            }
            break;
        case "wait":
            waitUntil = now + double.Parse(words[1], CultureInfo.InvariantCulture);
            break;
        case "show":
            foreach (Transform root in UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null))
            {
                Show(root, 0);
            }
            break;
        default:
            Console.WriteLine("commands: click NODE, slide NODE VALUE, wait SECONDS, show, quit");
            break;
    }
}

// The node of that name, active and with a T, in the topmost open layer that has one.
static T FindNode<T>(string name) where T : Component
{
    foreach (UILayer layer in UnityEngine.Object.FindObjectsOfType<UILayer>().Reverse())
    {
        T found = layer.GetComponentsInChildren<T>().FirstOrDefault(c => c.gameObject.name == name);
        if (found != null)
        {
            return found;
        }
    }
    Console.WriteLine("no active node {0} to use", name);
    return null;
}

static void Show(Transform node, int depth)
{
    string line = new string(' ', depth * 2) + node.gameObject.name;
    UILabel label = node.GetComponent<UILabel>();
    UISprite sprite = node.GetComponent<UISprite>();
    UITexture texture = node.GetComponent<UITexture>();
    UISlider slider = node.GetComponent<UISlider>();
    SkeletonAnimation spine = node.GetComponent<SkeletonAnimation>();
    if (label != null)
    {
        line += " label=\"" + label.text + "\"";
    }
    if (sprite != null)
    {
        line += " sprite=" + sprite.spriteName;
    }
    if (texture != null)
    {
        line += " texture=" + (texture.mainTexture == null ? "(none)" : texture.mainTexture.name);
    }
    if (slider != null)
    {
        line += " slider=" + slider.value.ToString("0.##", CultureInfo.InvariantCulture);
    }
    if (spine != null && spine.state.Current != null)
    {
        line += " playing=" + spine.state.Current.Animation;
    }
    Console.WriteLine(line);
    foreach (Transform child in node)
    {
        if (child.gameObject.activeSelf)
        {
            Show(child, depth + 1);
        }
    }
}

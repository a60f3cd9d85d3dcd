/*
 * Drives the game scene from the console. Main resets the phone, builds and loads the scene, and
 * then reads commands until input ends or the game asks to quit. Run turns each command into a key
 * press, a wait, a connection change, or a script method call through Press, and then advances
 * frames. A Screen snapshot is taken before each command. Its PrintChanges compares that snapshot
 * with the state afterwards and prints every difference.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the game scene on the stand-in phone, one typed command a line (see README), and after
/// each command prints what changed.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // This must come first: Host.Reset destroys any existing objects and clears the speaker,
        // the opened addresses and the quit request.
        GameScene.StartPhone();
        GameScene scene = new GameScene();
        // The snapshot is taken before Load, so whatever the scripts' Awake does shows in the
        // first print. No FlagManager exists yet, so Flags() is empty and every saved flag that
        // reads true is listed.
        Screen before = new Screen();
        scene.Load();
        // This first frame runs each script's Start and its first Update.
        Host.Frame();
        before.PrintChanges();
        string line;
        // At end of input, ReadLine returns null and the ?. keeps it null, which ends the loop.
        while (!Application.quitRequested && (line = Console.ReadLine()?.Trim()) != null)
        {
            if (line == "")
            {
                continue;
            }
            if (Console.IsInputRedirected)
            {
                // With piped input nothing is echoed, so the command is printed to keep the output
                // readable as a transcript.
                Console.WriteLine("> " + line);
            }
            before = new Screen();
            Run(line);
            before.PrintChanges();
        }
    }

    private static void Run(string command)
    {
        // Because the line is trimmed and non-empty, words[0] always exists.
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int frames = 1;
        if (command == "back")
        {
            // Escape is seen only in this frame, since Frame clears the keys at its end. The
            // shared loop below then runs one more frame.
            Host.PressKey(KeyCode.Escape);
            Host.Frame();
        }
        else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            // For example, "wait 0.5" gives 0.5 / (1/32) = 16 frames. "wait 0.01" gives 0.32,
            // which rounds to 0, so no frame runs.
            frames = (int)Math.Round(seconds / Host.FrameSeconds);
        }
        else if (command == "offline" || command == "online")
        {
            Application.internetReachability = command == "offline" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaCarrierDataNetwork;
        }
        else if (!Press(words))
        {
            // A rejected command advances no frame; Press has already printed why.
            return;
        }
        for (int i = 0; i < frames; i++)
        {
            Host.Frame();
        }
    }

    /// <summary>
    /// A button wired to Type.Method of the scene's live Type, as a Unity button's click calls it:
    /// a public method with no argument, or one whole number.
    /// </summary>
    private static bool Press(string[] words)
    {
        string[] names = words[0].Split('.');
        int number = 0;
        if (names.Length != 2 || words.Length > 2 || (words.Length == 2 && !int.TryParse(words[1], out number)))
        {
            Console.WriteLine("unknown command: " + string.Join(" ", words) + " (Type.Method [N], back, wait S, offline, online)");
            return false;
        }
        // Only scripts on active objects are searched, and the exact type name must match, so a
        // base class name finds nothing.
        MonoBehaviour script = UnityEngine.Object.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(s => s.GetType().Name == names[0]);
        if (script == null)
        {
            Console.WriteLine("no " + names[0] + " in the scene");
            return false;
        }
        Type[] parameters = words.Length == 2 ? new[] { typeof(int) } : Type.EmptyTypes;
        // One number selects the overload with a single int parameter; no number selects the one
        // with no parameters.
        MethodInfo method = script.GetType().GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance, null, parameters, null);
        if (method == null || method.ReturnType != typeof(void))
        {
            Console.WriteLine(names[0] + " has no button " + names[1] + (words.Length == 2 ? "(int)" : "()"));
            return false;
        }
        try
        {
            method.Invoke(script, words.Length == 2 ? new object[] { number } : null);
        }
        catch (TargetInvocationException e)
        {
            // The call still counts as made, so the frame after it runs.
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
        return true;
    }

    /// <summary>What the player can see and hear at one moment, to tell what changed since.</summary>
    private class Screen
    {
        private readonly string scene = SceneManager.GetActiveScene().name;
        private readonly List<(GameObject go, bool active, Vector3 position, Sprite picture)> objects;
        private readonly bool[] flags = Flags();
        private readonly int sounds = AudioSource.speaker.Count;
        private readonly string[] banners = Banners();
        private readonly int videos = Advertisement.videosShown;
        private readonly int urls = Application.openedURLs.Count;

        public Screen()
        {
            // The list is copied now, so objects made later are never compared; only objects
            // present at the snapshot are reported.
            objects = Host.Objects.Select(go => (go, go.activeSelf, go.transform.localPosition, go.GetComponent<Image>()?.sprite)).ToList();
        }

        public void PrintChanges()
        {
            string sceneNow = SceneManager.GetActiveScene().name;
            if (sceneNow != scene)
            {
                Console.WriteLine("scene " + sceneNow);
            }
            foreach ((GameObject go, bool active, Vector3 position, Sprite picture) in objects)
            {
                // A destroyed object compares equal to null through Object's operator, but the
                // reference still holds its name.
                if (go == null)
                {
                    // Objects that went with their scene are not listed one by one.
                    if (sceneNow == scene)
                    {
                        Console.WriteLine(go.name + " destroyed");
                    }
                    continue;
                }
                if (!go.transform.localPosition.Equals(position))
                {
                    Console.WriteLine(go.name + " " + go.transform.localPosition);
                }
                if (go.activeSelf != active)
                {
                    Console.WriteLine(go.name + (go.activeSelf ? " shown" : " hidden"));
                }
                if (go.GetComponent<Image>() is Image image && image.sprite != picture)
                {
                    Console.WriteLine(go.name + " picture " + image.sprite.name);
                }
            }
            bool[] flagsNow = Flags();
            for (int i = 0; i < flagsNow.Length; i++)
            {
                // An index past the old array counts as false before, so a newly created manager
                // reports only its true flags.
                if (flagsNow[i] != (i < flags.Length && flags[i]))
                {
                    Console.WriteLine("flags[" + i + "] = " + (flagsNow[i] ? "true" : "false"));
                }
            }
            // The speaker list only grows, so skipping the old count leaves just the clips played
            // since the snapshot.
            foreach (AudioClip clip in AudioSource.speaker.Skip(sounds))
            {
                Console.WriteLine("sound " + clip.name);
            }
            string[] bannersNow = Banners();
            for (int i = 0; i < banners.Length; i++)
            {
                // A banner that did not exist before is null here and prints as soon as it
                // appears.
                if (bannersNow[i] != banners[i])
                {
                    Console.WriteLine(bannersNow[i]);
                }
            }
            for (int i = videos; i < Advertisement.videosShown; i++)
            {
                Console.WriteLine("Unity Ads video");
            }
            foreach (string url in Application.openedURLs.Skip(urls))
            {
                Console.WriteLine("open " + url);
            }
            if (Application.quitRequested)
            {
                Console.WriteLine("quit");
            }
        }

        private static bool[] Flags()
        {
            FlagManager flagManager = SingletonMonoBehaviour<FlagManager>.Instance;
            // Cloned, so later changes to the live flags cannot alter this snapshot.
            return flagManager == null ? new bool[0] : (bool[])flagManager.flags.Clone();
        }

        private static string[] Banners()
        {
            return new[] { ("header", AdmobHeader.bannerView), ("footer", AdmobFooter.bannerView), ("dialog", Daiarogu.bannerView) }
                .Select(b => b.Item2 == null ? null : b.Item1 + " banner (" + b.Item2 + ") " + (b.Item2.IsShowing ? "shown" : "hidden"))
                .ToArray();
        }
    }
}

using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in engine's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game started on the phone as the example starts it: the scene built and its first frame
/// run, with a save file of the test's own.
/// </summary>
public abstract class SceneTest : IDisposable
{
    private readonly string prefsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
    protected GameScene scene;

    protected SceneTest()
    {
        PlayerPrefs.FilePath = prefsFile;
        NewStart();
    }

    public void Dispose()
    {
        File.Delete(prefsFile);
    }

    protected void NewStart()
    {
        GameScene.StartPhone();
        scene = new GameScene();
        scene.Load();
        Host.Frame();
    }

    protected static bool[] Flags
    {
        get { return SingletonMonoBehaviour<FlagManager>.Instance.flags; }
    }

    protected static T Script<T>() where T : MonoBehaviour
    {
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    /// <summary>A button press and the frame after it; returns the sounds it played.</summary>
    protected static string[] Tap(Action press)
    {
        int before = AudioSource.speaker.Count;
        press();
        Host.Frame();
        return AudioSource.speaker.Skip(before).Select(clip => clip.name).ToArray();
    }

    protected static void Wait(float seconds)
    {
        for (int i = 0; i < seconds / Host.FrameSeconds; i++)
        {
            Host.Frame();
        }
    }

    protected Vector3 At(string name)
    {
        return scene[name].transform.localPosition;
    }

    protected static void Set(params int[] indices)
    {
        foreach (int i in indices)
        {
            Flags[i] = true;
        }
    }
}

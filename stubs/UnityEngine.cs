// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement,
// UnityEngine.SocialPlatforms). It is not Unity: nothing is drawn or heard. It keeps the scene's
// objects, runs the scripts' Awake, Start and Update frame by frame as Unity's player does, and
// keeps what the game asked of the phone (sounds, addresses, quitting) for the host to read.
// Only the members the game's scripts call are here, and Host, the host's side of the player.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        /// <summary>Gone at the end of the frame, or once the seconds have passed.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            Host.destroys.Add((obj, Host.time + t));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            go.keptOnLoad = true;
        }

        /// <summary>The live components of type T on active objects, in the order they were added.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Host.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>().ToArray();
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object x, Object y)
        {
            bool xGone = x is null || x.destroyed;
            bool yGone = y is null || y.destroyed;
            return xGone || yGone ? xGone && yGone : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;

        /// <summary>A RectTransform among the types makes it a UI object.</summary>
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            Host.objects.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>A MonoBehaviour's Awake runs as it is added.</summary>
        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T));
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Host.Call(behaviour, "Awake");
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class Transform : Component
    {
        public Vector3 localPosition { get; set; }
    }

    public class RectTransform : Transform
    {
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
        }
    }

    /// <summary>A blank placeholder: no picture, only its name.</summary>
    public class Sprite : Object
    {
    }

    /// <summary>A blank placeholder: no sound, only its name.</summary>
    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        /// <summary>The phone's speaker: every clip played, in order.</summary>
        public static readonly List<AudioClip> speaker = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip)
        {
            speaker.Add(clip);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android,
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
    }

    public static class Application
    {
        /// <summary>Set by the host: the phone the game runs on and its connection.</summary>
        public static RuntimePlatform platform { get; set; }

        public static NetworkReachability internetReachability { get; set; }

        /// <summary>Addresses the game asked to open; nothing is opened, there is no network.</summary>
        public static readonly List<string> openedURLs = new List<string>();

        public static bool quitRequested { get; private set; }

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
        }

        public static void Quit()
        {
            quitRequested = true;
        }

        internal static void Reset()
        {
            platform = RuntimePlatform.LinuxPlayer;
            internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
            openedURLs.Clear();
            quitRequested = false;
        }
    }

    public enum KeyCode
    {
        Escape,
    }

    public static class Input
    {
        /// <summary>True in the frame in which the host pressed the key.</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return Host.keysDown.Contains(key);
        }
    }

    public static class PlayerPrefs
    {
        private static string filePath = "playerprefs.txt";
        private static Dictionary<string, int> values;

        /// <summary>
        /// The one file that keeps the values from run to run, one "key=value" a line; a phone
        /// keeps them for the app instead. It is relative to the folder the program starts in.
        /// </summary>
        public static string FilePath
        {
            get { return filePath; }
            set { filePath = value; values = null; }
        }

        public static void SetInt(string key, int value)
        {
            Load()[key] = value;
            File.WriteAllLines(filePath, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Load().TryGetValue(key, out int value) ? value : defaultValue;
        }

        private static Dictionary<string, int> Load()
        {
            if (values == null)
            {
                values = new Dictionary<string, int>();
                if (File.Exists(filePath))
                {
                    foreach (string[] pair in File.ReadAllLines(filePath).Select(line => line.Split('=')))
                    {
                        values[pair[0]] = int.Parse(pair[1], CultureInfo.InvariantCulture);
                    }
                }
            }
            return values;
        }

        internal static void Reset()
        {
            values = null;
        }
    }

    /// <summary>
    /// The host's side of Unity's player, which a game never sees: the scene's objects, the frames,
    /// the keys, and the scenes that can be loaded.
    /// </summary>
    public static class Host
    {
        /// <summary>One frame's length, 32 frames a second: a fraction that adds up exactly.</summary>
        public const float FrameSeconds = 1f / 32;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(Object obj, float due)> destroys = new List<(Object, float)>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static float time;
        internal static string sceneToLoad;
        internal static string activeScene = "";

        /// <summary>What builds each scene by name; a scene not here loads empty.</summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        /// <summary>The live objects, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> Objects
        {
            get { return objects; }
        }

        /// <summary>The key is down for the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            keysDown.Add(key);
        }

        /// <summary>
        /// One frame: Start for scripts that have not started, Update for every script on an active
        /// object, then, at its end, the destroys that are due and a scene that was asked for.
        /// </summary>
        public static void Frame()
        {
            Time.frameCount++;
            Time.deltaTime = FrameSeconds;
            time += FrameSeconds;
            MonoBehaviour[] behaviours = Object.FindObjectsOfType<MonoBehaviour>();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in behaviours.Where(b => b != null && b.gameObject.activeSelf))
            {
                Call(behaviour, "Update");
            }
            foreach ((Object obj, float due) in destroys.Where(d => d.due <= time).ToArray())
            {
                destroys.Remove((obj, due));
                Kill(obj);
            }
            if (sceneToLoad != null)
            {
                foreach (GameObject go in objects.Where(o => !o.keptOnLoad).ToArray())
                {
                    Kill(go);
                }
                activeScene = sceneToLoad;
                sceneToLoad = null;
                if (scenes.TryGetValue(activeScene, out Action build))
                {
                    build();
                }
            }
            keysDown.Clear();
        }

        /// <summary>A new start of the player: no objects, no time, no keys, no scenes.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray())
            {
                Kill(go);
            }
            destroys.Clear();
            keysDown.Clear();
            scenes.Clear();
            time = 0;
            Time.frameCount = 0;
            sceneToLoad = null;
            activeScene = "";
            AudioSource.speaker.Clear();
            Application.Reset();
            PlayerPrefs.Reset();
        }

        // Unity finds a script's own Awake, Start and Update by name, private ones too. An exception
        // is logged and the frame goes on, as in Unity.
        internal static void Call(MonoBehaviour behaviour, string method)
        {
            for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo m = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    try
                    {
                        m.Invoke(behaviour, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                    }
                    return;
                }
            }
        }

        private static void Kill(Object obj)
        {
            if (obj is null || obj.destroyed)
            {
                return;
            }
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                foreach (Component component in go.components)
                {
                    component.destroyed = true;
                }
                objects.Remove(go);
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        /// <summary>The scene changes at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            Host.sceneToLoad = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = Host.activeScene };
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    // The scripts only name this namespace in a using; nothing in it is called.
    public interface ISocialPlatform
    {
    }
}

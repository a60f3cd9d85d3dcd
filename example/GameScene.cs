using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// The game scene as its scene file holds it: one object for each object that a script's public
/// field names, and the scripts' components, each on an object of its own, wired as the Inspector
/// would. The art is blank: digit sprites "0" to "9", sound clips "0" to "28".
/// </summary>
public class GameScene
{
    public static readonly Sprite[] Digits = Enumerable.Range(0, 10).Select(n => new Sprite { name = n.ToString() }).ToArray();
    public static readonly AudioClip[] Sounds = Enumerable.Range(0, 29).Select(n => new AudioClip { name = n.ToString() }).ToArray();

    private static readonly string[] SlidingPanels = { "A", "B", "C", "D", "D2", "E", "F", "G", "H", "I", "J", "K", "L", "L2", "M", "O", "P", "Q", "R", "T", "V", "W", "X", "Z" };

    private readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

    /// <summary>
    /// A new start of the app on the phone: the player and the ad services begin afresh, the
    /// phone is an Android one and online, a Unity Ads video is ready, and the end scenes can load.
    /// </summary>
    public static void StartPhone()
    {
        Host.Reset();
        Maio.Reset();
        Application.platform = RuntimePlatform.Android;
        Advertisement.ready = true;
        Advertisement.videosShown = 0;
        Host.scenes["ending1"] = BuildEndScene;
        Host.scenes["ending2"] = BuildEndScene;
    }

    /// <summary>The scene's objects, before any script is loaded.</summary>
    public GameScene()
    {
        string[] names = new[] { "PanelRooms", "PanelItems", "Sora1", "Sora2" }
            .Concat(Numbered("Waku", 10)).Concat(Numbered("ITEM2Panel", 6)).Concat(Numbered("Item", 10))
            .Concat(new[] { "Icon1_1", "Icon1_2", "Icon2_1", "Icon10_1", "Icon10_2" }).ToArray();
        foreach (string name in names)
        {
            objects[name] = new GameObject(name);
        }
        // No item is held or selected yet.
        foreach (string name in Numbered("Waku", 10).Concat(Numbered("Item", 10)))
        {
            objects[name].SetActive(false);
        }
        foreach (string name in Numbered("Box1Button", 4).Concat(Numbered("Box2Button", 5)).Concat(Numbered("Box4Button", 4)))
        {
            objects[name] = new GameObject(name);
            objects[name].AddComponent<Image>().sprite = Digits[0];
        }
        foreach (string name in SlidingPanels.Select(letter => "Panel" + letter).Append("End1"))
        {
            objects[name] = new GameObject(name, typeof(RectTransform));
        }
        objects["End1"].transform.localPosition = new Vector3(4500, 0, 0);
    }

    public GameObject this[string name]
    {
        get { return objects[name]; }
    }

    /// <summary>Loads the scripts, as Unity does when the scene opens: each one wakes as it is added.</summary>
    public void Load()
    {
        Add<FlagManager>();
        AudioManager audio = Add<AudioManager>();
        audio.seSource = audio.gameObject.AddComponent<AudioSource>();
        audio.seClips = Sounds;
        Add<FadeManager>();
        Add<AdmobHeader>();
        Add<AdmobFooter>();
        Wire(Add<Daiarogu>());
        Add<AdUnityMaio>();
        Wire(Add<Moves>());
        Wire(Add<MoveAboutItems>());
        Wire(Add<IconShowDel>());
        Wire(Add<ItemIcon>());
        No52box1Answer box1 = Wire(Add<No52box1Answer>());
        box1.boxButton = Numbered("Box1Button", 4).Select(name => objects[name]).ToArray();
        box1.boxPicture = Digits;
        No52box2Answer box2 = Wire(Add<No52box2Answer>());
        box2.boxButton = Numbered("Box2Button", 5).Select(name => objects[name]).ToArray();
        box2.boxPicture = Digits;
        Wire(Add<No52box3Answer>());
        No52box4Answer box4 = Wire(Add<No52box4Answer>());
        box4.boxButton = Numbered("Box4Button", 4).Select(name => objects[name]).ToArray();
        box4.boxPicture = Digits;
    }

    /// <summary>The end screen of either ending.</summary>
    private static void BuildEndScene()
    {
        GameObject networkWindow = new GameObject("NetworkWindow");
        networkWindow.SetActive(false);
        MoveEnd end = new GameObject("MoveEnd").AddComponent<MoveEnd>();
        end.Cover1 = new GameObject("Cover1");
        end.NetworkWindow = networkWindow;
    }

    private static T Add<T>() where T : Component
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    // Sets each public field that names one of the scene's objects, as the Inspector's links do.
    private T Wire<T>(T script) where T : MonoBehaviour
    {
        foreach (var field in script.GetType().GetFields())
        {
            if (objects.TryGetValue(field.Name, out GameObject go))
            {
                field.SetValue(script, field.FieldType == typeof(GameObject) ? (object)go : go.transform);
            }
        }
        return script;
    }

    private static IEnumerable<string> Numbered(string prefix, int count)
    {
        return Enumerable.Range(1, count).Select(n => prefix + n);
    }
}

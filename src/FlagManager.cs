using UnityEngine;

/// <summary>
/// Holds the game's progress as bool flags; Moves tells the item layout. It lives on across scenes,
/// so the end screen reads the same flags.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    /// <summary>
    /// The scripts use indices 0 to 150.
    /// </summary>
    public bool[] flags = new bool[151];

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        // Continues a saved game: reads back every flag under the key Moves.Save writes it to. A
        // key never saved leaves its flag false.
        for (int i = 0; i < flags.Length; i++)
        {
            flags[i] = PlayerPrefs.GetInt(string.Format("flag{0:D3}", i), 0) == 1;
        }
    }
}

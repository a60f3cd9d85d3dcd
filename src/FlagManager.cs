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
    }
}

using UnityEngine;

/// <summary>
/// Plays the game's sound effects. The scripts use sounds 1 to 28.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioSource seSource;

    /// <summary>
    /// Sound effect n is seClips[n].
    /// </summary>
    public AudioClip[] seClips;

    public void PlaySE(int n)
    {
        seSource.PlayOneShot(seClips[n]);
    }
}

using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Changes scenes behind a fade: the screen fades out over the given seconds, the scene loads, and
/// the screen fades back in over the same time. It lives on across scenes to finish the fade.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    /// <summary>
    /// How dark the screen is: 0 is clear, 1 is black.
    /// </summary>
    public float fadeAlpha = 0;

    private string nextScene;
    private float interval;
    private float time;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        this.interval = interval;
        time = 0;
    }

    void Update()
    {
        // Nothing to do unless a fade is under way.
        if (nextScene == null && fadeAlpha == 0)
        {
            return;
        }
        time += Time.deltaTime;
        // Fade out, and load the scene once the screen is black.
        if (nextScene != null)
        {
            fadeAlpha = Math.Min(1, time / interval);
            if (time >= interval)
            {
                SceneManager.LoadScene(nextScene);
                nextScene = null;
                time = 0;
            }
        }
        // Fade back in.
        else
        {
            fadeAlpha = Math.Max(0, 1 - time / interval);
        }
    }
}

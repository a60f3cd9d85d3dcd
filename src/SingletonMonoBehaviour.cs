using UnityEngine;

/// <summary>
/// Base of the scene's managers. Instance is the scene's one T: it is looked up the first time it
/// is asked for, and again once that object is gone.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            return instance;
        }
    }
}

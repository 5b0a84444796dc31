using UnityEngine;

/// <summary>
/// Holds the game's flags and keeps them across scene loads; the highest index the scripts use is 151.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[152];

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void ResetFlags()
    {
        for (int i = 0; i < flags.Length; i++)
        {
            flags[i] = false;
        }
    }
}

using UnityEngine;

/// <summary>
/// Plays sound effects by number, one-shot through its AudioSource; kept across scene loads.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    // 効果音リスト (Inspector)
    public AudioClip[] seClips;
    private AudioSource seSource;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        seSource = gameObject.AddComponent<AudioSource>();
    }

    public void PlaySE(int no)
    {
        seSource.PlayOneShot(seClips[no]);
    }
}

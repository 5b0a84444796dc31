/*
 * Plays the AudioManager sound effect numbered noSE when Sego is called.
 */
using UnityEngine;

public class Se_go : MonoBehaviour
{
    public int noSE;

    public void Sego()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }
}

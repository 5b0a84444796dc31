/*
 * Like Se_go: Sego2 plays the sound effect numbered noSE.
 */
using UnityEngine;
using UnityEngine.UI;

public class Se_go2 : MonoBehaviour
{
    public int noSE;

    public void Sego2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);
    }
}

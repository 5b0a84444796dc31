/*
 * Starts and stops the assigned Taki_BGM AudioSource through two public calls.
 */
using UnityEngine;

public class SEmizu : MonoBehaviour
{
    public AudioSource Taki_BGM;
    void Start()
    {

    }

    public void BgmPlay()
    {
        Taki_BGM.Play();
    }

    public void BgmStop()
    {
        Taki_BGM.Stop();
    }
}

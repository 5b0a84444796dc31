/*
 * At scene start, stops this object's AudioSource if flag 149 is set, otherwise plays it.
 */
using UnityEngine;

public class EndSystem : MonoBehaviour
{
    void Start()
    {

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149])
        {
            GetComponent<AudioSource>().Stop();
        }
        else
        {
            GetComponent<AudioSource>().Play();

        }

    }

}

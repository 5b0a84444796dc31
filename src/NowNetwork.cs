/*
 * Toggles the Image on the object named on1 once per interval while flag 0 (device offline) is
 * set.
 */
using UnityEngine;
using UnityEngine.UI;

public class NowNetwork : MonoBehaviour
{
    public GameObject den1;
    private float nextTime;
    public float interval = 1f;

    void Start()
    {

        nextTime = Time.time;
        den1 = gameObject;
    }

    void Update()
    {
        if (Time.time > nextTime)
        {
            if (SingletonMonoBehaviour<FlagManager>.Instance.flags[0])
            {
                GameObject.Find("on1").GetComponent<Image>().enabled = !GameObject.Find("on1").GetComponent<Image>().enabled;
            }
            // Stepping nextTime by interval instead of resetting it to Time.time keeps the toggles
            // on a fixed beat.
            nextTime += interval;
        }
    }
}

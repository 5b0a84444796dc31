/*
 * Hides the object named NowLoading once Del_time seconds have passed since this component began
 * updating.
 */
using UnityEngine;
using UnityEngine.UI;

public class nowload : MonoBehaviour
{
    GameObject loadingImg;

    public float Del_time;
    float time;

    void Start()
    {
        loadingImg = GameObject.Find("NowLoading");

    }

    void Update()
    {
        time += Time.deltaTime;

        if (time > Del_time)
        {
            // This runs again on every later frame; deactivating an already inactive object
            // changes nothing.
            loadingImg.gameObject.SetActive(false);
        }

    }
}

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Blinks the ImageBG image on and off while the ending screen is shown.
/// </summary>
public class EndingMovie : MonoBehaviour
{
    public GameObject hanabi1;

    private float nextTime;

    public float interval = 3f;
    // Start is called before the first frame update
    void Start()
    {
        nextTime = Time.time;
        hanabi1 = gameObject;
    }

    // Update is called once per frame
    void Update()
    {
       // Adding interval to nextTime, rather than restarting from Time.time, keeps the blink on a
       // steady schedule even when frames run late.
       if(Time.time > nextTime){
           GameObject.Find("ImageBG").GetComponent<Image>().enabled = !GameObject.Find("ImageBG").GetComponent<Image>().enabled;
           nextTime += interval;
       }
    }
}

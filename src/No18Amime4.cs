/*
 * When flags 13 and 82 are set and flag 132 is not, shows stage 105, plays sound 42 and returns to
 * stage 104 after five seconds.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class No18Amime4 : MonoBehaviour
{
    public GameObject PanelRooms;

    void Start()
    {
    }

    public void Amime1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[132])
        {
            STAGE105();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(42);
            // Setting flag 132 makes the guard fail on later calls, so the scene plays only once.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[132] = true;
            Invoke("mo1", 5f);
        }
    }
    void mo1()
    {
        STAGE104();
    }
    //STAGE
    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(-257500, 0, 0);
    }
    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(-260000, 0, 0);
    }

}

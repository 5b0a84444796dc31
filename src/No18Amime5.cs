/*
 * With flags 15 and 84 both set, shows stage 120 and plays sounds 43, 4 and 45 together. It hides
 * Pic1 to Pic3 at two-second steps and returns to stage 119 at eight seconds.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class No18Amime5 : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject Pic1;
    public GameObject Pic2;
    public GameObject Pic3;

    void Start()
    {
    }

    public void Amime5()
    {
        // No flag is changed here, so the scene replays on every call while both flags stay set.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            STAGE120();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(43);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(45);
            Invoke("mo1", 2f);
            Invoke("mo2", 4f);
            Invoke("mo3", 6f);
            Invoke("mo4", 8f);
        }
    }

    void mo1()
    {
        Pic1.SetActive(false);
    }
    void mo2()
    {
        Pic2.SetActive(false);
    }
    void mo3()
    {
        Pic3.SetActive(false);
    }
    void mo4()
    {
        STAGE119();
    }
    //STAGE
    public void STAGE119()
    {
        // Stage 119 is at x = -(119 - 1) * 2500 = -295000.
        PanelRooms.transform.localPosition = new Vector3(-295000, 0, 0);
    }
    public void STAGE120()
    {
        PanelRooms.transform.localPosition = new Vector3(-297500, 0, 0);
    }

}

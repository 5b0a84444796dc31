/*
 * Runs a timed cutscene when flags 16, 85 and 107 are all set. It jumps the room strip to stage
 * 11, plays two sounds, updates flags and hides Waku6. It then hides Pic1 to Pic12 one by one, 1.5
 * seconds apart, and finally moves the strip to stage 12. All rooms sit on one long panel, and a
 * stage is chosen by setting the panel's x offset.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class No18Amime1 : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject Pic1;
    public GameObject Pic2;
    public GameObject Pic3;
    public GameObject Pic4;
    public GameObject Pic5;
    public GameObject Pic6;
    public GameObject Pic7;
    public GameObject Pic8;
    public GameObject Pic9;
    public GameObject Pic10;
    public GameObject Pic11;
    public GameObject Pic12;
    public GameObject Waku6;

    void Start()
    {
    }

    public void Amime1()
    {
        // All three flags must be true; clearing flag 16 below stops the cutscene from running
        // again until flag 16 is set once more.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            STAGE011();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            Waku6.SetActive(false);

            // Invoke calls each step by method name, so renaming an mo method breaks that step
            // without a compile error. Delays climb from 2 s to 20 s in 1.5 s steps.
            Invoke("mo1", 2f);
            Invoke("mo2", 3.5f);
            Invoke("mo3", 5f);
            Invoke("mo4", 6.5f);
            Invoke("mo5", 8f);
            Invoke("mo6", 9.5f);
            Invoke("mo7", 11f);
            Invoke("mo8", 12.5f);
            Invoke("mo9", 14f);
            Invoke("mo10", 15.5f);
            Invoke("mo11", 17f);
            Invoke("mo12", 18.5f);
            Invoke("mo13", 20f);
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
        Pic4.SetActive(false);
    }
    void mo5()
    {
        Pic5.SetActive(false);
    }
    void mo6()
    {
        Pic6.SetActive(false);
    }
    void mo7()
    {
        Pic7.SetActive(false);
    }
    void mo8()
    {
        Pic8.SetActive(false);
    }
    void mo9()
    {
        Pic9.SetActive(false);
    }
    void mo10()
    {
        Pic10.SetActive(false);
    }
    void mo11()
    {
        Pic11.SetActive(false);
    }
    void mo12()
    {
        Pic12.SetActive(false);
    }
    void mo13()
    {
        STAGE012();
    }
    //STAGE
    public void STAGE011()
    {
        // Stage n sits at x = -(n - 1) * 2500, e.g. stage 11 gives -25000 and stage 12 gives
        // -27500.
        PanelRooms.transform.localPosition = new Vector3(-25000, 0, 0);
    }
    public void STAGE012()
    {
        PanelRooms.transform.localPosition = new Vector3(-27500, 0, 0);
    }

}

/*
 * Cutscene that jumps to stage 77, plays sound 34 and hides Pic1 to Pic8 one per second. At 9
 * seconds it moves the room strip back to stage 74.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class No18Amime3 : MonoBehaviour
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

    void Start()
    {
    }

    /// <summary>
    /// Unlike No18Amime1, no flag guards this; each call schedules another full set of nine
    /// Invokes.
    /// </summary>
    public void Amime1()
    {
        STAGE077();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(34);
        Invoke("mo1", 1f);
        Invoke("mo2", 2f);
        Invoke("mo3", 3f);
        Invoke("mo4", 4f);
        Invoke("mo5", 5f);
        Invoke("mo6", 6f);
        Invoke("mo7", 7f);
        Invoke("mo8", 8f);
        Invoke("mo9", 9f);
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
        STAGE074();
    }
    //STAGE
    public void STAGE074()
    {
        // Stage 74 is at x = -(74 - 1) * 2500 = -182500, three stages left of stage 77 at -190000.
        PanelRooms.transform.localPosition = new Vector3(-182500, 0, 0);
    }
    public void STAGE077()
    {
        PanelRooms.transform.localPosition = new Vector3(-190000, 0, 0);
    }

}

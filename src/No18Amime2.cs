/*
 * Plays a cutscene without checking any flag: it shows stage 57 and plays sounds 28 and 29. It
 * hides Pic1 to Pic3 at 3, 6 and 8 seconds, then moves the room strip to stage 58 at 9 seconds.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class No18Amime2 : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject Pic1;
    public GameObject Pic2;
    public GameObject Pic3;

    void Start()
    {
    }

    /// <summary>
    /// Each call schedules a new set of Invokes, so a second call during a run adds a second
    /// sequence.
    /// </summary>
    public void Amime2()
    {
        STAGE057();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(29);

        Invoke("mo1", 3f);
        Invoke("mo2", 6f);
        Invoke("mo3", 8f);
        Invoke("mo4", 9f);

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
        STAGE058();
    }
    //STAGE
    public void STAGE057()
    {
        PanelRooms.transform.localPosition = new Vector3(-140000, 0, 0);
    }
    public void STAGE058()
    {
        PanelRooms.transform.localPosition = new Vector3(-142500, 0, 0);
    }

}

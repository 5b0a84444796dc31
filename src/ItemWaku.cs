/*
 * Keeps at most one of ten slots selected, storing slot n's selection in flags[n+10] of the
 * FlagManager singleton and showing it through frame object Waku n. Each public ITEMnnwaku method
 * toggles its slot. Only while flags[n] is true and flags[n+20] is false does it play sound 8 and
 * then either select the slot through the matching ON method or deselect it through the OFF
 * method. An ON method clears the other nine flags and frames, which keeps the selection
 * exclusive. ITEM_CLOSE moves PanelItems and clears everything, as Start does when the component
 * starts.
 */
using UnityEngine;

/// <summary>
///     ItemWakuクラス
/// </summary>
public class ItemWaku : MonoBehaviour
{
    /// <summary>
    /// These are the frame objects, with Waku n belonging to slot n. All ten must be assigned,
    /// because Start, ITEM_CLOSE and every ON method call SetActive on each of them.
    /// </summary>
    public GameObject Waku1;
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;

    /// <summary>
    /// Within this class, only ITEM_CLOSE touches this panel, and only to set its local position to
    /// x -2500.
    /// </summary>
    public GameObject PanelItems;

    /// <summary>
    /// Clears every frame and selection flag, so a selection left in flags 11 to 20 before this
    /// component starts does not show up here. Frames and flags agree from the first frame.
    /// </summary>
    void Start()
    {
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);

        // These writes go to the shared flags collection, so any other reader of indices 11 to 20
        // sees the reset too. The toggles below read up to index 30, so the collection needs at
        // least 31 entries.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Toggle for slot 1. The two branches test flags[11] false and true, so whenever the gate on
    /// flags[1] and flags[21] holds, exactly one of them runs. When the gate fails nothing happens,
    /// not even the sound. Worked case: flags[1]=true, flags[21]=false and flags[11]=false selects
    /// slot 1; a second call then finds flags[11] true and deselects it.
    /// </summary>
    public void ITEM01waku()
    {
        // The gate matches IconShowDel's rule for showing Item1. If flags[21] becomes true while
        // slot 1 is selected, neither branch can run again, so flags[11] and Waku1 stay on until
        // another slot is selected or ITEM_CLOSE runs.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[1] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[21] == false)
        {
            // Sound index 8 is used by every toggle and by ITEM_CLOSE, and it plays before the
            // state change.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            // Selecting also clears whichever other slot was selected, so one call both moves the
            // selection and updates both frames.
            ITEM01wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[1] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[21] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            // Deselects slot 1 only. Because the ON methods leave just one slot selected, nothing
            // is selected afterwards.
            ITEM01wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle as ITEM01waku, for slot 2: the gate is flags[2] true and flags[22] false, the
    /// selection flag is flags[12] and the frame is Waku2.
    /// </summary>
    public void ITEM02waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[2] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[22] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM02wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[2] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[22] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM02wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle as ITEM01waku, for slot 3: the gate is flags[3] true and flags[23] false, the
    /// selection flag is flags[13] and the frame is Waku3.
    /// </summary>
    public void ITEM03waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[3] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[23] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM03wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[3] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[23] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM03wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle as ITEM01waku, for slot 4: the gate is flags[4] true and flags[24] false, the
    /// selection flag is flags[14] and the frame is Waku4.
    /// </summary>
    public void ITEM04waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[4] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[24] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM04wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[4] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[24] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM04wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle as ITEM01waku, for slot 5: the gate is flags[5] true and flags[25] false, the
    /// selection flag is flags[15] and the frame is Waku5.
    /// </summary>
    public void ITEM05waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[5] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[25] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM05wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[5] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[25] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM05wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle as ITEM01waku, for slot 6: the gate is flags[6] true and flags[26] false, the
    /// selection flag is flags[16] and the frame is Waku6.
    /// </summary>
    public void ITEM06waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[6] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[26] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM06wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[6] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[26] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM06wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle as ITEM01waku, for slot 7: the gate is flags[7] true and flags[27] false, the
    /// selection flag is flags[17] and the frame is Waku7.
    /// </summary>
    public void ITEM07waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[7] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[27] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM07wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[7] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[27] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM07wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle as ITEM01waku, for slot 8: the gate is flags[8] true and flags[28] false, the
    /// selection flag is flags[18] and the frame is Waku8.
    /// </summary>
    public void ITEM08waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[8] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[28] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM08wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[8] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[28] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM08wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle as ITEM01waku, for slot 9: the gate is flags[9] true and flags[29] false, the
    /// selection flag is flags[19] and the frame is Waku9.
    /// </summary>
    public void ITEM09waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[9] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[29] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM09wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[9] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[29] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM09wakuOFF();
        }
    }

    /// <summary>
    /// Same toggle, for slot 10: the gate is flags[10] true and flags[30] false, the selection flag
    /// is flags[20] and the frame is Waku10. Index 30 is the highest flag this class reads.
    /// </summary>
    public void ITEM10waku()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[10] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[30] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM10wakuON();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[10] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[30] == false)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
            ITEM10wakuOFF();
        }
    }

    /// <summary>
    /// Unlike the toggles, this plays sound 8 unconditionally. It then moves the panel and clears
    /// all ten selection flags and frames, so the next toggle starts from an empty selection,
    /// whatever was selected before.
    /// </summary>
    public void ITEM_CLOSE()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);
        // Assigns localPosition directly rather than through a tween, so the move takes effect at
        // once. It also sets y and z to 0, overwriting any other offset.
        PanelItems.transform.localPosition = new Vector3(-2500, 0, 0);

        // The flags are cleared along with the frames, so a later ITEMnnwaku call sees flags[n+10]
        // false and selects rather than deselects.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        // The frames are hidden in the same call, so after closing, the visible frames agree with
        // the cleared flags.
        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Exclusive select for slot 1, called only from ITEM01waku. It writes all ten selection flags
    /// and all ten frames, so among them only flags[11] and Waku1 are on afterwards, whatever was
    /// selected before.
    /// </summary>
    void ITEM01wakuON()
    {
        // The flag writes and frame writes must stay in step. A slot left out of either list here
        // would stay selected in flags or frames alongside slot 1.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        // SetActive on an object already in the requested state changes nothing, so writing every
        // frame unconditionally only alters the ones that differ.
        Waku1.SetActive(true);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 1 only and leaves the other slots as they are. Under the exclusive selection
    /// kept by the ON methods, this leaves nothing selected.
    /// </summary>
    void ITEM01wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        Waku1.SetActive(false);
    }

    /// <summary>
    /// Same exclusive select as ITEM01wakuON, for slot 2, through flags[12] and Waku2.
    /// </summary>
    void ITEM02wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(true);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 2's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM02wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        Waku2.SetActive(false);
    }

    /// <summary>
    /// Same exclusive select as ITEM01wakuON, for slot 3, through flags[13] and Waku3.
    /// </summary>
    void ITEM03wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(true);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 3's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM03wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        Waku3.SetActive(false);
    }

    /// <summary>
    /// Same exclusive select as ITEM01wakuON, for slot 4, through flags[14] and Waku4.
    /// </summary>
    void ITEM04wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(true);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 4's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM04wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        Waku4.SetActive(false);
    }

    /// <summary>
    /// Same exclusive select as ITEM01wakuON, for slot 5, through flags[15] and Waku5.
    /// </summary>
    void ITEM05wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(true);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 5's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM05wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        Waku5.SetActive(false);
    }

    /// <summary>
    /// Same exclusive select as ITEM01wakuON, for slot 6, through flags[16] and Waku6.
    /// </summary>
    void ITEM06wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(true);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 6's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM06wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        Waku6.SetActive(false);
    }

    /// <summary>
    /// Same exclusive select as ITEM01wakuON, for slot 7, through flags[17] and Waku7.
    /// </summary>
    void ITEM07wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(true);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 7's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM07wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        Waku7.SetActive(false);
    }

    /// <summary>
    /// Same exclusive select as ITEM01wakuON, for slot 8, through flags[18] and Waku8.
    /// </summary>
    void ITEM08wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(true);
        Waku9.SetActive(false);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 8's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM08wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        Waku8.SetActive(false);
    }

    /// <summary>
    /// Same exclusive select as ITEM01wakuON, for slot 9, through flags[19] and Waku9.
    /// </summary>
    void ITEM09wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(true);
        Waku10.SetActive(false);
    }

    /// <summary>
    /// Clears slot 9's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM09wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        Waku9.SetActive(false);
    }

    /// <summary>
    /// Exclusive select for slot 10, through flags[20] and Waku10, the last index of the selection
    /// range 11 to 20.
    /// </summary>
    void ITEM10wakuON()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = true;

        Waku1.SetActive(false);
        Waku2.SetActive(false);
        Waku3.SetActive(false);
        Waku4.SetActive(false);
        Waku5.SetActive(false);
        Waku6.SetActive(false);
        Waku7.SetActive(false);
        Waku8.SetActive(false);
        Waku9.SetActive(false);
        Waku10.SetActive(true);
    }

    /// <summary>
    /// Clears slot 10's flag and frame only, mirroring ITEM01wakuOFF.
    /// </summary>
    void ITEM10wakuOFF()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
        Waku10.SetActive(false);
    }
}

/*
 * Every frame, shows or hides ten item objects according to pairs of flags read from the
 * FlagManager singleton. Item n is active only while flags[n] is true and flags[n+20] is false,
 * for n from 1 to 10. Each object's state is rewritten every frame, so any other code that toggles
 * these objects directly is overridden by the next Update. ItemWaku gates its selection toggles on
 * the same flag pairs, so only an item shown here can be selected there.
 */
using UnityEngine;

/// <summary>
///     IconShowDelクラス
/// </summary>
public class IconShowDel : MonoBehaviour
{
    /// <summary>
    /// One object per slot, matched to flags by its number. All ten must be assigned, because
    /// Update calls SetActive on each of them every frame.
    /// </summary>
    public GameObject Item1;
    public GameObject Item2;
    public GameObject Item3;
    public GameObject Item4;
    public GameObject Item5;
    public GameObject Item6;
    public GameObject Item7;
    public GameObject Item8;
    public GameObject Item9;
    public GameObject Item10;

    void Start()
    {

    }

    /// <summary>
    /// The ten checks are independent: each reads only its own two flags and touches only its own
    /// object, so their order does not change the result.
    /// </summary>
    void Update()
    {
        Icon1SD();
        Icon2SD();
        Icon3SD();
        Icon4SD();
        Icon5SD();
        Icon6SD();
        Icon7SD();
        Icon8SD();
        Icon9SD();
        Icon10SD();
    }

    /// <summary>
    /// Worked case: flags[1] true and flags[21] false shows Item1. Setting flags[21] hides it
    /// whatever flags[1] holds, and flags[1] false hides it too. The nine methods below repeat this
    /// with index n and n+20.
    /// </summary>
    void Icon1SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[1] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[21])
        {
            Item1.SetActive(true);
        }
        else
        {
            Item1.SetActive(false);
        }
    }

    void Icon2SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[2] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[22])
        {
            Item2.SetActive(true);
        }
        else
        {
            Item2.SetActive(false);
        }
    }

    void Icon3SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[3] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[23])
        {
            Item3.SetActive(true);
        }
        else
        {
            Item3.SetActive(false);
        }
    }

    void Icon4SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[4] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[24])
        {
            Item4.SetActive(true);
        }
        else
        {
            Item4.SetActive(false);
        }
    }

    void Icon5SD()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[5] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[25])
        {
            Item5.SetActive(true);
        }
        else
        {
            Item5.SetActive(false);
        }
    }

    void Icon6SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[6] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[26])
        {
            Item6.SetActive(true);
        }
        else
        {
            Item6.SetActive(false);
        }
    }

    void Icon7SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[7] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[27])
        {
            Item7.SetActive(true);
        }
        else
        {
            Item7.SetActive(false);
        }
    }

    void Icon8SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[8] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[28])
        {
            Item8.SetActive(true);
        }
        else
        {
            Item8.SetActive(false);
        }
    }

    void Icon9SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[9] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[29])
        {
            Item9.SetActive(true);
        }
        else
        {
            Item9.SetActive(false);
        }
    }

    void Icon10SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[10] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[30])
        {
            Item10.SetActive(true);
        }
        else
        {
            Item10.SetActive(false);
        }
    }
}

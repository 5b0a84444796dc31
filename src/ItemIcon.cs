/*
 * Every frame, sets the active state of nine icon objects from fixed indices of the FlagManager
 * flags. Six checks only hide their icon once the flag is true, and this script never reactivates
 * it. ITEM2_1 and ITEM4_1 follow their flag both ways, and ITEM3_1 shows on flags[132] and
 * otherwise hides on flags[106].
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour
{
    //flag79
    public GameObject Icon1_1;
    //flag81
    public GameObject Icon2_1;
    //flag132,106
    public GameObject Icon3_1;
    //flag105
    public GameObject Icon4_1;
    //flag107
    public GameObject Icon6_1;
    //flag86
    public GameObject Icon6_2;
    //flag88
    public GameObject Icon7_1;
    //flag90
    public GameObject Icon8_1;
    //flag92,93
    public GameObject Icon10_1;

    // Update is called once per frame
    void Update()
    {
        ITEM1_1();
        ITEM2_1();
        ITEM3_1();
        ITEM4_1();
        ITEM6_1();
        ITEM6_2();
        ITEM7_1();
        ITEM8_1();
        ITEM10_1();
    }

    public void ITEM1_1()
    {
        // This only hides. While flags[79] is false the icon keeps whatever state it had, so
        // clearing the flag later does not bring it back.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            Icon1_1.SetActive(false);
        }
    }

    public void ITEM2_1()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true)
        {
            Icon2_1.SetActive(false);
        }
        else
        {
            Icon2_1.SetActive(true);
        }
    }

    public void ITEM3_1()
    {
        // flags[132] takes priority: with both 132 and 106 true the icon is shown, and with
        // neither true it is left unchanged.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[132] == true)
        {
            Icon3_1.SetActive(true);
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[106] == true)
        {
            Icon3_1.SetActive(false);
        }
    }

    public void ITEM4_1()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[105] == true)
        {
            Icon4_1.SetActive(false);
        }
        else
        {
            Icon4_1.SetActive(true);
        }
    }

    public void ITEM6_1()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[107] == true)
        {
            Icon6_1.SetActive(false);
        }
    }

    public void ITEM6_2()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true)
        {
            Icon6_2.SetActive(false);
        }
    }

    public void ITEM7_1()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[88] == true)
        {
            Icon7_1.SetActive(false);
        }
    }

    public void ITEM8_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[90] == true)
        {
            Icon8_1.SetActive(false);
        }
    }

    public void ITEM10_1()
    {
        // Both flags are required. With only flags[92] or only flags[93] set, Icon10_1 keeps its
        // current state.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[93] == true)
        {
            Icon10_1.SetActive(false);
        }
    }
}

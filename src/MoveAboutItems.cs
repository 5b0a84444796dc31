/*
 * Sets the local x of one panel, PanelItems, to one of a fixed set of offsets, choosing the offset
 * from flags in the shared FlagManager. Each OpenItemN method tests a base flag (11 through 20 for
 * items 1 through 10) plus one to three further flags, then calls one ITEMn_m method. When no
 * branch matches, the panel keeps its previous position. Each ITEMn_m method only writes a fixed
 * position. The offsets run in steps of 2500 from 0 to 100000 in declaration order, giving 41
 * slots.
 */
using UnityEngine;
using DG.Tweening;

public class MoveAboutItems : MonoBehaviour
{
    public GameObject PanelItems;
    /// <summary>
    /// Flags 11 and 78 must both be set; flag 79 then picks the second slot (x 2500) over the first
    /// (x 0).
    /// </summary>
    public void OpenItem1(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[78] && 
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[79]){
           ITEM1_1();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[78] && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[79]){
            ITEM1_2();
        }
    }
    /// <summary>
    /// Flags 12 and 80 gate this item; flag 81 clear gives x 7500, set gives x 10000.
    /// </summary>
    public void OpenItem2(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[12]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && 
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[81]){
           ITEM2_1();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[12]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[80] && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[81]){
           ITEM2_2();
        }
    }
    /// <summary>
    /// The branch order matters: with 13, 82, 106 and 132 all set, the third test would also match,
    /// so the 132 check comes first. For example, with 13, 82 and 106 set but 132 clear, the first
    /// two tests fail and ITEM3_3 sets x 20000. With 106 clear, ITEM3_1 sets x 15000 whatever 132
    /// holds.
    /// </summary>
    public void OpenItem3(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[82]&&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106]&& 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[132]){
           ITEM3_2();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[82] && 
            !SingletonMonoBehaviour<FlagManager>.Instance.flags[106]){
            ITEM3_1();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[82]&& 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106]){
            ITEM3_3();
        }
    }
    /// <summary>
    /// Items 4 and 5 both use flag 83 as their second condition, each with its own base flag (14 or
    /// 15), and each has a single outcome.
    /// </summary>
    public void OpenItem4(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[14]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[83]){
            ITEM4_1();
        }
    }
    public void OpenItem5(){
       if(SingletonMonoBehaviour<FlagManager>.Instance.flags[15]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[83]){
            ITEM5_1();
        }
    }
    /// <summary>
    /// All three tests need flags 16 and 85 and differ in 107 and 86. Both clear gives x 37500,
    /// only 107 set gives x 40000, and both set gives x 42500. With 86 set but 107 clear, none
    /// match and the panel stays put.
    /// </summary>
    public void OpenItem6(){
    if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && 
!SingletonMonoBehaviour<FlagManager>.Instance.flags[107] && 
!SingletonMonoBehaviour<FlagManager>.Instance.flags[86]){
           ITEM6_1();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] &&
            !SingletonMonoBehaviour<FlagManager>.Instance.flags[86]){
            ITEM6_2();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[85] && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] &&
            SingletonMonoBehaviour<FlagManager>.Instance.flags[86]){
            ITEM6_3();
        }
    }
    /// <summary>
    /// Same pattern as item 1, with flags 17, 87 and 88 choosing x 45000 or 47500.
    /// </summary>
    public void OpenItem7(){
       if(SingletonMonoBehaviour<FlagManager>.Instance.flags[17]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[87] && 
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[88]){
           ITEM7_1();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[17]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[87] && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[88]){
            ITEM7_2();
        }
    }
    /// <summary>
    /// Flags 18, 89 and 90 choose x 52500 or 55000 in the same way.
    /// </summary>
    public void OpenItem8(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[18]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[89] && 
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[90]){
           ITEM8_1();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[18]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[89] && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[90]){
            ITEM8_2();
        }
    }
    /// <summary>
    /// Single outcome: flags 19 and 91 together give x 62500.
    /// </summary>
    public void OpenItem9(){
       if(SingletonMonoBehaviour<FlagManager>.Instance.flags[19]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[91]){
            ITEM9_1();
        }
    }
    /// <summary>
    /// Flag 20 is required. If exactly one of 92 and 93 is set, the first or second branch yields
    /// ITEM10_1 (x 72500). Only with both set does it reach ITEM10_2 (x 75000), and neither set
    /// leaves the panel where it was.
    /// </summary>
    public void OpenItem10(){
      if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[92] && 
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[93]){
           ITEM10_1();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20] && 
        !SingletonMonoBehaviour<FlagManager>.Instance.flags[92] && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[93]){
           ITEM10_1();
        }else
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20]  && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[92] && 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[93]){
           ITEM10_2();
        }
    }
    /// <summary>
    /// Each setter replaces the whole local position, so y and z are reset to 0 too. The slot index
    /// times 2500 gives x; for example, ITEM3_2 is the eighth method, index 7, and 7 × 2500 =
    /// 17500.
    /// </summary>
    public void ITEM1_1(){
        PanelItems.transform.localPosition = new Vector3(0f, 0f, 0f);
    }
    public void ITEM1_2(){
        PanelItems.transform.localPosition = new Vector3(2500f, 0f, 0f);
    }
    public void ITEM1_3(){
        PanelItems.transform.localPosition = new Vector3(5000f, 0f, 0f);
    }
    public void ITEM2_1(){
        PanelItems.transform.localPosition = new Vector3(7500f, 0f, 0f);
    }
    public void ITEM2_2(){
        PanelItems.transform.localPosition = new Vector3(10000f, 0f, 0f);
    }
    public void ITEM2_3(){
        PanelItems.transform.localPosition = new Vector3(12500f, 0f, 0f);
    }
    public void ITEM3_1(){
        PanelItems.transform.localPosition = new Vector3(15000f, 0f, 0f);
    }
    public void ITEM3_2(){
        PanelItems.transform.localPosition = new Vector3(17500f, 0f, 0f);
    }
    public void ITEM3_3(){
        PanelItems.transform.localPosition = new Vector3(20000f, 0f, 0f);
    }
    public void ITEM4_1(){
        PanelItems.transform.localPosition = new Vector3(22500f, 0f, 0f);
    }
    public void ITEM4_2(){
        PanelItems.transform.localPosition = new Vector3(25000f, 0f, 0f);
    }
    public void ITEM4_3(){
        PanelItems.transform.localPosition = new Vector3(27500f, 0f, 0f);
    }
    public void ITEM5_1(){
        PanelItems.transform.localPosition = new Vector3(30000f, 0f, 0f);
    }
    public void ITEM5_2(){
        PanelItems.transform.localPosition = new Vector3(32500f, 0f, 0f);
    }
    public void ITEM5_3(){
        PanelItems.transform.localPosition = new Vector3(35000f, 0f, 0f);
    }
    public void ITEM6_1(){
        PanelItems.transform.localPosition = new Vector3(37500f, 0f, 0f);
    }
    public void ITEM6_2(){
        PanelItems.transform.localPosition = new Vector3(40000f, 0f, 0f);
    }
    public void ITEM6_3(){
        PanelItems.transform.localPosition = new Vector3(42500f, 0f, 0f);
    }
    public void ITEM7_1(){
        PanelItems.transform.localPosition = new Vector3(45000f, 0f, 0f);
    }
    public void ITEM7_2(){
        PanelItems.transform.localPosition = new Vector3(47500f, 0f, 0f);
    }
    public void ITEM7_3(){
        PanelItems.transform.localPosition = new Vector3(50000f, 0f, 0f);
    }
    public void ITEM8_1(){
        PanelItems.transform.localPosition = new Vector3(52500f, 0f, 0f);
    }
    public void ITEM8_2(){
        PanelItems.transform.localPosition = new Vector3(55000f, 0f, 0f);
    }
    public void ITEM8_3(){
        PanelItems.transform.localPosition = new Vector3(57500f, 0f, 0f);
    }
    public void ITEM8_4(){
        PanelItems.transform.localPosition = new Vector3(60000f, 0f, 0f);
    }
    /// <summary>
    /// Items 8 and 9 have four slots each and item 10 has twelve, so the per-item numbering has no
    /// fixed stride: ITEM9_1 is slot 25 (62500), not 24.
    /// </summary>
    public void ITEM9_1(){
        PanelItems.transform.localPosition = new Vector3(62500f, 0f, 0f);
    }
    public void ITEM9_2(){
        PanelItems.transform.localPosition = new Vector3(65000f, 0f, 0f);
    }
    public void ITEM9_3(){
        PanelItems.transform.localPosition = new Vector3(67500f, 0f, 0f);
    }
    public void ITEM9_4(){
        PanelItems.transform.localPosition = new Vector3(70000f, 0f, 0f);
    }
    public void ITEM10_1(){
        PanelItems.transform.localPosition = new Vector3(72500f, 0f, 0f);
    }
    public void ITEM10_2(){
        PanelItems.transform.localPosition = new Vector3(75000f, 0f, 0f);
    }
    public void ITEM10_3(){
        PanelItems.transform.localPosition = new Vector3(77500f, 0f, 0f);
    }
    public void ITEM10_4(){
        PanelItems.transform.localPosition = new Vector3(80000f, 0f, 0f);
    }
    public void ITEM10_5(){
        PanelItems.transform.localPosition = new Vector3(82500f, 0f, 0f);
    }
    public void ITEM10_6(){
        PanelItems.transform.localPosition = new Vector3(85000f, 0f, 0f);
    }
    public void ITEM10_7(){
        PanelItems.transform.localPosition = new Vector3(87500f, 0f, 0f);
    }
    public void ITEM10_8(){
        PanelItems.transform.localPosition = new Vector3(90000f, 0f, 0f);
    }
    public void ITEM10_9(){
        PanelItems.transform.localPosition = new Vector3(92500f, 0f, 0f);
    }
    public void ITEM10_10(){
        PanelItems.transform.localPosition = new Vector3(95000f, 0f, 0f);
    }
    public void ITEM10_11(){
        PanelItems.transform.localPosition = new Vector3(97500f, 0f, 0f);
    }
    /// <summary>
    /// The last slot, index 40, holds the largest offset, 100000.
    /// </summary>
    public void ITEM10_12(){
        PanelItems.transform.localPosition = new Vector3(100000f, 0f, 0f);
    }
}

/*
 * Every frame, Update runs thirteen checks against the shared FlagManager flag array, and each
 * check switches one or two assigned objects once its flag is set. Only Kesi1 follows its flag in
 * both directions. Kesi11 is switched on rather than off. The rest are left alone while their flag
 * is clear, so this class never reactivates them.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageDel : MonoBehaviour
{
    public GameObject Kesi1;
    public GameObject Kesi2;
    public GameObject Kesi3;
    public GameObject Kesi4;
    public GameObject Kesi5;
    public GameObject Kesi6;
    public GameObject Kesi7;
    public GameObject Kesi8;
    public GameObject Kesi9;
    public GameObject Kesi10;
    public GameObject Kesi11;
    public GameObject Kesi12;
    public GameObject Kesi13;
    public GameObject Kesi14;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       // Runs every frame, so a flag set anywhere else takes effect on the next frame. Kesi1 is
       // touched every frame and the others once their flag is set, so each needs an assigned
       // object before that point.
       Del1No18();
       Del2No18();
       Del3No18();
       Del4No18();
       Del5No18();
       Del6No18();
       Del7No18();
       Del8No18();
       Del9No18();
       Del10No18();
       Del11No18();
       Del12No18();
       Del13No18();
    }

    /// <summary>
    /// Mirrors flag 105 onto Kesi1: set hides it, clear shows it again.
    /// </summary>
    public void Del1No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[105]){
            Kesi1.SetActive(false);
        }else{
            Kesi1.SetActive(true);
        }
    }
    public void Del2No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[115]){
            Kesi2.SetActive(false);
        }
    }
    public void Del3No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[113]){
            Kesi3.SetActive(false);
        }
    }
    /// <summary>
    /// One flag hides two objects here.
    /// </summary>
    public void Del4No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[120]){
            Kesi4.SetActive(false);
            Kesi5.SetActive(false);
        }
    }
    public void Del5No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[119]){
            Kesi6.SetActive(false);
        }
    }
    public void Del6No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[82]){
            Kesi7.SetActive(false);
        }
    }
    public void Del7No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[121]){
            Kesi8.SetActive(false);
        }
    }
    public void Del8No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[122]){
            Kesi9.SetActive(false);
        }
    }
    public void Del9No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[127]){
            Kesi10.SetActive(false);
        }
    }
    public void Del10No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[128]){
            // This check activates its object instead of hiding it.
            Kesi11.SetActive(true);
        }
    }
    public void Del11No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[129]){
            Kesi12.SetActive(false);
        }
    }
    public void Del12No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[132]){
            Kesi13.SetActive(false);
        }
    }
    public void Del13No18(){
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[133]){
            Kesi14.SetActive(false);
        }
    }
}

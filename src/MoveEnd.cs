/*
 * Start picks whether background music plays from flag 149 and removes kaba1 after six seconds.
 * Update mirrors network reachability into NetworkWindow and flag 0 every frame. Public handlers
 * open fixed web pages, return to the title scene, or reload room1 with flags restored from saved
 * preferences.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MoveEnd : MonoBehaviour
{
    public GameObject NetworkWindow;
    public AudioSource EndBGM;
    public GameObject kaba1;
    // Start is called before the first frame update
    void Start()
    {
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[149]) 
        {
            EndBGM.Stop();    
        }else{
            EndBGM.Play();
        }
        Destroy(kaba1, 6f);
    }

    // Update is called once per frame
    void Update()
    {
        if(Application.internetReachability == NetworkReachability.NotReachable){
            NetworkWindow.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }else{
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }
    }
    public void OnFollow() {
        Application.OpenURL ("https://mobile.twitter.com/example_studio");
    }
    public void OnReview() {
        Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.puzzlegame");
    }
    public void GamesApp() {
        Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }
    public void OnTitle() {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 3f);
        AdmobHeader.bannerView.Hide ();
        AdmobFooter.bannerView.Hide ();
    }
    /// <summary>
    /// Load runs after ResetFlags, so the saved values overwrite the reset for every index.
    /// </summary>
    public void LoadScene() {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 1.0f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);
        Load();
        Destroy(this);
    }
    void Load(){
        for(int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++){
            // Keys are zero-padded to three digits, so index 7 reads flag007; a missing key
            // returns 0 and loads as false.
            string key = string.Format("flag{0:D3}", i);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = PlayerPrefs.GetInt(key) == 0 ? false : true;
        }
    }
}

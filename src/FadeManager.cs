/*
 * LoadLevel only records the scene and the interval. Update then raises fadeAlpha by deltaTime
 * over the interval each frame, loads the scene at 1, and lowers it back to 0. The object is kept
 * across loads, so its Update finishes the fade-in in the new scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fades the screen out, loads the scene, then fades back in; kept across scene loads.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    // 0 = clear, 1 = the screen is covered
    public float fadeAlpha = 0;
    private bool isFading = false;
    private bool isFadingOut = false;
    private string nextScene;
    private float fadeInterval;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        fadeInterval = interval;
        isFading = true;
        isFadingOut = true;
    }

    void Update()
    {
        if (!isFading)
        {
            return;
        }
        if (isFadingOut)
        {
            // With a 1 second interval and 0.02 second steps, fading out takes about 50 frames.
            fadeAlpha += Time.deltaTime / fadeInterval;
            if (fadeAlpha >= 1)
            {
                fadeAlpha = 1;
                isFadingOut = false;
                SceneManager.LoadScene(nextScene);
            }
        }
        else
        {
            fadeAlpha -= Time.deltaTime / fadeInterval;
            if (fadeAlpha <= 0)
            {
                fadeAlpha = 0;
                isFading = false;
            }
        }
    }
}

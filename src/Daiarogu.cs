/*
 * On Android only, Escape tweens End1 to the local origin with zero duration; PushNo moves it to x
 * 4500 likewise, and PushYes quits.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Daiarogu : MonoBehaviour
{
    public RectTransform End1;

    private void Update()
    {
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            End1.DOLocalMove(new Vector3(0, 0, 0), 0);
        }
    }

    public void PushYes()
    {
        Application.Quit();
    }

    public void PushNo()
    {
        End1.DOLocalMove(new Vector3(4500, 0, 0), 0);
    }
}

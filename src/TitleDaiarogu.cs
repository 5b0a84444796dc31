/*
 * Return-to-title confirmation: TitleBotton snaps the dialog to the origin and No snaps it off to
 * x 6500. Yes fades to the title scene over two seconds and hides both banners.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
public class TitleDaiarogu : MonoBehaviour
{
    public RectTransform Title1;

    private void Awake()
    {

    }

    public void TitleBotton()
    {
        Title1.DOLocalMove(new Vector3(0, 0, 0), 0f);

    }

    public void PushYesBot()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 2f);
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
    }

    public void PushNoBot()
    {

        Title1.DOLocalMove(new Vector3(6500, 0, 0), 0f);
    }


}

/*
 * At start, replaces this object's UI Text with the Korean, Traditional Chinese or Japanese string
 * that matches the system language. For any other language the text is left as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour
{
    [Multiline(10)]
    public string JapaneseText;
    public int JapaneseFontSize;

    [Multiline(10)]
    public string koreanText;
    public int koreanFontSize;

    [Multiline(10)]
    public string ChineseText;
    public int ChineseFontSize;

    void Start()
    {
        Text text = GetComponent<Text>();
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            text.text = koreanText;
            // A font size of 0 means unset, so the Text keeps its existing size.
            if (koreanFontSize != 0)
            {
                text.fontSize = koreanFontSize;
            }
        }
        // Simplified Chinese does not match this check, so it keeps the default text.
        if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
        {
            text.text = ChineseText;
            if (ChineseFontSize != 0)
            {
                text.fontSize = ChineseFontSize;
            }
        }
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            text.text = JapaneseText;
            if (JapaneseFontSize != 0)
            {
                text.fontSize = JapaneseFontSize;
            }
        }
    }
}

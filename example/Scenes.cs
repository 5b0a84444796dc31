/*
 * Register maps each scene name to a builder that Engine.LoadScene runs after clearing the objects
 * not kept. A builder makes a fresh Scenes, presets some values and adds components through Add.
 * Add reuses or creates the object of the given or type name and records each component. Wire then
 * fills the still-null public fields of every recorded behaviour from objects named after the
 * fields, and it sets the window start positions. Changes that must see those objects, such as
 * deactivating one, therefore come after Wire.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene as its scene file would: the real components on their objects, one object per
/// name, and each public object field pointed at the scene's object named after the field.
/// </summary>
public class Scenes
{
    // Each window starts where its own close or hide call puts it.
    static readonly Dictionary<string, float> windowStarts = new Dictionary<string, float>
    {
        ["Howto"] = -3000, ["storywindow"] = -7500, ["Menuwindow"] = 3000, ["SNSwindow"] = -6500,
        ["End1"] = 4500, ["Title1"] = 6500, ["PanelItems"] = -2500,
    };

    readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    readonly List<Component> added = new List<Component>();

    public static void Register()
    {
        Engine.RegisterScene("title", Title);
        Engine.RegisterScene("room1", Room1);
        Engine.RegisterScene("ending", Ending);
    }

    static void Title()
    {
        var scene = new Scenes();
        scene.Add<MovesTitle>();
        var text = scene.Add<Text>("Message");
        text.text = "Find the way out of the room.";
        text.fontSize = 30;
        // Lands on the same Message object as the Text above, since Object returns the existing
        // one.
        var localizer = scene.Add<TextLocalizer>("Message");
        localizer.JapaneseText = "部屋から脱出しよう。";
        localizer.JapaneseFontSize = 28;
        localizer.koreanText = "방에서 탈출하자.";
        localizer.koreanFontSize = 26;
        localizer.ChineseText = "逃出這個房間吧。";
        scene.Add<load_icon>();
        scene.Object("NowLoading");
        scene.Add<nowload>().Del_time = 3f;
        scene.Add<AdmobOP>();
        scene.Add<AdmobHeader>();
        scene.Add<AdmobFooter>();
        scene.Add<Daiarogu>();
        scene.Wire();
    }

    static void Room1()
    {
        var scene = new Scenes();
        scene.Add<MovesWindow>();
        scene.Add<ItemWaku>();
        scene.Add<IconShowDel>();
        scene.Add<ItemIcon>();
        scene.Add<MoveAboutItems>();
        scene.Add<ImageDel>();
        scene.Add<No18Amime1>();
        scene.Add<No18Amime2>();
        scene.Add<No18Amime3>();
        scene.Add<No18Amime4>();
        scene.Add<No18Amime5>();
        var box1 = scene.Add<No18box1Answer>();
        // Dials writes into the box component's own arrays, so the component must create them;
        // their lengths set how many dials and sprites there are.
        scene.Dials("Box1", box1.boxButton, box1.boxPicture);
        var box2 = scene.Add<No18box2Answer>();
        scene.Dials("Box2", box2.boxButton, box2.boxPicture);
        var box3 = scene.Add<No18box3Answer>();
        scene.Dials("Box3", box3.boxButton, box3.boxPicture);
        var box4 = scene.Add<No18box4Answer>();
        scene.Dials("Box4", box4.boxButton, box4.boxPicture);
        scene.Add<TitleDaiarogu>();
        scene.Add<AdmobBG>();
        scene.Add<AdMovie>();
        // Wire fills only GameObject, RectTransform, AudioSource and string fields, so values set
        // here, like this int, stay.
        scene.Add<Se_go>().noSE = 8;
        scene.Add<Se_go2>().noSE = 2;
        scene.Add<SEmizu>();
        scene.Add<NowNetwork>();
        scene.Add<Image>("on1");
        scene.Add<Daiarogu>();
        scene.Add<AdmobHeader>();
        scene.Add<AdmobFooter>();
        scene.Wire();
        // Object returns the object Wire gave to fields of that name, or makes it. Once inactive,
        // it gets no Update and is skipped by FindObjectOfType and GameObject.Find.
        scene.Object("Load1").SetActive(false);
        scene.Object("Kesi11").SetActive(false);
    }

    static void Ending()
    {
        var scene = new Scenes();
        scene.Add<MoveEnd>();
        scene.Add<EndingMovie>();
        scene.Add<Image>("ImageBG");
        scene.Add<AudioSource>("EndSystem");
        scene.Add<EndSystem>();
        scene.Add<AdmobHeader>();
        scene.Add<AdmobFooter>();
        scene.Wire();
    }

    GameObject Object(string name) => objects.TryGetValue(name, out var o) ? o : objects[name] = new GameObject(name);

    T Add<T>(string name = null) where T : Component, new()
    {
        // Without a name the object is named after the type, so two Adds of one type share an
        // object.
        var component = Object(name ?? typeof(T).Name).AddComponent<T>();
        added.Add(component);
        return component;
    }

    // Each dial shows the sprite of its digit, starting at 0; the sprites are blank placeholders.
    void Dials(string box, GameObject[] dials, Sprite[] pictures)
    {
        // Sprites are named by digit, so Show prints "sprite 0" for a dial at its start.
        for (int i = 0; i < pictures.Length; i++)
        {
            pictures[i] = new Sprite { name = i.ToString() };
        }
        for (int i = 0; i < dials.Length; i++)
        {
            var image = Add<Image>(box + "Dial" + (i + 1));
            image.sprite = pictures[0];
            dials[i] = image.gameObject;
        }
    }

    // Fills the fields left empty: objects by their names, Inspector strings with sample values.
    void Wire()
    {
        // The list is copied first because the AudioSource branch calls Add, which appends to
        // added during the loop.
        foreach (var behaviour in added.OfType<MonoBehaviour>().ToList())
        {
            foreach (var field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Fields already set are kept. Value-type fields are never null, so they are never
                // touched.
                if (field.GetValue(behaviour) != null)
                {
                    continue;
                }
                if (field.FieldType == typeof(GameObject))
                {
                    field.SetValue(behaviour, Object(field.Name));
                }
                else if (field.FieldType == typeof(RectTransform))
                {
                    field.SetValue(behaviour, Object(field.Name).transform);
                }
                else if (field.FieldType == typeof(AudioSource))
                {
                    // An AudioSource already on the named object is reused; otherwise one is
                    // added.
                    field.SetValue(behaviour, Object(field.Name).GetComponent<AudioSource>() ?? Add<AudioSource>(field.Name));
                }
                else if (field.FieldType == typeof(string))
                {
                    field.SetValue(behaviour, "sample-" + field.Name);
                }
            }
        }
        // Runs after the fields, so window objects first made by Wire are placed too.
        foreach (var window in windowStarts.Where(w => objects.ContainsKey(w.Key)))
        {
            objects[window.Key].transform.localPosition = new Vector3(window.Value, 0, 0);
        }
    }
}

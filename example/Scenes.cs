// Does the engine's part for the scene files, which are not here: builds the game's three scenes
// in code, laid out as the scripts' fields say, with the fields joined as the Inspector would.
// Panels start as a scene would save them: MainPanel shown, the others hidden.
using System;
using Nordarex.SKYMASTER;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Characters.ThirdPerson;

public static class Scenes
{
    /// <summary>Registers the builders for build indices 0 (menu), 1 (day) and 2 (night).</summary>
    public static void Register()
    {
        Host.RegisterScene(0, Menu);
        Host.RegisterScene(1, Day);
        Host.RegisterScene(2, Night);
    }

    public static void Day() =>
        Level(typeof(GameplyDay), typeof(CanvasControlDay), typeof(CompfailDay), typeof(SecondLevelUnlock), "Comm");

    public static void Night() =>
        Level(typeof(GameplyNight), typeof(CanvasControlNight), typeof(CompfailNight), typeof(LevelUnlock), "Complete");

    public static void Menu()
    {
        new GameObject("Canvas").AddComponent<EventSystemChecker>();
        GameObject main = new GameObject("MainPanel"), setting = Hidden("settingpanel"), modes = Hidden("ModesPanel"),
            dayLevel = Hidden("DayLevel"), nightLevel = Hidden("NightLevel"), cars = Hidden("CarSelection"),
            quit = Hidden("Quitpanel"), loading = Hidden("Loading");
        cars.AddComponent<CarSelector>();

        var menu = Script<MenuScript>("Menu");
        menu.MainPanel = main;
        menu.settingpanel = setting;
        menu.ModesPanel = modes;
        menu.DayLevel = dayLevel;
        menu.NightLevel = nightLevel;
        menu.CarSelection = cars;

        var day = Script<MainMenuDay>("DayMenu");
        day.MainPanel = main;
        day.LevelSelection = dayLevel;
        day.Quitpanel = quit;
        day.Loading = loading;

        var night = Script<MainMenuNight>("NightMenu");
        night.MainPanel = main;
        night.NightLevels = nightLevel;
        night.Quitpanel = quit;
        night.Loading = loading;
        night.modepanel = modes;

        // Lock overlays of night levels 2 to 15 and of day levels 12 to 15, on their level lists.
        nightLevel.AddComponent<LevelUnoclImages>().lockimages = Locks("NightLock", 2);
        dayLevel.AddComponent<SecondLevelUnoclImages>().lockimages = Locks("DayLock", 12);

        var blank = new Texture2D(2, 2);
        for (int i = 0; i < 4; i++)
            blank.SetPixel(i % 2, i / 2, new Color(1, 1, 1, 1));
        var button = new GameObject("MaskedButton");
        var image = button.AddComponent<Image>();
        image.sprite = Sprite.Create(blank, new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f));
        image.rectTransform.sizeDelta = new Vector2(200, 100);
        image.rectTransform.position = new Vector3(400, 300, 0);
        button.AddComponent<AlphaButtonClickMask>();
    }

    /// <summary>A level scene; day and night differ only in their scripts and the finish tag.</summary>
    static void Level(Type gameplay, Type canvasControl, Type compfail, Type unlock, string finishTag)
    {
        var gameplayObject = new GameObject("Gameplay");
        var levels = gameplayObject.AddComponent(gameplay);
        for (int i = 1; i <= 15; i++)
            Join(levels, "Lev_" + i, new GameObject("Lev_" + i));
        Join(gameplayObject.AddComponent(canvasControl), "PausePanel", Hidden("PausePanel"));

        var com = Hidden("Com");
        com.AddComponent(unlock);
        var fail = Hidden("Fail");
        var cars = gameplayObject.AddComponent<DataHandler>();
        cars.car1 = Car("car1", compfail, com, fail);
        cars.car2 = Car("car2", compfail, com, fail);
        cars.car3 = Car("car3", compfail, com, fail);

        Tagged("Finish", finishTag).AddComponent<Collider>();
        Tagged("Obstacle", "Fail").AddComponent<Collider>();
        new GameObject("Player").AddComponent<ThirdPersonUserControl>();
        Tagged("Camera", "MainCamera").AddComponent<Camera>();
        new GameObject("Water").AddComponent<GerstnerDisplaceSM>();
    }

    static GameObject Car(string name, Type compfail, GameObject com, GameObject fail)
    {
        var car = new GameObject(name);
        car.AddComponent<Collider>();
        var script = car.AddComponent(compfail);
        Join(script, "Com", com);
        Join(script, "Fail", fail);
        return car;
    }

    static T Script<T>(string name) where T : Component
    {
        var gameObject = new GameObject(name);
        gameObject.AddComponent<AudioSource>();
        return gameObject.AddComponent<T>();
    }

    static GameObject[] Locks(string name, int firstLevel)
    {
        var locks = new GameObject[16 - firstLevel];
        for (int i = 0; i < locks.Length; i++)
            locks[i] = new GameObject(name + (firstLevel + i));
        return locks;
    }

    static GameObject Hidden(string name)
    {
        var gameObject = new GameObject(name);
        gameObject.SetActive(false);
        return gameObject;
    }

    static GameObject Tagged(string name, string tag) => new GameObject(name) { tag = tag };

    // Sets a serialized field by name, as the Inspector does.
    static void Join(Component script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);
}

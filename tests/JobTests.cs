/*
 * Drives the menu, gameplay, player and UI scripts through the Host harness and checks what they
 * do. The constructor resets shared state before each test. Each test then loads a scene by index
 * and sends messages to named objects the way buttons would. It advances frames with Host.Frame
 * and asserts which objects are active, which scene index is loaded, and the Time.timeScale and
 * PlayerPrefs values. Tests share static state, so they run one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using Nordarex.SKYMASTER;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.Characters.ThirdPerson;
using Xunit;

// The scripts keep their state in statics (Time.timeScale, LevelSelected, PlayerPrefs).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job, each on the scenes that the example builds, driven as the example drives them.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Every panel the menu scene may show. AssertPanels lists the active ones in this order, so
    /// expected names must follow it, e.g. "MainPanel" before "Quitpanel".
    /// </summary>
    static readonly string[] MenuPanels =
        { "MainPanel", "settingpanel", "ModesPanel", "DayLevel", "NightLevel", "CarSelection", "Quitpanel", "Loading" };

    /// <summary>
    /// Gathers each line passed to Host.LogHandler so tests can look for warnings and errors.
    /// </summary>
    readonly List<string> log = new List<string>();

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test and keeps a level
    /// or car chosen in one test from carrying into the next.
    /// </summary>
    public JobTests()
    {
        Host.Reset();
        Host.LogHandler = log.Add;
        MainMenuDay.LevelSelected = 0;
        MainMenuNight.LevelSelected = 0;
        // Car 1 is the default pick, so Hit targets "car1" unless a test selects another car.
        CarSelector.carSelected = 1;
        Scenes.Register();
    }

    /// <summary>
    /// Runs one frame after loading so the scene has had a frame before the first click.
    /// </summary>
    static void Start(int scene)
    {
        Host.Load(scene);
        Host.Frame();
    }

    /// <summary>
    /// GameObject.Find returns only active objects, so clicking a hidden or absent name fails on
    /// the null result.
    /// </summary>
    static void Click(string name, string method) => GameObject.Find(name).SendMessage(method);

    /// <summary>
    /// Because Find skips inactive objects, this reads as "is currently shown".
    /// </summary>
    static bool Shown(string name) => GameObject.Find(name) != null;

    /// <summary>
    /// Unlike Find, this scans every object in Host.Objects, inactive ones included. It keeps those
    /// whose own activeSelf is true, in Host.Objects order.
    /// </summary>
    static string[] Active(string prefix) =>
        Host.Objects.Where(o => o.activeSelf && o.name.StartsWith(prefix)).Select(o => o.name).ToArray();

    static void AssertPanels(params string[] shown) => Assert.Equal(shown, MenuPanels.Where(Shown));

    /// <summary>
    /// Simulates the selected car entering the trigger of the first object with the given tag by
    /// sending OnTriggerEnter with that object's Collider.
    /// </summary>
    static void Hit(string tag) =>
        GameObject.Find("car" + CarSelector.carSelected)
            .SendMessage("OnTriggerEnter", Host.Objects.First(o => o.tag == tag).GetComponent<Collider>());

    [Fact]
    public void MenuButtonsSwitchPanels()
    {
        Start(0);
        AssertPanels("MainPanel");
        Click("Menu", "Play");
        AssertPanels("CarSelection");
        Click("Menu", "Back");
        AssertPanels("MainPanel");
        Click("Menu", "Play");
        Click("Menu", "next");
        AssertPanels("ModesPanel");
        Click("Menu", "modesback");
        AssertPanels("CarSelection");
        Click("Menu", "next");
        Click("Menu", "DayMode");
        AssertPanels("DayLevel");
        Click("Menu", "LevelDayBack");
        AssertPanels("ModesPanel");
        Click("Menu", "NightMode");
        AssertPanels("NightLevel");

        // Reloads the menu so the settings path starts again from the main panel.
        Start(0);
        Click("Menu", "Setting");
        AssertPanels("settingpanel");
        Click("Menu", "Settingback");
        AssertPanels("MainPanel");
    }

    [Fact]
    public void PickedCarIsTheOnlyCarInTheLevel()
    {
        Start(0);
        Click("Menu", "Play");
        // SelectCar receives the car number as its argument; after the level loads, only "car3" is
        // expected to be active.
        GameObject.Find("CarSelection").SendMessage("SelectCar", 3);
        Click("Menu", "next");
        Click("Menu", "DayMode");
        Click("DayMenu", "LevelOne");
        Host.Frame();
        Host.Frame();

        Assert.Equal(new[] { "car3" }, Active("car"));
    }

    [Fact]
    public void DayLevelButtonLoadsSceneOneWithThatLevelOnly()
    {
        Start(0);
        Click("DayMenu", "Play");
        AssertPanels("DayLevel");
        Click("DayMenu", "Back");
        AssertPanels("MainPanel");
        // The count value of 5 is expected to survive loading LevelThree but to read 0 after
        // LevelOne.
        PlayerPrefs.SetInt("count", 5);

        Click("DayMenu", "LevelThree");
        Host.Frame();
        // The scene index is checked after one frame; the level objects are checked only after the
        // second.
        Assert.Equal(1, Application.loadedLevel);
        Host.Frame();
        Assert.Equal(new[] { "Lev_3" }, Active("Lev_"));
        Assert.Equal(5, PlayerPrefs.GetInt("count"));

        Start(0);
        Click("DayMenu", "LevelOne");
        Host.Frame();
        Host.Frame();
        Assert.Equal(new[] { "Lev_1" }, Active("Lev_"));
        Assert.Equal(0, PlayerPrefs.GetInt("count"));
    }

    [Fact]
    public void NightLevelButtonLoadsSceneTwoWithThatLevelOnly()
    {
        Start(0);
        Click("Menu", "Play");
        Click("Menu", "next");
        Click("Menu", "NightMode");
        // NightBack returns to ModesPanel, then NightMode reopens the night levels before
        // LevelTwelve is clicked.
        Click("NightMenu", "NightBack");
        AssertPanels("ModesPanel");
        Click("Menu", "NightMode");

        Click("NightMenu", "LevelTwelve");
        Host.Frame();
        Host.Frame();

        Assert.Equal(2, Application.loadedLevel);
        Assert.Equal(new[] { "Lev_12" }, Active("Lev_"));
    }

    [Fact]
    public void EscapeOpensTheQuitDialog()
    {
        Start(0);
        // After one frame, Escape is expected to show Quitpanel on top of MainPanel.
        Host.PressKey(KeyCode.Escape);
        Host.Frame();
        AssertPanels("MainPanel", "Quitpanel");

        // The No answer from both DayMenu and NightMenu is checked to close the dialog without
        // requesting a quit.
        Click("DayMenu", "No");
        Host.Frame();
        AssertPanels("MainPanel");
        Host.PressKey(KeyCode.Escape);
        Host.Frame();
        Click("NightMenu", "No");
        AssertPanels("MainPanel");
        Assert.False(Host.QuitRequested);

        Click("NightMenu", "Yes");
        Assert.True(Host.QuitRequested);
        // Reset clears QuitRequested, so the DayMenu Yes path is checked on its own.
        Host.Reset();
        Start(0);
        Click("DayMenu", "Yes");
        Assert.True(Host.QuitRequested);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void PauseResumeRestartAndMainMenu(int scene)
    {
        // Both menus get level 4 so that either gameplay scene is expected to show Lev_4.
        MainMenuDay.LevelSelected = MainMenuNight.LevelSelected = 4;
        Start(scene);

        Click("Gameplay", "Pause");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Shown("PausePanel"));
        Click("Gameplay", "Resume");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("PausePanel"));

        var before = GameObject.Find("Gameplay");
        Click("Gameplay", "Pause");
        Click("Gameplay", "Restart");
        Host.Frame();
        Host.Frame();
        // Restart is expected to reload the scene. That means a new Gameplay object, the same
        // scene index, Lev_4 again, and timeScale back to 1 even though Pause had set it to 0.
        Assert.NotSame(before, GameObject.Find("Gameplay"));
        Assert.Equal(scene, Application.loadedLevel);
        Assert.Equal(new[] { "Lev_4" }, Active("Lev_"));
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("PausePanel"));

        Click("Gameplay", "Pause");
        // Main_Menu from the paused state is also expected to restore timeScale to 1.
        Click("Gameplay", "Main_Menu");
        Host.Frame();
        Assert.Equal(0, Application.loadedLevel);
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void NextLoadsTheFollowingLevelUpToFifteen(int scene)
    {
        // Starting at 14, Next is expected to load Lev_15. A second Next keeps the same Gameplay
        // object, so no reload happens past fifteen.
        MainMenuDay.LevelSelected = MainMenuNight.LevelSelected = 14;
        Start(scene);

        Click("Gameplay", "Next");
        Host.Frame();
        Host.Frame();
        Assert.Equal(new[] { "Lev_15" }, Active("Lev_"));

        var last = GameObject.Find("Gameplay");
        Click("Gameplay", "Next");
        Host.Frame();
        Assert.Same(last, GameObject.Find("Gameplay"));
    }

    [Theory]
    [InlineData(1, "Comm")]
    [InlineData(2, "Complete")]
    public void FinishOrObstacleShowsItsPanelAndFreezesTime(int scene, string finishTag)
    {
        // The finish object's tag differs by scene: "Comm" in scene 1 and "Complete" in scene 2.
        Start(scene);
        Hit(finishTag);
        Assert.True(Shown("Com"));
        Assert.False(Shown("Fail"));
        Assert.Equal(0, Time.timeScale);

        Start(scene);
        Hit("Fail");
        Assert.True(Shown("Fail"));
        Assert.False(Shown("Com"));
        Assert.Equal(0, Time.timeScale);
    }

    [Theory]
    [InlineData(1, "Comm", "var")]
    [InlineData(2, "Complete", "level")]
    public void CompletingALevelSavesTheNextOneAndNeverLowersIt(int scene, string finishTag, string key)
    {
        // Finishing level 3 stores 4 under the scene's key, "var" for scene 1 and "level" for
        // scene 2. Finishing level 1 afterwards would give 2, but the stored value is expected to
        // stay 4.
        MainMenuDay.LevelSelected = MainMenuNight.LevelSelected = 3;
        Start(scene);
        Hit(finishTag);
        Assert.Equal(4, PlayerPrefs.GetInt(key));

        MainMenuDay.LevelSelected = MainMenuNight.LevelSelected = 1;
        Start(scene);
        Hit(finishTag);
        Assert.Equal(4, PlayerPrefs.GetInt(key));
    }

    [Fact]
    public void LockOverlaysHideForUnlockedLevels()
    {
        // With "level" at 4, the night locks left active are NightLock5 through NightLock15;
        // Range(5, 11) yields those 11 names. With "var" at 11, four day locks remain, and with 13
        // only DayLock14 and DayLock15 remain.
        PlayerPrefs.SetInt("level", 4);
        PlayerPrefs.SetInt("var", 11);
        Start(0);
        // Both level panels are opened, and one frame runs, before the locks are counted.
        Click("Menu", "NightMode");
        Click("Menu", "DayMode");
        Host.Frame();
        Assert.Equal(Enumerable.Range(5, 11).Select(i => "NightLock" + i), Active("NightLock"));
        Assert.Equal(4, Active("DayLock").Length);

        PlayerPrefs.SetInt("var", 13);
        Start(0);
        Click("Menu", "DayMode");
        Host.Frame();
        Assert.Equal(new[] { "DayLock14", "DayLock15" }, Active("DayLock"));
    }

    [Fact]
    public void PlayerMovesRelativeToTheCameraJumpsOnceAndCrouches()
    {
        Host.Load(1);
        // The camera faces (1, -1, 0). With Vertical at 1 the expected position is (1, 0, 0): the
        // downward part is dropped and the step stays one unit. Horizontal at 1 then adds (0, 0,
        // -1).
        GameObject.Find("Camera").transform.forward = new Vector3(1, -1, 0);
        Host.Frame();
        var player = GameObject.Find("Player").GetComponent<ThirdPersonCharacter>();

        Host.SetAxis("Vertical", 1);
        Host.Frame();
        Assert.Equal("(1.00, 0.00, 0.00)", player.transform.position.ToString());
        Host.SetAxis("Vertical", 0);
        Host.SetAxis("Horizontal", 1);
        Host.Frame();
        Assert.Equal("(1.00, 0.00, -1.00)", player.transform.position.ToString());

        // A single Jump press is expected to set jumped only on the second of three frames.
        Host.PressButton("Jump");
        var jumps = new List<bool>();
        for (int i = 0; i < 3; i++)
        {
            Host.Frame();
            jumps.Add(player.jumped);
        }
        Assert.Equal(new[] { false, true, false }, jumps);

        // Crouching follows the held C key: crouched after two frames, cleared one frame after
        // release.
        Host.PressKey(KeyCode.C);
        Host.Frame();
        Host.Frame();
        Assert.True(player.crouched);
        Host.ReleaseKey(KeyCode.C);
        Host.Frame();
        Assert.False(player.crouched);

        // With the camera inactive, a warning containing "no main camera" is expected and the
        // player still moves.
        Host.Load(1);
        GameObject.Find("Camera").SetActive(false);
        Host.SetAxis("Vertical", 1);
        Host.Frame();
        Assert.Contains(log, line => line.StartsWith("Warning: ") && line.Contains("no main camera"));
        Assert.Equal("(1.00, 0.00, 1.00)", GameObject.Find("Player").transform.position.ToString());
    }

    [Fact]
    public void AlphaMaskCountsTapsOnOpaquePixelsOnly()
    {
        // Loads the menu, gives MaskedButton a sprite over the whole 2x1 texture, and after one
        // frame returns the button's raycast filter.
        ICanvasRaycastFilter MaskedButton(Texture2D texture)
        {
            Host.Load(0);
            var button = GameObject.Find("MaskedButton");
            button.GetComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, 2, 1), new Vector2(0.5f, 0.5f));
            Host.Frame();
            return button.GetComponent<ICanvasRaycastFilter>();
        }

        // Only pixel (0, 0) is set to opaque white. A tap at x 350 is expected to count, one at x
        // 450 not to, and no error to be logged.
        var halfClear = new Texture2D(2, 1);
        halfClear.SetPixel(0, 0, new Color(1, 1, 1, 1));
        var filter = MaskedButton(halfClear);
        Assert.True(filter.IsRaycastLocationValid(new Vector2(350, 300), null));
        Assert.False(filter.IsRaycastLocationValid(new Vector2(450, 300), null));
        Assert.DoesNotContain(log, line => line.StartsWith("Error"));

        // An unreadable texture is expected to log an error with exactly this text, spelling
        // included.
        MaskedButton(new Texture2D(2, 1) { isReadable = false });
        Assert.Contains("Error: This script need an Image with a readbale Texture2D to work.", log);
    }

    [Fact]
    public void EventSystemCheckerAddsOneEventSystemOnlyWhenMissing()
    {
        // Loading the menu is expected to leave exactly one EventSystem whose
        // StandaloneInputModule has forceModuleActive set. Adding another EventSystemChecker must
        // not add a second one.
        Start(0);
        var systems = Host.Objects.Where(o => o.GetComponent<EventSystem>() != null).ToList();
        Assert.Single(systems);
        Assert.True(systems[0].GetComponent<StandaloneInputModule>().forceModuleActive);

        new GameObject("SecondCanvas").AddComponent<EventSystemChecker>();
        Assert.Single(Host.Objects, o => o.GetComponent<EventSystem>() != null);
    }

    [Fact]
    public void MeshContainerEditsReachTheMeshOnlyAfterUpdate()
    {
        // Edits to the container's arrays are expected to stay off the mesh until Update writes
        // them back.
        var mesh = new Mesh { vertices = new[] { Vector3.zero }, normals = new[] { Vector3.up } };
        var container = new MeshContainer(mesh);
        container.vertices[0] = new Vector3(1, 2, 3);
        container.normals[0] = Vector3.forward;
        Assert.Equal(Vector3.zero, mesh.vertices[0]);
        Assert.Equal(Vector3.up, mesh.normals[0]);

        container.Update();
        Assert.Equal(new Vector3(1, 2, 3), mesh.vertices[0]);
        Assert.Equal(Vector3.forward, mesh.normals[0]);
    }
}

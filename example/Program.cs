// Plays the game from typed commands, one a line, doing the engine's part: it loads scene 0 and runs
// its first frame, turns commands into clicks, keys, axes, trigger contacts and taps, runs a frame
// after each and prints a status line. The README lists the commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Characters.ThirdPerson;

Scenes.Register();
Host.Load(0);
Host.Frame();
Console.WriteLine(Status());
string line;
while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    int frames = 1;
    try
    {
        switch (words[0])
        {
            case "key": Host.PressKey(Enum.Parse<KeyCode>(words[1])); break;
            case "release": Host.ReleaseKey(Enum.Parse<KeyCode>(words[1])); break;
            case "axis": Host.SetAxis(words[1], float.Parse(words[2], CultureInfo.InvariantCulture)); break;
            case "button": Host.PressButton(words[1]); break;
            case "hit": Hit(words[1]); break;
            case "tap": Tap(words[1], float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture)); break;
            case "frame": frames = words.Length > 1 ? int.Parse(words[1]) : 1; break;
            default: Click(words); break;
        }
    }
    catch (Exception e)
    {
        Console.WriteLine("cannot do '" + line + "': " + e.Message);
    }
    for (int i = 0; i < frames; i++)
        Host.Frame();
    Console.WriteLine(Status());
}

// A button click: the method of the named active object, with the number if one is given.
static void Click(string[] words)
{
    var target = GameObject.Find(words[0]);
    if (target == null)
        Console.WriteLine("no active object " + words[0]);
    else if (words.Length > 2)
        target.SendMessage(words[1], int.Parse(words[2]));
    else
        target.SendMessage(words[1]);
}

// The active car's trigger meets the object with that tag.
static void Hit(string tag)
{
    var car = Host.Objects.FirstOrDefault(o => o.activeSelf && o.name.StartsWith("car"));
    var other = Host.Objects.FirstOrDefault(o => o.tag == tag)?.GetComponent<Collider>();
    if (car == null || other == null)
        Console.WriteLine("no active car or no collider tagged " + tag);
    else
        car.SendMessage("OnTriggerEnter", other);
}

// The UI asks the object's raycast filter whether a click at that screen point counts.
static void Tap(string name, float x, float y)
{
    var filter = GameObject.Find(name)?.GetComponent<ICanvasRaycastFilter>();
    if (filter == null)
        Console.WriteLine("no active raycast filter on " + name);
    else
        Console.WriteLine("tap " + name + (filter.IsRaycastLocationValid(new Vector2(x, y), null) ? " counts" : " falls through"));
}

static string Status()
{
    var player = GameObject.Find("Player")?.GetComponent<ThirdPersonCharacter>();
    return string.Format(CultureInfo.InvariantCulture,
        "scene={0} timeScale={1} day={2} night={3} car={4} var={5} level={6} count={7} player={8} active: {9}",
        Application.loadedLevel, Time.timeScale, MainMenuDay.LevelSelected, MainMenuNight.LevelSelected,
        CarSelector.carSelected, PlayerPrefs.GetInt("var"), PlayerPrefs.GetInt("level"), PlayerPrefs.GetInt("count"),
        player == null ? "-" : player.transform.position + (player.crouched ? " crouched" : "") + (player.jumped ? " jumped" : ""),
        string.Join(" ", Host.Objects.Where(o => o.activeSelf).Select(o => o.name)));
}

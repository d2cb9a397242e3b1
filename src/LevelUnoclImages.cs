using UnityEngine;

/// <summary>
/// Hides lock overlays for the night levels that the saved "level" value has unlocked.
/// </summary>
public class LevelUnoclImages : MonoBehaviour
{
    public GameObject[] lockimages;

    int levelAt;

    // Use this for initialization
    void Start()
    {
        levelAt = PlayerPrefs.GetInt("level");
        levelUnlock();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void levelUnlock()
    {
       // Level 1 has no lock image, so index 0 belongs to level 2. A saved value of 4 hides
       // indices 0 to 2.
       for(int i=2; i<=levelAt && i-2<lockimages.Length; i++)
        {
            lockimages[i - 2].SetActive(false);
        }
    }
}

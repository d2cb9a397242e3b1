using UnityEngine;

/// <summary>
/// Hides the day-set lock overlays according to the saved "var" value.
/// </summary>
public class SecondLevelUnoclImages : MonoBehaviour
{
    public GameObject[] lockimages;

    int levelAt;

    // Use this for initialization
    void Start()
    {
        levelAt = PlayerPrefs.GetInt("var");
        seclevelUnlock();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void seclevelUnlock()
    {
        // The loop starts at 12, so lockimages[0] matches a saved value of 12 or more. Values
        // below 12 hide nothing.
        for (int i = 12; i <= levelAt && i - 12 < lockimages.Length; i++)
        {
            lockimages[i - 12].SetActive(false);
        }
    }
}

using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Add this to your UI to make sure there is an event system (it is needed for it to work)
/// </summary>
public class EventSystemChecker : MonoBehaviour
{
    /// <summary>
    /// Runs in Awake so the EventSystem exists before any UI Start or first input is handled.
    /// </summary>
    private void Awake()
    {
        if (!FindObjectOfType<EventSystem>())
        {
            GameObject eventSystem = new GameObject("EventSystem");
            eventSystem.AddComponent<EventSystem>();
            var standalone = eventSystem.AddComponent<StandaloneInputModule>();
            // Forces the module to process input even when no mouse or keyboard is detected, as on
            // touch devices.
            standalone.forceModuleActive = true;
        }
    }
}

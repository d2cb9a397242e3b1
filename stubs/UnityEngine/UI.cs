// Stand-in for Unity's UI and event-system modules, and the two engine namespaces that the
// scripts only name in a using.
namespace UnityEngine.UI
{
    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    [RequireComponent(typeof(RectTransform))]
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
        public RectTransform rectTransform => GetComponent<RectTransform>();
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
    }

    public class StandaloneInputModule : MonoBehaviour
    {
        public bool forceModuleActive { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.Advertisements
{
}

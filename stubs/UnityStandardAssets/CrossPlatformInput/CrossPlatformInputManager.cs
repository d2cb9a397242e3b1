// Stand-in for the Standard Assets' cross-platform input, which is not here: it hands on to Input.
using UnityEngine;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        public static float GetAxis(string name) => Input.GetAxis(name);

        public static bool GetButtonDown(string name) => Input.GetButtonDown(name);
    }
}

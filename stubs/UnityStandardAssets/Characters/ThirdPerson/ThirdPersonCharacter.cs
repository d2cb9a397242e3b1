// Stand-in for the Standard Assets' third-person character, whose animation and physics are not
// here: Move shifts the transform along the move and keeps whether the call crouched or jumped.
using UnityEngine;

namespace UnityStandardAssets.Characters.ThirdPerson
{
    public class ThirdPersonCharacter : MonoBehaviour
    {
        public bool crouched;
        public bool jumped;

        public void Move(Vector3 move, bool crouch, bool jump)
        {
            transform.position += move;
            crouched = crouch;
            jumped = jump;
        }
    }
}

using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityStandardAssets.Characters.ThirdPerson;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityStandardAssets.Characters.ThirdPerson
{
    /// <summary>
    /// Unity adds a ThirdPersonCharacter when this component is added, so the GetComponent call in
    /// Start can rely on finding one.
    /// </summary>
    [RequireComponent(typeof (ThirdPersonCharacter))]
    public class ThirdPersonUserControl : MonoBehaviour
    {
        private ThirdPersonCharacter m_Character; // A reference to the ThirdPersonCharacter on the object
        /// <summary>
        /// Stays null when no camera is tagged MainCamera; FixedUpdate then moves along world axes
        /// instead of camera axes.
        /// </summary>
        private Transform m_Cam;                  // A reference to the main camera in the scenes transform
        private Vector3 m_CamForward;             // The current forward direction of the camera
        /// <summary>
        /// Rebuilt every physics step from the current axes, so it never carries over a previous
        /// frame's input.
        /// </summary>
        private Vector3 m_Move;
        /// <summary>
        /// Set in Update and cleared in FixedUpdate, so a single press survives until the next
        /// physics step.
        /// </summary>
        private bool m_Jump;
       
        private void Start()
        {
            // get the transform of the main camera
            if (Camera.main != null)
            {   
                m_Cam = Camera.main.transform;
            }
            else
            {
                Debug.LogWarning(
                    "Warning: no main camera found. Third person character needs a Camera tagged \"MainCamera\", for camera-relative controls.", gameObject);
                // we use self-relative controls in this case, which probably isn't what the user wants, but hey, we warned them!
            }


            // get the third person character ( this should never be null due to require component )
            m_Character = GetComponent<ThirdPersonCharacter>();
           
        }

        


        /// <summary>
        /// Button-down is polled here because it is true for one rendered frame only, and
        /// FixedUpdate may not run on that frame.
        /// </summary>
        private void Update()
        {
            // Once a press is latched, a later frame without the button must not overwrite it
            // before FixedUpdate consumes it.
            if (!m_Jump)
            {
                m_Jump = CrossPlatformInputManager.GetButtonDown("Jump");
            }
        }


        // Fixed update is called in sync with physics
        private void FixedUpdate()
        {
            // read inputs
            float h = CrossPlatformInputManager.GetAxis("Horizontal");
            float v = CrossPlatformInputManager.GetAxis("Vertical");
            bool crouch = Input.GetKey(KeyCode.C);

            // calculate move direction to pass to character
            if (m_Cam != null)
            {
                // calculate camera relative direction to move:
                m_CamForward = Vector3.Scale(m_Cam.forward, new Vector3(1, 0, 1)).normalized;
                // The camera forward was flattened onto the ground plane first, so camera pitch
                // never tilts the move vector or shortens forward speed.
                m_Move = v*m_CamForward + h*m_Cam.right;
            }
            else
            {   
                
                // we use world-relative directions in the case of no main camera
                m_Move = v*Vector3.forward + h*Vector3.right;
            }

            // pass all parameters to the character control script
            m_Character.Move(m_Move, crouch, m_Jump);
            // Cleared only after Move has received it, so each press yields exactly one jump
            // request.
            m_Jump = false;
        }
    }
}

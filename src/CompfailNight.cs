/*
 * Ends a night level on trigger entry: the complete branch checks the tag "Complete" and the
 * failure branch checks "Fail", each freezing time with timeScale 0 and showing its panel.
 */
using UnityEngine;

public class CompfailNight : MonoBehaviour
{
    public GameObject Com;
    public GameObject Fail;

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider Comp)
    {
        if (Comp.gameObject.tag == "Complete")
        {

            // Time stops before the panel appears; CanvasControlNight's Restart, Main_Menu and
            // Next set timeScale back to 1.
            Time.timeScale = 0;
            Com.SetActive(true);
            AdsManager.Instance.ShowHeyzappUnityAndAdmob();
            AdsManager.Instance.ShownativeaddsmallTopLeft();
            AdsManager.Instance.ShownativeaddsmallTopRight(); 

        }
        else if (Comp.gameObject.tag == "Fail")
        {
            Time.timeScale = 0;
            Fail.SetActive(true);
            AdsManager.Instance.ShowUnityHeyzapAdmob();
            AdsManager.Instance.ShownativeaddsmallTopLeft();
            AdsManager.Instance.ShownativeaddsmallTopRight();

        }
    }
}

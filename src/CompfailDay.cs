/*
 * Ends a day level when this object's trigger collider is entered: a collider tagged "Comm" shows
 * the Com panel and one tagged "Fail" shows the Fail panel, both freezing Time.timeScale and
 * calling AdsManager.Instance show methods.
 */
using UnityEngine;

public class CompfailDay : MonoBehaviour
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
        // Tags other than these two fall through both branches and nothing happens.
        if (Comp.gameObject.tag == "Comm")
        {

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

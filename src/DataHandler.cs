/*
 * Shows one of three car objects, chosen by the static CarSelector.carSelected: Start hides all
 * three, and Update re-applies the choice every frame so a change shows on the next frame.
 */
using UnityEngine;

public class DataHandler : MonoBehaviour
{

   

    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
   

    // Use this for initialization
    void Start()
    {
        car1.SetActive(false);
               car2.SetActive(false);
               car3.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
       
        // Values other than 1, 2 or 3 match no branch and the cars keep their last state; with 0
        // all three stay hidden from Start.
        if (CarSelector.carSelected == 1)
            
        {
            car1.SetActive(true);
            car2.SetActive(false);
            car3.SetActive(false);
        }

        else if (CarSelector.carSelected == 2)
        {
            car1.SetActive(false);
            car2.SetActive(true);
            car3.SetActive(false);
        }

        else if (CarSelector.carSelected == 3)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(true);
        }
    }
}

using UnityEngine;

/// <summary>
/// Car choice on the CarSelection panel. DataHandler shows the car whose number is kept here.
/// </summary>
public class CarSelector : MonoBehaviour
{
    /// <summary>
    /// Static, so the choice outlives the load of the level scene. Car 1 shows until the player
    /// picks another.
    /// </summary>
    public static int carSelected = 1;

    /// <summary>
    /// Called by each car button with its car's number, 1 to 3.
    /// </summary>
    public void SelectCar(int car)
    {
        carSelected = car;
    }
}

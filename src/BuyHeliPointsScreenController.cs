using UnityEngine;

/// <summary>
/// Each handler starts an in-app purchase of one fixed helipoint pack; crediting happens inside
/// InAppHandler.
/// </summary>
public class BuyHeliPointsScreenController : MonoBehaviour
{
    public void OnIAPClicked2()
    {
        // Invoke buy call on IAP
        InAppHandler.Purchase_Helipoints11();
    }

    public void OnIAPClicked3()
    {
        // Invoke buy call on IAP
        InAppHandler.Purchase_Helipoints28();
    }

    public void OnIAPClicked4()
    {
        // Invoke buy call on IAP
        InAppHandler.Purchase_Helipoints69();
    }

    public void OnIAPClicked5()
    {
        // Invoke buy call on IAP
        InAppHandler.Purchase_Helipoints132();
    }

    public void OnIAPClicked6()
    {
        // Invoke buy call on IAP
        InAppHandler.Purchase_Helipoints258();
    }

    public void OnIAPClicked7()
    {
        // Invoke buy call on IAP
        InAppHandler.Purchase_Helipoints384();
    }
}

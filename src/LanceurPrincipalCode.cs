using UnityEngine;

/// <summary>
/// The missile launcher: holds one missile at a time, and a click opens its menu.
/// </summary>
public class LanceurPrincipalCode : MonoBehaviour
{
    [HideInInspector] public bool HaveAMissile;

    public void NeedToDoAnAction()
    {
        GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().OpenLanceur(gameObject);
    }
}

/*
 * Holds the four building purchase panels and hides them all at start; each Open method shows one
 * panel, gives it the clicked building as BatimentCible so its purchases are passed that building,
 * and sets AMarketIsOpen, which the Base, Caserne and Fabrique panels clear on right click.
 */
using UnityEngine;

public class BatimentMarketOpenner : MonoBehaviour
{
    public bool AMarketIsOpen;
    [SerializeField] private GameObject BaseMarketUI;
    [SerializeField] private GameObject CaserneMarketUI;
    [SerializeField] private GameObject FabriqueMarketUI;
    [SerializeField] private GameObject LanceurMarketUI;

    void Start()
    {
        // Panels begin hidden whatever their scene state, so only an Open call shows one.
        BaseMarketUI.SetActive(false);
        CaserneMarketUI.SetActive(false);
        FabriqueMarketUI.SetActive(false);
        LanceurMarketUI.SetActive(false);
    }

    public void OpenBase(GameObject batiment)
    {
        BaseMarketUI.SetActive(true);
        BaseMarketUI.GetComponent<BaseMArketCode>().BatimentCible = batiment;
        AMarketIsOpen = true;
    }
    public void OpenCaserne(GameObject batiment)
    {
        CaserneMarketUI.SetActive(true);
        CaserneMarketUI.GetComponent<CaserneMArketCode>().BatimentCible = batiment;
        AMarketIsOpen = true;
    }
    public void OpenFabrique(GameObject batiment)
    {
        FabriqueMarketUI.SetActive(true);
        FabriqueMarketUI.GetComponent<FabriqueMarketCode>().BatimentCible = batiment;
        AMarketIsOpen = true;
    }
    public void OpenLanceur(GameObject batiment)
    {
        LanceurMarketUI.SetActive(true);
        LanceurMarketUI.GetComponent<LanceurMarketCode>().BatimentCible = batiment;
        AMarketIsOpen = true;

    }
}

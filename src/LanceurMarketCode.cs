/*
 * Drives a launcher's purchase panel. A left click buys a missile for 2000 gold when the target
 * launcher holds none, and a right click closes the panel. A purchase deducts the gold, marks the
 * launcher loaded, then asks the builder on the player-named object to create the missile for that
 * launcher.
 */
using UnityEngine;

public class LanceurMarketCode : MonoBehaviour
{
    [SerializeField] private Statistiques _statistiques;

    [HideInInspector] public GameObject BatimentCible;
    #region ONSTART
    // Start is called before the first frame update
    void Start()
    {
       
    }
    #endregion // OnStart

    #region ONUPDATE
    // Update is called once per frame
    void Update()
    {
        // The conditions short-circuit, so BatimentCible is only read on a click with at least
        // 2000 gold. The HaveAMissile test blocks a second purchase for the same launcher.
        if (Input.GetMouseButtonDown(0) && _statistiques.PlayerMoney >= 2000 && BatimentCible.GetComponent<LanceurPrincipalCode>().HaveAMissile == false)
        {
            SpawnMissil();
        }
        if (Input.GetMouseButtonDown(1))
        {
            // Clearing this flag lets MarketCode take input again.
            GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().AMarketIsOpen = false;
            this.gameObject.SetActive(false);
        }
    }
    #endregion // OnUpdate

    public void SpawnMissil()
    {
        _statistiques.PlayerMoney -= 2000;
        BatimentCible.GetComponent<LanceurPrincipalCode>().HaveAMissile = true;

        // Only the names PLAYER1 to PLAYER5 reach a Missil call, and the gold and flag above are
        // already changed by then.
        if(_statistiques.MyPlayerName == "PLAYER1")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().Missil1(BatimentCible);
        }

        if (_statistiques.MyPlayerName == "PLAYER2")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().Missil2(BatimentCible);
        }

        if (_statistiques.MyPlayerName == "PLAYER3")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().Missil3(BatimentCible);
        }

        if (_statistiques.MyPlayerName == "PLAYER4")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().Missil4(BatimentCible);
        }

        if (_statistiques.MyPlayerName == "PLAYER5")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().Missil5(BatimentCible);
        }
    }
}

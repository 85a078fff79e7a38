/*
 * Base building panel for buying engineers: each frame it shows the engineer count against its
 * limit, left click buys one when under the limit with at least 10 money, and right click closes
 * it. SpawnEng passes BatimentCible, set by BatimentMarketOpenner.OpenBase, to the local player's
 * BuilderManagerSysteme.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class BaseMArketCode : NetworkBehaviour
{
    [SerializeField] private Statistiques _statistiques;
    [HideInInspector] public GameObject BatimentCible;
    [SerializeField] private Text ingenieurnumber;

    void Start()
    {
        
    }

    void Update()
    {
        // With 2 engineers and a limit of 5 this reads "2/5 ingénieur".
        ingenieurnumber.text = (_statistiques.NumberEngineer + "/" + _statistiques.LimitEngineer + " ingénieur").ToString();
        
        if (Input.GetMouseButtonDown(0))
        {
            if(_statistiques.NumberEngineer < _statistiques.LimitEngineer)
            {
                if (_statistiques.PlayerMoney >= 10)
                {
                    SpawnEng();
                }
            }
        }

        if (Input.GetMouseButtonDown(1))
        {
            // Clears the opener's AMarketIsOpen flag and hides this panel, which stops its Update
            // until OpenBase shows it again.
            GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().AMarketIsOpen = false;
            this.gameObject.SetActive(false);
            return;
        }
    }

    public void SpawnEng()
    {
        // The limit and price checks are made in Update; here the 10 money is charged and the
        // engineer counted first, then the inge method for the slot named by MyPlayerName is
        // called.
        _statistiques.PlayerMoney = _statistiques.PlayerMoney - 10;
        _statistiques.EngineerPlus1();

        if(_statistiques.MyPlayerName == "PLAYER1")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().inge1(BatimentCible);
        }
        if (_statistiques.MyPlayerName == "PLAYER2")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().inge2(BatimentCible);
        }
        if (_statistiques.MyPlayerName == "PLAYER3")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().inge3(BatimentCible);
        }
        if (_statistiques.MyPlayerName == "PLAYER4")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().inge4(BatimentCible);
        }
        if (_statistiques.MyPlayerName == "PLAYER5")
        {
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().inge5(BatimentCible);
        }
    }
}

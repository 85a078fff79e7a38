/*
 * Barracks purchase panel: the mouse wheel cycles a highlighted choice among four infantry units,
 * left click buys the highlighted one and right click closes the panel. Each Spawn method checks
 * the shared soldier limit and the unit's price against Statistiques, charges the money, counts
 * the soldier and then asks the local player's BuilderManagerSysteme to create the unit at
 * BatimentCible, which BatimentMarketOpenner.OpenCaserne sets before showing the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class CaserneMArketCode : NetworkBehaviour
{
    [SerializeField] private Statistiques _statistiques;
    [HideInInspector] public GameObject BatimentCible;

    /// <summary>
    /// Upper bound of the wheel cycle; only values 1 to 4 map to a unit in ChangerDeChoixUI and
    /// Update, so a larger count adds selections that highlight and buy nothing.
    /// </summary>
    [SerializeField] private int NumberOfChoises;
    /// <summary>
    /// Starts at 0, so until the wheel is first turned no text is green and left click buys
    /// nothing; the value is kept while the panel is hidden and reopened.
    /// </summary>
    private int NumberSelect;

    [SerializeField] private Text MedicText;
    [SerializeField] private int MedicPrix;

    [SerializeField] private Text SoldatText;
    [SerializeField] private int SoldatPrix;

    [SerializeField] private Text SoldatLourdText;
    [SerializeField] private int SoldatLourdPrix;

    [SerializeField] private Text SniperText;
    [SerializeField] private int SniperPrix;
    

    void Start()
    {
        
    }

    void Update()
    {
        // Wheel down advances the choice and wraps past the last one: with NumberOfChoises 4, 4
        // becomes 5 and then 1.
        if (Input.GetAxis("Mouse ScrollWheel") < 0)
        {
            NumberSelect = NumberSelect + 1;
            if (NumberSelect > NumberOfChoises)
            {
                NumberSelect = 1;
            }
            ChangerDeChoixUI();
        }
        // Wheel up goes back and wraps below 1 to the last choice, which also covers the first
        // turn up from 0: 0 becomes -1 and then 4.
        if (Input.GetAxis("Mouse ScrollWheel") > 0)
        {
            NumberSelect = NumberSelect - 1;
            if (NumberSelect < 1)
            {
                NumberSelect = NumberOfChoises;
            }
            ChangerDeChoixUI();
        }

        // Left click is handled before right click, so clicking both in one frame buys first and
        // then closes.
        if (Input.GetMouseButtonDown(0))
        {
            if(NumberSelect == 1)
            {
                SpawnMedic();
            }
            else if (NumberSelect == 2)
            {
                SpawnSoldat();
            }
            else if (NumberSelect == 3)
            {
                SpawnSoldatLourd();
            }
            else if (NumberSelect == 4)
            {
                SpawnSniper();
            }
        }

        if (Input.GetMouseButtonDown(1))
        {
            // Clearing AMarketIsOpen on the BuildingMarket object tells the opener no panel is up;
            // deactivating this object stops its Update until OpenCaserne shows it again.
            GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().AMarketIsOpen = false;
            this.gameObject.SetActive(false);
            return;
        }
    }

    /// <summary>
    /// Paints every unit text white, then the one matching NumberSelect green, so exactly one line
    /// is highlighted for values 1 to 4 and none otherwise.
    /// </summary>
    private void ChangerDeChoixUI()
    {
        MedicText.color = Color.white;
        SoldatText.color = Color.white;
        SoldatLourdText.color = Color.white;
        SniperText.color = Color.white;

        if (NumberSelect == 1)
        {
            MedicText.color = Color.green;
        }
        if (NumberSelect == 2)
        {
            SoldatText.color = Color.green;
        }
        if (NumberSelect == 3)
        {
            SoldatLourdText.color = Color.green;
        }
        if (NumberSelect == 4)
        {
            SniperText.color = Color.green;
        }
    }

    public void SpawnMedic()
    {
        // All four units share NumberSoldier and LimitSoldier, so the limit caps infantry of every
        // kind together.
        if (_statistiques.NumberSoldier < _statistiques.LimitSoldier)
        {
            // The price test allows spending down to zero: money 50 with MedicPrix 50 buys and
            // leaves 0.
            if(MedicPrix <= _statistiques.PlayerMoney)
            {
                // Money is charged and the count raised before the unit is requested, and the
                // branch is chosen by comparing MyPlayerName with PLAYER1 to PLAYER5; any other
                // name is charged and counted with no builder call.
                _statistiques.PlayerMoney = _statistiques.PlayerMoney - MedicPrix;
                _statistiques.SoldierPlus1();
                if (_statistiques.MyPlayerName == "PLAYER1")
                {
                    // Each branch finds the player object by that name and passes BatimentCible,
                    // the building the panel was opened on.
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().med1(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER2")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().med2(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER3")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().med3(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER4")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().med4(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER5")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().med5(BatimentCible);
                }
            }
        }
    }

    /// <summary>
    /// Same limit, price and dispatch steps as SpawnMedic, with SoldatPrix and the soldat methods.
    /// </summary>
    public void SpawnSoldat()
    {
        if (_statistiques.NumberSoldier < _statistiques.LimitSoldier)
        {
            if (SoldatPrix <= _statistiques.PlayerMoney)
            {
                _statistiques.PlayerMoney = _statistiques.PlayerMoney - SoldatPrix;
                _statistiques.SoldierPlus1();
                if (_statistiques.MyPlayerName == "PLAYER1")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldat1(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER2")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldat2(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER3")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldat3(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER4")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldat4(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER5")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldat5(BatimentCible);
                }
            }
        }
    }

    /// <summary>
    /// Same steps as SpawnMedic, with SoldatLourdPrix and the soldatlo methods.
    /// </summary>
    public void SpawnSoldatLourd()
    {
        if (_statistiques.NumberSoldier < _statistiques.LimitSoldier)
        {
            if (SoldatLourdPrix <= _statistiques.PlayerMoney)
            {
                _statistiques.PlayerMoney = _statistiques.PlayerMoney - SoldatLourdPrix;
                _statistiques.SoldierPlus1();
                if (_statistiques.MyPlayerName == "PLAYER1")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldatlo1(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER2")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldatlo2(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER3")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldatlo3(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER4")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldatlo4(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER5")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().soldatlo5(BatimentCible);
                }
            }
        }
    }

    /// <summary>
    /// Same steps as SpawnMedic, with SniperPrix and the snip methods.
    /// </summary>
    public void SpawnSniper()
    {
        if (_statistiques.NumberSoldier < _statistiques.LimitSoldier)
        {
            if (SniperPrix <= _statistiques.PlayerMoney)
            {
                _statistiques.PlayerMoney = _statistiques.PlayerMoney - SniperPrix;
                _statistiques.SoldierPlus1();
                if (_statistiques.MyPlayerName == "PLAYER1")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().snip1(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER2")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().snip2(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER3")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().snip3(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER4")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().snip4(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER5")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().snip5(BatimentCible);
                }
            }
        }
    }
}

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// Factory menu: it selects and buys vehicles the same way the barracks menu handles infantry.
/// </summary>
public class FabriqueMarketCode : NetworkBehaviour
{
    [SerializeField] private Statistiques _statistiques;
    [HideInInspector] public GameObject BatimentCible;

    [SerializeField] private int NumberOfChoises;
    /// <summary>
    /// Starts at 0, so nothing is bought until the wheel is scrolled once.
    /// </summary>
    private int NumberSelect;

    [SerializeField] private Text CarText;
    [SerializeField] private int CarPrix;

    [SerializeField] private Text TankText;
    [SerializeField] private int TankPrix;

    [SerializeField] private Text TankLourdText;
    [SerializeField] private int TankLourdPrix;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scrolling down moves forward and wraps past NumberOfChoises to 1. Example with 3
        // choices: 3 goes to 1.
        if (Input.GetAxis("Mouse ScrollWheel") < 0)
        {
            NumberSelect = NumberSelect + 1;
            if (NumberSelect > NumberOfChoises)
            {
                NumberSelect = 1;
            }
            ChangerDeChoixUI();
        }
        // Scrolling up moves back and wraps below 1 to NumberOfChoises.
        if (Input.GetAxis("Mouse ScrollWheel") > 0)
        {
            NumberSelect = NumberSelect - 1;
            if (NumberSelect < 1)
            {
                NumberSelect = NumberOfChoises;
            }
            ChangerDeChoixUI();
        }

        // Only values 1 to 3 are mapped to a purchase.
        if (Input.GetMouseButtonDown(0))
        {
            if(NumberSelect == 1)
            {
                SpawnCar();
            }
            else if (NumberSelect == 2)
            {
                SpawnTank();
            }
            else if (NumberSelect == 3)
            {
                SpawnTankLourd();
            }
        }

        // The shared flag is cleared before this object turns itself off.
        if (Input.GetMouseButtonDown(1))
        {
            GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().AMarketIsOpen = false;
            this.gameObject.SetActive(false);
            return;
        }
    }

    /// <summary>
    /// Exactly one label is green for values 1 to 3. At 0, all labels are white.
    /// </summary>
    private void ChangerDeChoixUI()
    {
        CarText.color = Color.white;
        TankText.color = Color.white;
        TankLourdText.color = Color.white;

        if (NumberSelect == 1)
        {
            CarText.color = Color.green;
        }
        if (NumberSelect == 2)
        {
            TankText.color = Color.green;
        }
        if (NumberSelect == 3)
        {
            TankLourdText.color = Color.green;
        }
    }

    /// <summary>
    /// Car, tank and heavy tank share NumberTank and LimitTank, and each one is charged before it
    /// spawns.
    /// </summary>
    public void SpawnCar()
    {
        if (_statistiques.NumberTank < _statistiques.LimitTank)
        {
            // A price equal to the balance is allowed, which leaves 0.
            if(CarPrix <= _statistiques.PlayerMoney)
            {
                _statistiques.PlayerMoney = _statistiques.PlayerMoney - CarPrix;
                _statistiques.TankPlus1();
                // An unmatched player name still costs money and raises the count, but builds no
                // unit.
                if (_statistiques.MyPlayerName == "PLAYER1")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().car1(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER2")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().car2(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER3")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().car3(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER4")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().car4(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER5")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().car5(BatimentCible);
                }
            }
        }
    }

    public void SpawnTank()
    {
        // Same order as SpawnCar: the limit check, then the price check, then the charge and the
        // spawn call.
        if (_statistiques.NumberTank < _statistiques.LimitTank)
        {
            if (TankPrix <= _statistiques.PlayerMoney)
            {
                _statistiques.PlayerMoney = _statistiques.PlayerMoney - TankPrix;
                _statistiques.TankPlus1();
                if (_statistiques.MyPlayerName == "PLAYER1")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tank1(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER2")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tank2(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER3")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tank3(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER4")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tank4(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER5")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tank5(BatimentCible);
                }
            }
        }
    }

    public void SpawnTankLourd()
    {
        // Heavy tanks take a slot under the same LimitTank as the other vehicles.
        if (_statistiques.NumberTank < _statistiques.LimitTank)
        {
            if (TankLourdPrix <= _statistiques.PlayerMoney)
            {
                _statistiques.PlayerMoney = _statistiques.PlayerMoney - TankLourdPrix;
                _statistiques.TankPlus1();
                if (_statistiques.MyPlayerName == "PLAYER1")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tanklo1(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER2")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tanklo2(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER3")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tanklo3(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER4")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tanklo4(BatimentCible);
                }
                if (_statistiques.MyPlayerName == "PLAYER5")
                {
                    GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().tanklo5(BatimentCible);
                }
            }
        }      
    }
}

/*
 * Holds one player's gold, income, building counts and unit caps, and mirrors them in the HUD.
 * Update pays the per-minute income in 10-second steps, sets RecherchesNucleaires once enough
 * Centrale buildings exist, and toggles the market panel on B. The Plus1 and Moins1 methods change
 * income, counts and caps, and each refreshes its own label. Once the GameManager's AsBeenDestroy
 * is set, Update only shows Game Over.
 */
using UnityEngine;
using UnityEngine.UI;

public class Statistiques : MonoBehaviour
{
    #region VARIABLES

    /// <summary>
    /// BaseMoins1 sets this field. Every Statistiques instance reads the copy on the object named
    /// GameManager to decide on game over.
    /// </summary>
    public bool AsBeenDestroy;
    //UI
    [SerializeField] private Text MoneyUI;
    [SerializeField] private Text RevenuUI;
    [SerializeField] private GameObject MarketPannel;
    private bool MarketOpen;

    //UINumbers
    [SerializeField] private GameObject MarkerBase;
    [SerializeField] private Text BaseNumber;

    [SerializeField] private GameObject MarkerProduction;
    [SerializeField] private Text ProductionNumber;

    [SerializeField] private Text SoldierNumberText;
    [SerializeField] private Text TankNumberText;

    //General
    private float TimePass;
    public string MyPlayerName;
    public int DerniereValeurAchat;
    public int PlayerMoney;
    /// <summary>
    /// This is the per-minute income, paid as RevenuParMin / 6 every 10 seconds.
    /// </summary>
    private float RevenuParMin;
    /// <summary>
    /// Counts Centrale and Silo buildings together for the production label.
    /// </summary>
    public int Producteur;

    public int NumberOfBase;
    /// <summary>
    /// Counts only Centrale buildings; reaching 5 sets RecherchesNucleaires.
    /// </summary>
    private int NBRCentral;
    public bool RecherchesNucleaires;

    public bool HopitalPocede;

    //LimitNumbers
    public int LimitSoldier;
    /// <summary>
    /// The soldier cap changes only through the Caserne and Appartement methods, and the label
    /// shows count/cap.
    /// </summary>
    public int NumberSoldier;

    public int LimitTank;
    public int NumberTank;

    public int LimitEngineer;
    public int NumberEngineer;



    #endregion  //Variables

    #region ONSTART
    // Start is called before the first frame update
    void Start()
    {
        MarketOpen = false;
        MarketPannel.SetActive(false);

        MarkerBase.SetActive(false);
        MarkerProduction.SetActive(false);

        // Every cap starts at zero and grows only through the building methods below.
        LimitSoldier = 0;
        NumberSoldier = 0;
        LimitTank = 0;
        NumberTank = 0;
        LimitEngineer = 0;
        NumberEngineer = 0;

        // Written after the counters are zeroed, so they show the real counts from the start.
        SoldierNumberText.text = NumberSoldier + "/" + LimitSoldier;
        TankNumberText.text = NumberTank + "/" + LimitTank;
    }
    #endregion  //OnStart

    #region ONUPDATE
    // Update is called once per frame
    void Update()
    {
        // GameManager may be this object or another one. Either way, a true AsBeenDestroy there
        // stops income and the B key here.
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().AsBeenDestroy == true)
        {
            MoneyUI.text = "Game Over";
        }
        else
        {
            TimePass += Time.deltaTime;
            // Example: with RevenuParMin at 70, each tick adds RoundToInt(11.67) = 12 gold.
            // Resetting to 0 instead of subtracting 10 drops any time past the 10-second mark.
            if (TimePass >= 10)
            {
                TimePass = 0;
                PlayerMoney += Mathf.RoundToInt(RevenuParMin / 6);
            }

            MoneyUI.text = PlayerMoney + " Gold";
            RevenuUI.text = RevenuParMin + " /min";

            // This flag is only ever set to true. CentralMoins1 lowers NBRCentral but leaves the
            // flag set, so the research stays once reached.
            if (NBRCentral >= 5 && RecherchesNucleaires == false)
            {
                RecherchesNucleaires = true;
            }

            if (Input.GetKeyDown(KeyCode.B))
            {
                MarketOpen = !MarketOpen;
                // The toggle reads activeSelf, so a panel closed by CloseTheMArket opens on the
                // next B press.
                MarketPannel.SetActive(!MarketPannel.activeSelf);
            }
        }

    }
    #endregion  //OnUpdate

    #region FUNCTION

    public void CloseTheMArket()
    {
        MarketOpen = false;
        MarketPannel.SetActive(false);
    }

    /// <summary>
    /// Besides 10 gold per minute, a base pays 1000 gold once and sets the engineer cap to 3
    /// instead of adding to it.
    /// </summary>
    public void BasePlus1()
    {
        NumberOfBase += 1;
        RevenuParMin += 10;
        PlayerMoney += 1000;
        LimitEngineer = 3;

        BaseNumber.text = NumberOfBase.ToString();

        if(NumberOfBase != 0)
        {
            MarkerBase.SetActive(true);
        }
    }

    public void BaseMoins1()
    {
        // Losing any base sets AsBeenDestroy, so on the GameManager object this brings Game Over
        // even if other bases remain.
        AsBeenDestroy = true;
        NumberOfBase -= 1;
        RevenuParMin -= 10;
        LimitEngineer = 0;

        BaseNumber.text = NumberOfBase.ToString();

        if (NumberOfBase <= 0)
        {
            MarkerBase.SetActive(false);
        }
    }

    public void CentralPlus1()
    {
        Producteur += 1;
        NBRCentral += 1;
        // A Centrale adds 50 gold per minute against a Silo's 20, and only a Centrale counts
        // toward NBRCentral.
        RevenuParMin += 50;
        ProductionNumber.text = Producteur.ToString();

        if (Producteur != 0)
        {
            MarkerProduction.SetActive(true);
        }
    }

    public void CentralMoins1()
    {
        Producteur -= 1;
        NBRCentral -= 1;
        RevenuParMin -= 50;
        ProductionNumber.text = Producteur.ToString();
        if (Producteur <= 0)
        {
            MarkerProduction.SetActive(false);
        }
    }

    public void SiloPlus1()
    {
        Producteur += 1;
        RevenuParMin += 20;
        ProductionNumber.text = Producteur.ToString();

        if (Producteur != 0)
        {
            MarkerProduction.SetActive(true);
        }
    }

    public void SiloMoins1()
    {
        Producteur -= 1;
        RevenuParMin -= 20;
        ProductionNumber.text = Producteur.ToString();
        if (Producteur <= 0)
        {
            MarkerProduction.SetActive(false);
        }
    }


    /// <summary>
    /// Each Caserne raises the soldier cap by 5 and each Appartement by 3, and the label is rebuilt
    /// as count/cap.
    /// </summary>
    public void CasernePlus1()
    {
        LimitSoldier += 5;
        SoldierNumberText.text = NumberSoldier + "/" + LimitSoldier;
    }

    public void CaserneMoins1()
    {
        LimitSoldier -= 5;
        SoldierNumberText.text = NumberSoldier + "/" + LimitSoldier;
    }

    public void AppartementPlus1()
    {
        LimitSoldier += 3;
        SoldierNumberText.text = NumberSoldier + "/" + LimitSoldier;
    }

    public void AppartementMoins1()
    {
        LimitSoldier -= 3;
        SoldierNumberText.text = NumberSoldier + "/" + LimitSoldier;
    }



    /// <summary>
    /// A Fabrique adds 3 to the tank cap and an Entrepot adds 2.
    /// </summary>
    public void FabriquePlus1()
    {
        LimitTank += 3;
        TankNumberText.text = NumberTank + "/" + LimitTank;
    }

    public void FabriqueMoins1()
    {
        LimitTank -= 3;
        TankNumberText.text = NumberTank + "/" + LimitTank;
    }

    public void EntrepotPlus1()
    {
        LimitTank += 2;
        TankNumberText.text = NumberTank + "/" + LimitTank;
    }

    public void EntrepotMoins1()
    {
        LimitTank -= 2;
        TankNumberText.text = NumberTank + "/" + LimitTank;
    }



    /// <summary>
    /// The engineer count updates no label.
    /// </summary>
    public void EngineerPlus1()
    {
        NumberEngineer += 1;
    }

    public void EngineerMoins1()
    {
        NumberEngineer -= 1;
    }

    public void SoldierPlus1()
    {
        NumberSoldier += 1;
        SoldierNumberText.text = NumberSoldier + "/" + LimitSoldier;
    }
    public void SoldierMoins1()
    {
        NumberSoldier -= 1;
        SoldierNumberText.text = NumberSoldier + "/" + LimitSoldier;
    }

    public void TankPlus1()
    {
        NumberTank += 1;
        TankNumberText.text = NumberTank + "/" + LimitTank;
    }
    public void TankMoins1()
    {
        NumberTank -= 1;
        TankNumberText.text = NumberTank + "/" + LimitTank;
    }

    #endregion  //Function
}

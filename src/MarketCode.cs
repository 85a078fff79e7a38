/*
 * Runs the build menu. The mouse wheel cycles a selection through eleven building entries and
 * highlights the chosen one in green, and a left click buys it. A purchase checks the price
 * against the gold held in Statistiques, deducts it, and asks the BuilderManagerSysteme on the
 * object named after the player to start that building. It then closes the market and records the
 * price paid. While a GhostBuilder-tagged object exists, or the BuildingMarket flag is set, the
 * menu is closed every frame and takes no input.
 */
using UnityEngine;
using UnityEngine.UI;

public class MarketCode : MonoBehaviour
{
    #region VARIABLES
    //General
    [SerializeField] private Statistiques _statistiques;
    /// <summary>
    /// Start replaces the inspector value with 11, which matches the eleven cases in
    /// ChangerDeChoixUI and AnnoncerUnAchat.
    /// </summary>
    [SerializeField] private int NumberOfChoises;
    /// <summary>
    /// The valid range is 1 to NumberOfChoises. It starts at 0, where nothing is highlighted and a
    /// click buys nothing, until the wheel first moves it.
    /// </summary>
    private int NumberSelect;

    //Central
    [SerializeField] private Text CentraleText;
    /// <summary>
    /// Each price is set in the inspector and compared with PlayerMoney only at the moment of
    /// purchase.
    /// </summary>
    [SerializeField] private int CentralePrix;

    //Silo
    [SerializeField] private Text SiloText;
    [SerializeField] private int SiloPrix;

    //Hopital
    [SerializeField] private Text HopitalText;
    [SerializeField] private int HopitalPrix;

    //Mur
    [SerializeField] private Text MurText;
    [SerializeField] private int MurPrix;

    //Tourelle
    [SerializeField] private Text TourelleText;
    [SerializeField] private int TourellePrix;

    //Bunker
    [SerializeField] private Text BunkerText;
    [SerializeField] private int BunkerPrix;

    //Lanceur
    [SerializeField] private Text LanceurText;
    [SerializeField] private int LanceurPrix;

    //Caserne
    [SerializeField] private Text CaserneText;
    [SerializeField] private int CasernePrix;

    //Fabrique
    [SerializeField] private Text FabriqueText;
    [SerializeField] private int FabriquePrix;

    //Appartements
    [SerializeField] private Text AppartementsText;
    [SerializeField] private int AppartementsPrix;

    //Entrepot
    [SerializeField] private Text EntrepotText;
    [SerializeField] private int EntrepotPrix;
    #endregion // VAriable

    #region ONSTART
    // Start is called before the first frame update
    void Start()
    {
        // Sets the entry count to eleven, one per building case below.
        NumberOfChoises = 11;
    }
    #endregion // ONSTART

    #region ONUPDATE
    // Update is called once per frame
    void Update()
    {

        // The second test needs a GameObject named BuildingMarket with a BatimentMarketOpenner.
        // LanceurMarketCode clears that flag when its own panel closes.
        if (GameObject.FindWithTag("GhostBuilder") != null || GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().AMarketIsOpen == true)
        {
            _statistiques.CloseTheMArket();
        }
        else
        {

            // Scrolling down moves forward: 11 wraps to 1, and from the initial 0 the first step
            // lands on 1.
            if (Input.GetAxis("Mouse ScrollWheel") < 0)
            {
                NumberSelect += 1;

                if (NumberSelect > NumberOfChoises)
                {
                    NumberSelect = 1;
                }

                ChangerDeChoixUI();
            }

            // Scrolling up moves back: 1 wraps to 11, and so does the initial 0, since -1 is below
            // 1.
            if (Input.GetAxis("Mouse ScrollWheel") > 0)
            {
                NumberSelect -= 1;

                if (NumberSelect < 1)
                {
                    NumberSelect = NumberOfChoises;
                }

                ChangerDeChoixUI();
            }

            // A click buys whatever NumberSelect holds at that moment, whether or not the wheel
            // has moved this frame.
            if (Input.GetMouseButtonDown(0))
            {
                AnnoncerUnAchat();
            }

        }
    }
    #endregion // OnUpdate

    #region FUNCTION

    /// <summary>
    /// Resets all eleven labels to white, then turns green the one that matches NumberSelect.
    /// Exactly one label is highlighted for values 1 to 11, and none for 0.
    /// </summary>
    private void ChangerDeChoixUI()
    {
        CentraleText.color = Color.white;
        SiloText.color = Color.white;
        HopitalText.color = Color.white;
        MurText.color = Color.white;
        TourelleText.color = Color.white;
        BunkerText.color = Color.white;
        LanceurText.color = Color.white;
        CaserneText.color = Color.white;
        FabriqueText.color = Color.white;
        AppartementsText.color = Color.white;
        EntrepotText.color = Color.white;

        // The numbering does not follow the field order: 1 is Silo and 2 is Centrale, the same as
        // the cases in AnnoncerUnAchat.
        if (NumberSelect == 1)
        {
            SiloText.color = Color.green;
        }

        if (NumberSelect == 2)
        {
            CentraleText.color = Color.green;
        }

        if (NumberSelect == 3)
        {
            HopitalText.color = Color.green;
        }

        if (NumberSelect == 4)
        {
            MurText.color = Color.green;
        }

        if (NumberSelect == 5)
        {
            TourelleText.color = Color.green;
        }

        if (NumberSelect == 6)
        {
            BunkerText.color = Color.green;
        }

        if (NumberSelect == 7)
        {
            LanceurText.color = Color.green;
        }

        if (NumberSelect == 8)
        {
            CaserneText.color = Color.green;
        }

        if (NumberSelect == 9)
        {
            FabriqueText.color = Color.green;
        }

        if (NumberSelect == 10)
        {
            AppartementsText.color = Color.green;
        }

        if (NumberSelect == 11)
        {
            EntrepotText.color = Color.green;
        }
    }
    
    /// <summary>
    /// Each block is a separate if, but they test different NumberSelect values, so at most one
    /// runs per click. When the gold is short or a block's extra condition fails, nothing changes
    /// and the market stays open.
    /// </summary>
    private void AnnoncerUnAchat()
    {
        if (NumberSelect == 1 && SiloPrix <= _statistiques.PlayerMoney)
        {
            // Example: with 500 gold and a SiloPrix of 300, 200 gold remains and
            // DerniereValeurAchat becomes 300.
            _statistiques.PlayerMoney -= SiloPrix;
            // The builder is found by name on every purchase, so a scene object must be named
            // exactly as MyPlayerName.
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceSilo();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = SiloPrix;
        }
        if (NumberSelect == 2 && CentralePrix <= _statistiques.PlayerMoney)
        {
            _statistiques.PlayerMoney -= CentralePrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceCentral();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = CentralePrix;
        }
        // The hospital can only be bought while HopitalPocede is not true.
        if (NumberSelect == 3 && HopitalPrix <= _statistiques.PlayerMoney && _statistiques.HopitalPocede != true)
        {
            _statistiques.PlayerMoney -= HopitalPrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceHopital();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = HopitalPrix;
        }
        if (NumberSelect == 4 && MurPrix <= _statistiques.PlayerMoney)
        {
            _statistiques.PlayerMoney -= MurPrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceMur();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = MurPrix;
        }
        if (NumberSelect == 5 && TourellePrix <= _statistiques.PlayerMoney)
        {
            _statistiques.PlayerMoney -= TourellePrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceTourelle();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = TourellePrix;
        }
        if (NumberSelect == 6 && BunkerPrix <= _statistiques.PlayerMoney)
        {
            _statistiques.PlayerMoney -= BunkerPrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceBunker();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = BunkerPrix;
        }
        // The launcher also needs RecherchesNucleaires, which Statistiques sets once NBRCentral
        // reaches 5.
        if (NumberSelect == 7 && LanceurPrix <= _statistiques.PlayerMoney && _statistiques.RecherchesNucleaires == true)
        {
            _statistiques.PlayerMoney -= LanceurPrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceLanceur();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = LanceurPrix;

        }
        if (NumberSelect == 8 && CasernePrix <= _statistiques.PlayerMoney)
        {
            _statistiques.PlayerMoney -= CasernePrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceCaserne();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = CasernePrix;
        }
        if (NumberSelect == 9 && FabriquePrix <= _statistiques.PlayerMoney)
        {
            _statistiques.PlayerMoney -= FabriquePrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceFabrique();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = FabriquePrix;
        }
        if (NumberSelect == 10 && AppartementsPrix <= _statistiques.PlayerMoney)
        {
            _statistiques.PlayerMoney -= AppartementsPrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceAppartement();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = AppartementsPrix;
        }
        if (NumberSelect == 11 && EntrepotPrix <= _statistiques.PlayerMoney)
        {
            _statistiques.PlayerMoney -= EntrepotPrix;
            GameObject.Find(_statistiques.MyPlayerName).GetComponent<BuilderManagerSysteme>().DemandeInstanceEntrepot();
            _statistiques.CloseTheMArket();
            _statistiques.DerniereValeurAchat = EntrepotPrix;
        }

    }
    #endregion // FUNCTION
}

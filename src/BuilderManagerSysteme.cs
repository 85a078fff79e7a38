/*
 * Handles one player's per-frame mouse and keyboard input for placing buildings and commanding
 * units in a networked Unity game. Update casts a ray from the main camera through the cursor and
 * acts on the tag of whatever it hits. With no ghost held, it sells or interacts with owned
 * buildings, selects units and bombs, and sends selected ones to the cursor on right click. While
 * an object tagged GhostBuilder exists, it moves that ghost under the cursor and tints it green or
 * red by a placement rule chosen from ActualPrefabInWait. A left click on green calls StartASpawn.
 * The DemandeInstance methods create a ghost and record which ghost prefab is pending, so they
 * must run before Update can pick the matching rule.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public partial class BuilderManagerSysteme : NetworkBehaviour
{
    /// <summary>
    /// Cached in Start; Update reads its GameAreRunning flag before it creates the player's first
    /// base ghost.
    /// </summary>
    [Header("IMPORTANT")]
    private GameTimerScript _gameTimerScript;

    /// <summary>
    /// World point under the cursor from the latest raycast hit. It places the ghost, is the origin
    /// of every placement distance test, and is the destination for move orders.
    /// </summary>
    public Vector3 PointerPosition;
    /// <summary>
    /// Euler angles applied to the ghost each frame. Every ghost creation resets them to (-90,0,0),
    /// and each scroll frame adds or subtracts 45 on Z. Example: two scroll-up frames after a reset
    /// give (-90,0,90).
    /// </summary>
    public Vector3 RotationVoulu;
    /// <summary>
    /// Set once the automatic base ghost has been created, so Update creates it only one time.
    /// </summary>
    bool GhostBaseInstantiate;
    bool ProducteurGhostInstantiate;
    /// <summary>
    /// Read together with GhostBaseInstantiate: while both are false and the timer runs, Update
    /// creates the base ghost.
    /// </summary>
    bool BaseAreSpawn;
    /// <summary>
    /// Placement verdict, recomputed every frame while a ghost exists. It picks the green or red
    /// material and decides whether a left click calls StartASpawn.
    /// </summary>
    bool ConstructibleSurface;
    /// <summary>
    /// Plantation found within 3 units of the pointer during Central or Silo placement; its
    /// UraniumScript count limits how many producers it can take.
    /// </summary>
    GameObject PlantationAdjacente;


    /// <summary>
    /// Pending ghost prefab asset, compared by reference in Update to choose the placement rule.
    /// When it is GhostBasePrefab, right click cannot cancel the ghost.
    /// </summary>
    GameObject ActualPrefabInWait;
    /// <summary>
    /// Assets instantiated by the DemandeInstance methods. Update reaches the live copy through the
    /// GhostBuilder tag, not through these fields.
    /// </summary>
    [Header("GHOST PREFAB")]
    [SerializeField] GameObject GhostBasePrefab;
    [SerializeField] GameObject GhostCentralPrefab;
    [SerializeField] GameObject GhostSiloPrefab;
    [SerializeField] GameObject GhostHopitalPrefab;

    [SerializeField] GameObject GhostMurPrefab;
    [SerializeField] GameObject GhostTourellePrefab;
    [SerializeField] GameObject GhostBunkerPrefab;
    [SerializeField] GameObject GhostLanceurPrefab;

    [SerializeField] GameObject GhostCasernePrefab;
    [SerializeField] GameObject GhostFabriquePrefab;
    [SerializeField] GameObject GhostAppartementPrefab;
    [SerializeField] GameObject GhostEntrepotPrefab;

    /// <summary>
    /// Assigned to the ghost's Renderer each frame: green while ConstructibleSurface is true, red
    /// otherwise.
    /// </summary>
    [SerializeField] Material GreenGhostMaterial;
    [SerializeField] Material RedGhostMaterial;
    [SerializeField] GameObject EffectBomb;

    /// <summary>
    /// Five parallel sets of building and unit prefabs, one per player slot numbered 1 to 5, each
    /// listing the same buildings and units.
    /// </summary>
    [Header("Joueur1")]
    public GameObject BasePrefab1;
    public GameObject CentralPrefab1;
    public GameObject SiloPrefab1;
    public GameObject HopitalPrefab1;

    public GameObject MurPrefab1;
    public GameObject TourellePrefab1;
    public GameObject BunkerPrefab1;
    public GameObject LanceurPrefab1;

    public GameObject CasernePrefab1;
    public GameObject FabriquePrefab1;
    public GameObject AppartementPrefab1;
    public GameObject EntrepotPrefab1;

    public GameObject IngenieurPrefab1;
    public GameObject SniperPrefab1;
    public GameObject MedicPrefab1;
    public GameObject SoldatPrefab1;
    public GameObject SoldatLourdPrefab1;
    public GameObject TankPrefab1;
    public GameObject TankLourdPrefab1;
    public GameObject MissilPrefab1;
    public GameObject CarPrefab1;

    [Header("Joueur2")]
    public GameObject BasePrefab2;
    public GameObject CentralPrefab2;
    public GameObject SiloPrefab2;
    public GameObject HopitalPrefab2;

    public GameObject MurPrefab2;
    public GameObject TourellePrefab2;
    public GameObject BunkerPrefab2;
    public GameObject LanceurPrefab2;

    public GameObject CasernePrefab2;
    public GameObject FabriquePrefab2;
    public GameObject AppartementPrefab2;
    public GameObject EntrepotPrefab2;

    public GameObject IngenieurPrefab2;
    public GameObject SniperPrefab2;
    public GameObject MedicPrefab2;
    public GameObject SoldatPrefab2;
    public GameObject SoldatLourdPrefab2;
    public GameObject TankPrefab2;
    public GameObject TankLourdPrefab2;
    public GameObject MissilPrefab2;
    public GameObject CarPrefab2;

    [Header("Joueur3")]
    public GameObject BasePrefab3;
    public GameObject CentralPrefab3;
    public GameObject SiloPrefab3;
    public GameObject HopitalPrefab3;

    public GameObject MurPrefab3;
    public GameObject TourellePrefab3;
    public GameObject BunkerPrefab3;
    public GameObject LanceurPrefab3;

    public GameObject CasernePrefab3;
    public GameObject FabriquePrefab3;
    public GameObject AppartementPrefab3;
    public GameObject EntrepotPrefab3;

    public GameObject IngenieurPrefab3;
    public GameObject SniperPrefab3;
    public GameObject MedicPrefab3;
    public GameObject SoldatPrefab3;
    public GameObject SoldatLourdPrefab3;
    public GameObject TankPrefab3;
    public GameObject TankLourdPrefab3;
    public GameObject MissilPrefab3;
    public GameObject CarPrefab3;

    [Header("Joueur4")]
    public GameObject BasePrefab4;
    public GameObject CentralPrefab4;
    public GameObject SiloPrefab4;
    public GameObject HopitalPrefab4;

    public GameObject MurPrefab4;
    public GameObject TourellePrefab4;
    public GameObject BunkerPrefab4;
    public GameObject LanceurPrefab4;

    public GameObject CasernePrefab4;
    public GameObject FabriquePrefab4;
    public GameObject AppartementPrefab4;
    public GameObject EntrepotPrefab4;

    public GameObject IngenieurPrefab4;
    public GameObject SniperPrefab4;
    public GameObject MedicPrefab4;
    public GameObject SoldatPrefab4;
    public GameObject SoldatLourdPrefab4;
    public GameObject TankPrefab4;
    public GameObject TankLourdPrefab4;
    public GameObject MissilPrefab4;
    public GameObject CarPrefab4;

    [Header("Joueur5")]
    public GameObject BasePrefab5;
    public GameObject CentralPrefab5;
    public GameObject SiloPrefab5;
    public GameObject HopitalPrefab5;

    public GameObject MurPrefab5;
    public GameObject TourellePrefab5;
    public GameObject BunkerPrefab5;
    public GameObject LanceurPrefab5;

    public GameObject CasernePrefab5;
    public GameObject FabriquePrefab5;
    public GameObject AppartementPrefab5;
    public GameObject EntrepotPrefab5;

    public GameObject IngenieurPrefab5;
    public GameObject SniperPrefab5;
    public GameObject MedicPrefab5;
    public GameObject SoldatPrefab5;
    public GameObject SoldatLourdPrefab5;
    public GameObject TankPrefab5;
    public GameObject TankLourdPrefab5;
    public GameObject MissilPrefab5;
    public GameObject CarPrefab5;

    /// <summary>
    /// Public but hidden from the inspector, so it is meant to be set from code, not in the editor.
    /// </summary>
    [HideInInspector] public GameObject ObjetASpawn;

    // Start is called before the first frame update
      public void Start()
    {
        // Update does nothing while this name is "empty"; ownership checks compare NameOfPlayer on
        // clicked objects against it.
        MonPlayer = gameObject.GetComponent<PlayerSetup>().MyPlayerName;
        Debug.Log("Le joueur " + MonPlayer + " a assigné son buildermanager.");
        // Looked up by name once. If no object named GameTimer exists, Find returns null and
        // GetComponent throws.
        _gameTimerScript = GameObject.Find("GameTimer").GetComponent<GameTimerScript>();
    }

    // Update is called once per frame
    public void Update()
    {
        // Stops all input handling once the GameManager's Statistiques sets AsBeenDestroy. The
        // lookup by name repeats every frame.
        if (GameObject.Find("GameManager").GetComponent<Statistiques>().AsBeenDestroy)
        {
            return;
        }
        // Nothing below runs until a real player name has been assigned.
        if (MonPlayer != "empty")
        {
            // While a market window, the tab canvas or a building market is open, clicks belong to
            // the UI, so world input is skipped for the whole frame.
            if(GameObject.Find("Market") != null || GameObject.Find("CanvasTab") != null ||GameObject.Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().AMarketIsOpen)
            {
                return;
            }
            else
            {
            // Gives the player a base ghost as soon as the game runs. Because ActualPrefabInWait
            // becomes GhostBasePrefab, the right-click cancel below cannot remove it.
            if (_gameTimerScript.GameAreRunning && !GhostBaseInstantiate && !BaseAreSpawn)
            {
                Instantiate(GhostBasePrefab);
                RotationVoulu = new Vector3(-90f, 0, 0);
                ActualPrefabInWait = GhostBasePrefab;
                GhostBaseInstantiate = true;
            }
            RaycastHit VisionCamera;
            Ray theRay = Camera.main.ScreenPointToRay(Input.mousePosition);

            // Everything after this needs a collider under the cursor. With no hit, the ghost
            // neither moves nor changes colour that frame.
            if (Physics.Raycast(theRay, out VisionCamera, Mathf.Infinity))
            {
                PointerPosition = VisionCamera.point;

                // Building clicks only count with no ghost held. The else-if order gives priority:
                // R with left click sells, a plain left click interacts, and E toggles a wall.
                // Holding R therefore sells instead of interacting.
                if (GameObject.FindWithTag("GhostBuilder") == null && VisionCamera.transform.gameObject.tag == "Batiment")
                {
                                //--POUR LE BUILDER MENU Vendre BATIMENT LORS CLIC(gauche) A BATIMENT EN TENANT R--//
                                if (Input.GetKey(KeyCode.R) && Input.GetMouseButtonDown(0))
                                {
                                    if (VisionCamera.transform.gameObject.GetComponent<InfoBatiment>().NameOfPlayer == MonPlayer)
                                    {
                                        VisionCamera.transform.gameObject.GetComponent<InfoBatiment>().VendreBatiment();
                                    }
                                       
                                }

                                //BATIMENT QUI EST SENSE FAIRE QUELQUE CHOSE LORS DU CLIC--//
                                
                                else if (Input.GetMouseButtonDown(0))
                                {
                                    if (VisionCamera.transform.gameObject.GetComponent<InfoBatiment>().NameOfPlayer == MonPlayer)
                                    {
                                        VisionCamera.transform.gameObject.GetComponent<InfoBatiment>().InteractionBatiment();
                                    }
                                      
                                }

                                //--POUR LE BUILDER MENU INTERAGIR BOUCLIER LORS DE CLIC(e) A BATIMENT--//
                                
                                else if (Input.GetKeyDown(KeyCode.E) && VisionCamera.transform.gameObject.GetComponent<InfoBatiment>().NameOfPlayer == MonPlayer && VisionCamera.transform.gameObject.GetComponent<InfoBatiment>().IsAMur == true)
                                {
                                    // Reached only for owned buildings whose InfoBatiment has
                                    // IsAMur set, so MurPrincipalCode is expected on those
                                    // objects.
                                    VisionCamera.transform.gameObject.GetComponent<MurPrincipalCode>().SwitchWallState();
                                }
                }
                

                // R with left click sells an owned mobile unit. The same click also reaches the
                // selection block below, which is not exclusive with this one.
                if (GameObject.FindWithTag("GhostBuilder") == null && VisionCamera.transform.gameObject.tag == "UniteeMobile") 
                {
                    if (Input.GetKey(KeyCode.R) && Input.GetMouseButtonDown(0))
                    {
                        //--POUR LE BUILDER MENU VENDRE UNITEE MOBILE--//
                        if (VisionCamera.transform.gameObject.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer)
                        {
                           VisionCamera.transform.gameObject.GetComponent<InfoUnitee>().VendreUnitee();
                        }
                    }
                }
                
                // A left click on an owned nuclear bomb toggles its own selection flag, separate
                // from unit selection, so bombs and units can be ordered together.
                if (GameObject.FindWithTag("GhostBuilder") == null && VisionCamera.transform.gameObject.tag == "BombNucleaire" && Input.GetMouseButtonDown(0))
                {
                     
                    if(VisionCamera.transform.gameObject.GetComponent<CodeNucleaire>().NameOfPlayer == MonPlayer)
                        {
                            VisionCamera.transform.gameObject.GetComponent<CodeNucleaire>().UniteeSelectionné = !VisionCamera.transform.gameObject.GetComponent<CodeNucleaire>().UniteeSelectionné;
                        }  
                }
                // Ctrl with left click toggles one unit in or out of the selection. A plain left
                // click makes it the only selected owned unit. E loads a unit flagged IsACar.
                if (GameObject.FindWithTag("GhostBuilder") == null && VisionCamera.transform.gameObject.tag == "UniteeMobile")
                {
                    if (Input.GetKey(KeyCode.LeftControl) && Input.GetMouseButtonDown(0))
                    {
                        if (VisionCamera.transform.gameObject.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer)
                        {
                            VisionCamera.transform.gameObject.GetComponent<UniteeDeplacement>().UniteeSelectionné = !VisionCamera.transform.gameObject.GetComponent<UniteeDeplacement>().UniteeSelectionné;
                        }
                    }
                    else if (Input.GetMouseButtonDown(0))
                    {
                        if (VisionCamera.transform.gameObject.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer)
                        {
                            ConstructibleSurface = true;
                            // Clears the selection of every owned unit before selecting the
                            // clicked one. Example: three owned units selected, then a plain click
                            // on a fourth leaves only the fourth selected.
                            GameObject[] GameObjectsUnitees = GameObject.FindGameObjectsWithTag("UniteeMobile");

                            foreach (var unitee in GameObjectsUnitees)
                                {
                                    if(unitee.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer)
                                {
                                    {
                                        unitee.GetComponent<UniteeDeplacement>().UniteeSelectionné = false;
                                    }
                                }
                                    
                                }

                            VisionCamera.transform.gameObject.GetComponent<UniteeDeplacement>().UniteeSelectionné = true;
                        }
                    }
                    else if (Input.GetKeyDown(KeyCode.E) && VisionCamera.transform.gameObject.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer && VisionCamera.transform.gameObject.GetComponent<InfoUnitee>().IsACar == true)
                    {
                        VisionCamera.transform.gameObject.GetComponent<CarCode>().LoadTheCar();
                    }


                }
                // A right click with no ghost sends every selected owned unit, then every selected
                // owned bomb, to PointerPosition. Selection stays set, so later right clicks keep
                // redirecting the same group.
                if (GameObject.FindWithTag("GhostBuilder") == null && Input.GetMouseButtonDown(1))
                {

                    ConstructibleSurface = true;
                    GameObject[] GameObjectsUnitees = GameObject.FindGameObjectsWithTag("UniteeMobile");

                            foreach (var unitee in GameObjectsUnitees)
                            {
                                if(unitee.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer)
                                {
                                    if(unitee.GetComponent<UniteeDeplacement>().UniteeSelectionné == true)
                                    {
                                        Debug.Log(PointerPosition);
                                        unitee.GetComponent<UniteeDeplacement>().PositionDestinationSet(PointerPosition);
                                    }
                                }
                                
                            }

                            GameObject[] GameObjectsNucleaire = GameObject.FindGameObjectsWithTag("BombNucleaire");

                            foreach (var unitee in GameObjectsNucleaire)
                            {
                                if(unitee.GetComponent<CodeNucleaire>().NameOfPlayer == MonPlayer)
                                {
                                    if(unitee.GetComponent<CodeNucleaire>().UniteeSelectionné == true)
                                    {
                                        Debug.Log(PointerPosition);
                                        unitee.GetComponent<CodeNucleaire>().PositionDestinationSet(PointerPosition);
                                    }
                                }
                                
                            }


                }

                // Holding A selects all owned units on every frame it is held. It does not check
                // for a ghost, so it also works during placement.
                if (Input.GetKey(KeyCode.A))
                {
                   ConstructibleSurface = true;
                    GameObject[] GameObjectsUnitees = GameObject.FindGameObjectsWithTag("UniteeMobile");

                            foreach (var unitee in GameObjectsUnitees)
                            {
                                if(unitee.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer)
                                {
                                    unitee.GetComponent<UniteeDeplacement>().UniteeSelectionné = true;
                                }
                            }
                }

                // Placement mode: runs whenever any GhostBuilder object exists, whichever method
                // created it.
                if (GameObject.FindWithTag("GhostBuilder") != null)
                {
                    PointerPosition = VisionCamera.point;


                    // Each frame with scroll input moves one 45-degree step; the scroll amount is
                    // ignored, only its sign counts.
                    if ( Input.GetAxis("Mouse ScrollWheel") > 0f)
                    {
                        RotationVoulu += new Vector3(0f, 0, 45);
                    }
                    if (Input.GetAxis("Mouse ScrollWheel") < 0f)
                    {
                        RotationVoulu -= new Vector3(0f, 0, 45);
                    }

                    //PLACEMENT D'EMPLACEMENT ET D'UNITEE POUR LES PRODUCTEURS COMME LE CENTRAL ET LE SILO
                    if (VisionCamera.transform.gameObject.tag == "Constructible" && ActualPrefabInWait == GhostBasePrefab)
                    {
                        
                        // Base rule: allowed on a Constructible surface unless any Batiment of any
                        // owner lies within 50 units of the pointer. Example: a building at
                        // distance 49 turns the ghost red; at exactly 50 it stays green because
                        // the test is strict.
                        ConstructibleSurface = true;

                        GameObject[] Batiments = GameObject.FindGameObjectsWithTag("Batiment");

                        foreach (var item in Batiments)
                        {

                            float Distance = Vector3.Distance(PointerPosition, item.transform.position);
                            if (Batiments != null && Distance < 50)
                            {
                                ConstructibleSurface = false;
                            }

                        }
                    } else if(VisionCamera.transform.gameObject.tag == "Constructible" && (ActualPrefabInWait == GhostCentralPrefab || ActualPrefabInWait == GhostSiloPrefab))
                        {
                            // Central and Silo rule: starts disallowed and becomes allowed only if
                            // a plantation is within 3 units of the pointer, that plantation's
                            // NombreDePlantation is below 2, and an owned unit is also within 3
                            // units. Example: a count of 2 stays red even with a unit beside it.
                            ConstructibleSurface = false;
                            GameObject[] Plantations = GameObject.FindGameObjectsWithTag("Plantation");
                            foreach (var item in Plantations)
                            {
                                float Distance = Vector3.Distance(PointerPosition, item.transform.position);
                                if (Plantations != null && Distance < 3)
                                {
                                    // If several plantations lie within 3 units, this ends as the
                                    // last one visited, but the verdict turns true if any of them
                                    // passes.
                                    PlantationAdjacente = item;
                                    GameObject[] GameObjectsUnitees = GameObject.FindGameObjectsWithTag("UniteeMobile");

                                    foreach (var unitee in GameObjectsUnitees)
                                        {
                                            if(unitee.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer && PlantationAdjacente.GetComponent<UraniumScript>().NombreDePlantation < 2 && Vector3.Distance(PointerPosition, unitee.transform.position) < 3)
                                        {
                                            ConstructibleSurface = true;

                                        }
                                        }
                                }
                            }
                        }
                        

                        //PLACEMENT D'UNITEES

                    else if (VisionCamera.transform.gameObject.tag == "Constructible")
                        {
                            
                        // Every other ghost (Hopital, defences, Caserne, Fabrique, Appartement,
                        // Entrepot) only needs an owned unit within 3 units of the pointer on a
                        // Constructible surface.
                        ConstructibleSurface = false;

                            GameObject[] GameObjectsUnitees = GameObject.FindGameObjectsWithTag("UniteeMobile");

                            foreach (var unitee in GameObjectsUnitees)
                            {
                                if(unitee.GetComponent<InfoUnitee>().NameOfPlayer == MonPlayer && Vector3.Distance(PointerPosition, unitee.transform.position) < 3)
                                {
                                    ConstructibleSurface = true;
                                }
                            }
                        }       
                    else
                        {
                            // Any hit that is not tagged Constructible is always red, whatever
                            // ghost is held.
                            ConstructibleSurface = false;
                        }

                    // The ghost follows the pointer and RotationVoulu each frame. If more than one
                    // object carries the GhostBuilder tag, FindWithTag returns just one of them.
                    GameObject.FindWithTag("GhostBuilder").transform.position = PointerPosition;
                    GameObject.FindWithTag("GhostBuilder").transform.rotation = Quaternion.Euler(RotationVoulu);

                    if (ConstructibleSurface)
                    {
                        GameObject.FindWithTag("GhostBuilder").GetComponent<Renderer>().material = GreenGhostMaterial;


                       
                            

                            // A left click on a green ghost hands placement to StartASpawn; a
                            // click on red does nothing.
                            if (Input.GetMouseButtonDown(0))
                        {
                                StartASpawn();
                        }
                            
                     }
                    else
                    {
                        GameObject.FindWithTag("GhostBuilder").GetComponent<Renderer>().material = RedGhostMaterial;
                    }

                    //--POUR LE BUILDER MENU CONSTRUCTION DELETE GHOST LORS CLIC(droit) --//
                    if (Input.GetMouseButtonDown(1) && ActualPrefabInWait != GhostBasePrefab)
                    {
                        // Right-click cancel destroys the ghost and refunds DerniereValeurAchat,
                        // then zeroes it so a second cancel adds nothing. Example: money 100 with
                        // a last purchase of 30 becomes 130, and the last purchase becomes 0. The
                        // no-ghost move-order block above cannot run on the same click.
                        Destroy(GameObject.FindWithTag("GhostBuilder"));
                       GameObject.Find("GameManager").GetComponent<Statistiques>().PlayerMoney = GameObject.Find("GameManager").GetComponent<Statistiques>().PlayerMoney + GameObject.Find("GameManager").GetComponent<Statistiques>().DerniereValeurAchat;
                       GameObject.Find("GameManager").GetComponent<Statistiques>().DerniereValeurAchat = 0;
                    }
                    
                }
            }
            }
        }

     


    }



    //--POUR LE BUILDER MENU CONSTRUCTION - INSTANTIER UN GHOST Central--//
     public void DemandeInstanceCentral()
    {
       
           // Creates the ghost, resets its rotation and records the pending prefab, so Update
           // applies the plantation rule to Central.
           Instantiate(GhostCentralPrefab);
            RotationVoulu = new Vector3(-90f, 0, 0);
            ActualPrefabInWait = GhostCentralPrefab;
            ProducteurGhostInstantiate = true;
      
       
    }

    //--POUR LE BUILDER MENU CONSTRUCTION - INSTANTIER UN GHOST Silo--//
    public void DemandeInstanceSilo()
    {
        
            // Silo shares the Central plantation rule in Update: a plantation below 2 producers
            // and an owned unit within 3 units.
            Instantiate(GhostSiloPrefab);
            RotationVoulu = new Vector3(-90f, 0, 0);
            ActualPrefabInWait = GhostSiloPrefab;
             ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU CONSTRUCTION - INSTANTIER UN GHOST Hopital--//
    public void DemandeInstanceHopital()
    {

        // Hopital falls under the general rule in Update: an owned unit within 3 units on a
        // Constructible surface.
        Instantiate(GhostHopitalPrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostHopitalPrefab;
        ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU DEFENSE - INSTANTIER UN GHOST Bouclier--//
    public void DemandeInstanceMur()
    {

        // The wall ghost uses the general unit-proximity rule. Once placed, it can be toggled with
        // E through MurPrincipalCode.
        Instantiate(GhostMurPrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostMurPrefab;
        ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU DEFENSE - INSTANTIER UN GHOST Tourelle--//
    public void DemandeInstanceTourelle()
    {

        // The turret ghost follows the same creation steps and general placement rule as the other
        // non-producer ghosts.
        Instantiate(GhostTourellePrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostTourellePrefab;
        ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU DEFENSE - INSTANTIER UN GHOST Bunker--//
    public void DemandeInstanceBunker()
    {

        // The bunker ghost resets rotation to (-90,0,0) like every ghost, so earlier scroll
        // rotation does not carry over.
        Instantiate(GhostBunkerPrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostBunkerPrefab;
        ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU DEFENSE - INSTANTIER UN GHOST LancementMissil--//
    public void DemandeInstanceLanceur()
    {

        // The launcher ghost uses the general rule; right click refunds DerniereValeurAchat and
        // removes it before placement.
        Instantiate(GhostLanceurPrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostLanceurPrefab;
        ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU UNITEE - INSTANTIER UN GHOST Caserne--//
    public void DemandeInstanceCaserne()
    {

        // The barracks ghost sets the same ProducteurGhostInstantiate flag as every
        // DemandeInstance method.
        Instantiate(GhostCasernePrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostCasernePrefab;
        ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU UNITEE - INSTANTIER UN GHOST Fabrique--//
    public void DemandeInstanceFabrique()
    {

        // The factory ghost is placed next to an owned unit, like the other non-producer ghosts.
        Instantiate(GhostFabriquePrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostFabriquePrefab;
        ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU UNITEE - INSTANTIER UN GHOST Appartement--//
    public void DemandeInstanceAppartement()
    {

        // The apartment ghost replaces ActualPrefabInWait, so any rule chosen for an earlier ghost
        // no longer applies.
        Instantiate(GhostAppartementPrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostAppartementPrefab;
        ProducteurGhostInstantiate = true;

    }

    //--POUR LE BUILDER MENU UNITEE - INSTANTIER UN GHOST Entrepot--//
    public void DemandeInstanceEntrepot()
    {

        // The warehouse ghost completes the set; each of these methods differs only in which ghost
        // prefab it creates and records.
        Instantiate(GhostEntrepotPrefab);
        RotationVoulu = new Vector3(-90f, 0, 0);
        ActualPrefabInWait = GhostEntrepotPrefab;
        ProducteurGhostInstantiate = true;

    }
}

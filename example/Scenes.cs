// The host's part: the game's two scenes, "boot" and "MajorMap", built as Unity's editor would
// have saved them, with plain values and blank placeholders for the art.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

/// <summary>
/// Builds the scenes in code. Every object is made with new GameObject or Engine.Prefab, components
/// are attached with Add, and their serialized fields are filled by name through Set, so each
/// component holds the same references the editor would have wired. Creation order matters, because
/// a field can only be given an object that already exists.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Index order carries meaning here. Building looks up price and health by Array.IndexOf into
    /// this array, so "Base" at index 0 pairs with price 0 and health 5000. Player also joins each
    /// name into field names such as "GhostSiloPrefab" and "SiloPrefab3". A new or moved kind needs
    /// the same change in both arrays in Building and a matching set of fields on
    /// BuilderManagerSysteme.
    /// </summary>
    static readonly string[] Kinds = { "Base", "Central", "Silo", "Hopital", "Mur", "Tourelle", "Bunker", "Lanceur", "Caserne", "Fabrique", "Appartement", "Entrepot" };
    /// <summary>
    /// Each name is joined with a player number into a field name such as "TankPrefab2", and it
    /// also picks a case in Unit's switch. If a name has no such public field, GetField returns
    /// null and the SetValue call on it throws.
    /// </summary>
    static readonly string[] Units = { "Ingenieur", "Sniper", "Medic", "Soldat", "SoldatLourd", "Tank", "TankLourd", "Missil", "Car" };

    /// <summary>The player prefab, spawned by the host as UNet's NetworkManager would.</summary>
    public static GameObject PlayerPrefab { get; private set; }

    /// <summary>
    /// The boot scene holds one object carrying passscene, with no fields set.
    /// </summary>
    public static void Boot() => Add<passscene>(new GameObject("Boot"));

    /// <summary>
    /// Objects are created before the components that point at them. The player prefab is built
    /// last and kept in PlayerPrefab.
    /// </summary>
    public static void MajorMap()
    {
        // Cameras, light and ground.
        GameObject pivot = new GameObject("CameraPivot");
        // The camera is a child of the pivot, so turning the pivot swings the camera around it.
        // The MainCamera tag is what Camera.main searches for.
        GameObject sceneCamera = Child("SceneCamera", pivot);
        sceneCamera.tag = "MainCamera";
        Camera camera = sceneCamera.AddComponent<Camera>();
        Add<CameraPerpetualRotation>(pivot, ("DegParSec", 10f), ("ChildCamera", sceneCamera));
        Add<DayNightCycle>(new GameObject("Sun"), ("DegParSec", 1f));
        // The ground box is centered at y -0.5 with height 1, so its top face lies at y 0, where
        // the plantations and prefabs stand.
        Collider(new GameObject("Ground") { tag = "Constructible" }, new Vector3(0, -0.5f, 0), new Vector3(1000, 1, 1000));
        // Three plantations, each with an UraniumScript and a flat collider from y 0 to 0.2.
        // StartASpawn raises NombreDePlantation on that script through PlantationAdjacente when a
        // Central or Silo ghost is placed.
        foreach (Vector3 at in new[] { new Vector3(20, 0, 20), new Vector3(-20, 0, 20), new Vector3(20, 0, -20) })
        {
            GameObject plantation = new GameObject("Plantation") { tag = "Plantation" };
            plantation.transform.position = at;
            plantation.AddComponent<UraniumScript>();
            Collider(plantation, new Vector3(0, 0.1f, 0), new Vector3(1, 0.2f, 1));
        }

        // The options menu, before GameManager, which hides it once it has read the saved values.
        GameObject tab = new GameObject("CanvasTab");
        // The panel order fixes the indices used below: pannels[0] holds the option sliders and
        // pannels[4] holds the building tooltip. NumbersOfPannels is given as 6 to match the six
        // names.
        GameObject[] pannels = Array.ConvertAll(new[] { "PannelOption", "PannelCommands", "PannelConnection", "PannelAide", "PannelBuilding", "PannelTroupes" }, n => Child(n, tab));
        // The sensitivity slider is also handed to GameManagerSysteme further down, so both
        // components hold the same Slider.
        Slider vol = Child("VolSlider", pannels[0]).AddComponent<Slider>(), fov = Child("FOVSlider", pannels[0]).AddComponent<Slider>(), sensi = Child("SensiSlider", pannels[0]).AddComponent<Slider>();
        Add<TabMenueScript>(tab, ("NumbersOfPannels", 6), ("PannelOption", pannels[0]), ("PannelCommands", pannels[1]), ("PannelConnection", pannels[2]),
            ("PannelAide", pannels[3]), ("PannelBuilding", pannels[4]), ("PannelTroupes", pannels[5]), ("SceneCamera", camera), ("VolSlider", vol), ("FOVSlider", fov), ("SensiSlider", sensi));
        GameObject volumeValue = Child("VolumeValue", pannels[0]);
        // The Text is added to the same VolumeValue object that carries the SliderValueReconiser,
        // and Myslider is the volume slider from the option panel.
        Add<SliderValueReconiser>(volumeValue, ("ValueText", volumeValue.AddComponent<Text>()), ("Myslider", vol), ("Multiplier", 100f));
        GameObject tooltip = Child("WikiBaseInfo", pannels[4]);
        // The tooltip starts inactive; WikiShortScript on its sibling WikiBase receives it as
        // WikiCorrespondant.
        tooltip.SetActive(false);
        Add<WikiShortScript>(Child("WikiBase", pannels[4]), ("WikiCorrespondant", tooltip));

        // Connection panel, host light, lobby menu and HUD.
        GameObject connection = new GameObject("ConnectionPannel");
        // Five coloured markers, the same five colours as the materials given to PlayerSetup and
        // as many as the players PLAYER1 to PLAYER5.
        Add<ConnectionPannelScript>(connection, ("YellowMarker", Child("YellowMarker", connection)), ("BlueMarker", Child("BlueMarker", connection)),
            ("GreenMarker", Child("GreenMarker", connection)), ("RedMarker", Child("RedMarker", connection)), ("PurpleMarker", Child("PurpleMarker", connection)));
        new GameObject("HostLightOnPannel").AddComponent<Text>();
        GameObject lobby = new GameObject("LobbyMenu"), hud = new GameObject("HUD");
        // The timer text lives under the HUD object, which the timer also receives as
        // NormalHUDPannel.
        Add<GameTimerScript>(new GameObject("GameTimer"), ("NormalHUDPannel", hud), ("AffichageTemps", Label("TimerText", hud)));

        // The building shop and the four building menus.
        GameObject market = new GameObject("Market");
        // NumberOfChoises is 11, the number of entries below.
        MarketCode shop = Add<MarketCode>(market, ("NumberOfChoises", 11));
        (string name, int price)[] entries = { ("Centrale", 200), ("Silo", 100), ("Hopital", 300), ("Mur", 50), ("Tourelle", 150), ("Bunker", 250),
            ("Lanceur", 1000), ("Caserne", 200), ("Fabrique", 300), ("Appartements", 100), ("Entrepot", 150) };
        // Set returns its target, so the calls chain. The inner call stores a new label in
        // <name>Text and the outer one stores the price in <name>Prix; for example, ("Silo", 100)
        // sets SiloText and SiloPrix = 100. These names address MarketCode fields, so "Centrale"
        // and "Appartements" here do not follow the Kinds spellings.
        foreach (var (name, price) in entries) Set(Set(shop, name + "Text", Label(name + "Text", market)), name + "Prix", price);
        GameObject buildingMarket = new GameObject("BuildingMarket");
        GameObject baseMarket = Child("BaseMarket", buildingMarket), caserneMarket = Child("CaserneMarket", buildingMarket);
        GameObject fabriqueMarket = Child("FabriqueMarket", buildingMarket), lanceurMarket = Child("LanceurMarket", buildingMarket);
        Add<BatimentMarketOpenner>(buildingMarket, ("BaseMarketUI", baseMarket), ("CaserneMarketUI", caserneMarket), ("FabriqueMarketUI", fabriqueMarket), ("LanceurMarketUI", lanceurMarket));
        BaseMArketCode baseMenu = Add<BaseMArketCode>(baseMarket, ("ingenieurnumber", Label("IngenieurNumber", baseMarket)));
        // Four choices, matching the four text and price pairs. Medic and Soldat cost 20, and
        // SoldatLourd and Sniper cost 40, the same prices Unit gives these units.
        CaserneMArketCode caserneMenu = Add<CaserneMArketCode>(caserneMarket, ("NumberOfChoises", 4), ("MedicText", Label("MedicText", caserneMarket)), ("MedicPrix", 20),
            ("SoldatText", Label("SoldatText", caserneMarket)), ("SoldatPrix", 20), ("SoldatLourdText", Label("SoldatLourdText", caserneMarket)), ("SoldatLourdPrix", 40),
            ("SniperText", Label("SniperText", caserneMarket)), ("SniperPrix", 40));
        // Three choices: Car at 50, Tank at 100 and TankLourd at 200, again equal to the prices
        // set in Unit.
        FabriqueMarketCode fabriqueMenu = Add<FabriqueMarketCode>(fabriqueMarket, ("NumberOfChoises", 3), ("CarText", Label("CarText", fabriqueMarket)), ("CarPrix", 50),
            ("TankText", Label("TankText", fabriqueMarket)), ("TankPrix", 100), ("TankLourdText", Label("TankLourdText", fabriqueMarket)), ("TankLourdPrix", 200));
        LanceurMarketCode lanceurMenu = Add<LanceurMarketCode>(lanceurMarket);

        GameObject manager = new GameObject("GameManager");
        // Statistiques must exist before the loop below hands it to the shops. It receives the HUD
        // labels, the Market panel and unit limits of 10 soldiers and 5 tanks.
        Statistiques statistiques = Add<Statistiques>(manager, ("MoneyUI", Label("MoneyText", hud)), ("RevenuUI", Label("RevenuText", hud)), ("MarketPannel", market),
            ("MarkerBase", Child("MarkerBase", hud)), ("BaseNumber", Label("BaseNumber", hud)), ("MarkerProduction", Child("MarkerProduction", hud)),
            ("ProductionNumber", Label("ProductionNumber", hud)), ("SoldierNumberText", Label("SoldierNumber", hud)), ("TankNumberText", Label("TankNumber", hud)),
            ("LimitSoldier", 10), ("LimitTank", 5));
        Add<GameManagerSysteme>(manager, ("MenuTabPannel", tab), ("HUDNormalPannel", hud), ("MenuPannel", lobby), ("SliderSensiTab", sensi), ("CameraScene", sceneCamera));
        // _statistiques is written on five different component types. Set walks each runtime type
        // and its base types with NonPublic binding, so a private field is reached too.
        foreach (Component menu in new Component[] { shop, baseMenu, caserneMenu, fabriqueMenu, lanceurMenu }) Set(menu, "_statistiques", statistiques);

        GameObject alerte = new GameObject("AlerteNucleaire");
        Add<AlerteNuclear>(alerte, ("audiosource", alerte.AddComponent<AudioSource>()));

        PlayerPrefab = Player();
    }

    /// <summary>
    /// Builds the player prefab and everything it can spawn. For five players it makes 12 buildings
    /// and 9 units each, 105 prefabs in all, stored in numbered fields of BuilderManagerSysteme.
    /// </summary>
    static GameObject Player()
    {
        // A single shot-sound prefab, removed after 1 second by autodestroy, is shared by every
        // turret, bunker and shooting unit built below.
        GameObject shot = Engine.Prefab("ShotSound");
        shot.AddComponent<AudioSource>();
        Add<autodestroy>(shot, ("timer", 1f));

        GameObject player = Engine.Prefab("Player");
        // The hierarchy is Player, Body, Tete, PlayerCamera, and Tete's transform is what
        // PlayerDeplacement receives.
        GameObject bodyPart = Child("Body", player), tete = Child("Tete", bodyPart), eyes = Child("PlayerCamera", tete);
        eyes.tag = "MainCamera";
        Renderer body = player.AddComponent<Renderer>();
        PlayerSetup setup = Add<PlayerSetup>(player, ("PartOfBodyColor", body), ("YellowMat", new Material("Yellow")), ("BlueMat", new Material("Blue")),
            ("GreenMat", new Material("Green")), ("RedMat", new Material("Red")), ("PurpleMat", new Material("Purple")));
        BuilderManagerSysteme builder = player.AddComponent<BuilderManagerSysteme>();
        builder.enabled = false;
        PlayerDeplacement walk = Add<PlayerDeplacement>(player, ("Playable", player.transform), ("Tete", tete.transform));
        GameHostCommands host = player.AddComponent<GameHostCommands>();
        DoATauntScript taunts = player.AddComponent<DoATauntScript>();
        // Taunt1 to Taunt6 are prefabs that destroy themselves after 3 seconds. Add returns the
        // component, so .gameObject is what goes into each TauntN field.
        for (int i = 1; i <= 6; i++) Set(taunts, "Taunt" + i, Add<autodestroy>(Engine.Prefab("Taunt" + i), ("timer", 3f)).gameObject);
        player.AddComponent<Rigidbody>();
        player.AddComponent<NetworkIdentity>();
        // The eye camera is created inside this array, so in this code its only reference is
        // componentsToDisabled, alongside the movement, host command and taunt behaviours.
        Set(setup, "componentsToDisabled", new Behaviour[] { walk, host, taunts, eyes.AddComponent<Camera>() });

        // The ghosts, then every player's buildings and units.
        Set(builder, "GreenGhostMaterial", new Material("GreenGhost"));
        Set(builder, "RedGhostMaterial", new Material("RedGhost"));
        foreach (string kind in Kinds)
        {
            GameObject ghost = Engine.Prefab("Ghost" + kind);
            // Every ghost carries the GhostBuilder tag, which is the tag StartASpawn looks up to
            // destroy the ghost before spawning.
            ghost.tag = "GhostBuilder";
            ghost.AddComponent<Renderer>();
            Set(builder, "Ghost" + kind + "Prefab", ghost);
        }
        // The blast effect removes itself after 5 seconds and is stored once, not per player.
        GameObject blast = Engine.Prefab("EffectBomb");
        blast.AddComponent<DamageNucleair>();
        Add<autodestroy>(blast, ("timer", 5f));
        Set(builder, "EffectBomb", blast);
        // Owners are "PLAYER1" to "PLAYER5", the same strings StartASpawn compares MonPlayer
        // against. p selects fields such as "BasePrefab1", which CmdBase1 reads.
        for (int p = 1; p <= 5; p++)
        {
            string owner = "PLAYER" + p;
            // Unlike Set, these lookups use plain GetField, which finds only public fields.
            foreach (string kind in Kinds) builder.GetType().GetField(kind + "Prefab" + p).SetValue(builder, Building(kind, owner, p, shot));
            foreach (string unit in Units) builder.GetType().GetField(unit + "Prefab" + p).SetValue(builder, Unit(unit, owner, p, shot));
        }
        return player;
    }

    static GameObject Building(string kind, string owner, int p, GameObject shot)
    {
        GameObject b = Engine.Prefab(kind + p);
        b.tag = "Batiment";
        // Both arrays follow Kinds order. For "Mur", k is 4, so a wall costs 50 and has 1500
        // health; "Lanceur", at index 7, costs 1000 with 1000 health.
        int[] prices = { 0, 200, 100, 300, 50, 150, 250, 1000, 200, 300, 100, 150 };
        int[] health = { 5000, 600, 600, 800, 1500, 700, 1200, 1000, 800, 900, 600, 700 };
        int k = Array.IndexOf(Kinds, kind);
        // Only Tourelle and Bunker get a range, 15, and a Canon child; every other building gets
        // range 0.
        bool shoots = kind == "Tourelle" || kind == "Bunker";
        // The cast makes the boxed health value a float before it is stored.
        Add<InfoBatiment>(b, ("NameOfPlayer", owner), ("VieDuBatiment", (float)health[k]), ("IsAMur", kind == "Mur"), ("PrixDuBatiment", prices[k]), ("PorteeDuBatiment", shoots ? 15f : 0f));
        Collider(b, new Vector3(0, 1, 0), new Vector3(2, 2, 2));
        b.AddComponent<NetworkIdentity>();
        HealthBar(b);
        // Mur gets MurPrincipalCode with a hidden Bouclier child, and Lanceur gets
        // LanceurPrincipalCode with no owner set. Tourelle and Bunker get no such script. Every
        // other kind, Base included, is resolved from its name (for example "Silo" to
        // SiloPrincipalCode in Assembly-CSharp) and receives NameOfPlayer.
        if (kind == "Mur") Add<MurPrincipalCode>(b, ("Bouclier", Hidden("Bouclier", b)));
        else if (kind == "Lanceur") b.AddComponent<LanceurPrincipalCode>();
        else if (kind != "Tourelle" && kind != "Bunker") Set(b.AddComponent(Type.GetType(kind + "PrincipalCode, Assembly-CSharp")), "NameOfPlayer", owner);
        if (shoots)
        {
            GameObject canon = Child("Canon", b);
            // A bunker deals 25 per shot and a turret 10. Both use TempsShoot 1 and the shared
            // shot sound.
            Add<BuildingShootingScript>(canon, ("ObjetParent", b), ("damagesOfOne", kind == "Bunker" ? 25 : 10), ("TempsShoot", 1f),
                ("lineRenderer", canon.AddComponent<LineRenderer>()), ("SoundOfShooting", shot));
        }
        return b;
    }

    static GameObject Unit(string unit, string owner, int p, GameObject shot)
    {
        GameObject u = Engine.Prefab(unit + p);
        u.AddComponent<NetworkIdentity>();
        // A missile returns early. It gets no InfoUnitee, movement, health bar or shooting script,
        // only its tag, collider and CodeNucleaire.
        if (unit == "Missil")
        {
            // Standing on its launcher, the missile rises above it, so a click reaches it.
            Collider(u, new Vector3(0, 2, 0), new Vector3(1, 4, 1));
            u.tag = "BombNucleaire";
            Add<CodeNucleaire>(u, ("NameOfPlayer", owner), ("Vitesse", 20f));
            return u;
        }
        // A unit cube raised by 0.5, so its bottom sits at the unit's origin.
        Collider(u, new Vector3(0, 0.5f, 0), Vector3.one);
        u.tag = "UniteeMobile";
        //            health, price, range, damages a second, counter
        var stats = unit switch
        {
            "Ingenieur" => (100f, 10, 0f, 0f, InfoUnitee.TypeDeUnitee.Ingenieur),
            "Sniper" => (80f, 40, 20f, 10f, InfoUnitee.TypeDeUnitee.Soldat),
            "Medic" => (100f, 20, 5f, 2f, InfoUnitee.TypeDeUnitee.Soldat),
            "Soldat" => (100f, 20, 10f, 5f, InfoUnitee.TypeDeUnitee.Soldat),
            "SoldatLourd" => (200f, 40, 10f, 10f, InfoUnitee.TypeDeUnitee.Soldat),
            "Tank" => (500f, 100, 15f, 20f, InfoUnitee.TypeDeUnitee.Tank),
            "TankLourd" => (800f, 200, 15f, 30f, InfoUnitee.TypeDeUnitee.Tank),
            _ => (200f, 50, 0f, 0f, InfoUnitee.TypeDeUnitee.Tank),
        };
        // stats.Item4 is not stored; below, it only decides whether the unit shoots and with what
        // damage. Car falls to the default case: 200 health, price 50 and no range.
        Add<InfoUnitee>(u, ("NameOfPlayer", owner), ("VieDeUnitee", stats.Item1), ("IsACar", unit == "Car"), ("PrixDeUnitee", stats.Item2),
            ("PorteeDeUnitee", stats.Item3), ("CompteurDuJoueur", stats.Item5));
        Add<UniteeDeplacement>(u, ("Vitesse", 5f));
        HealthBar(u);
        if (unit == "Car") Add<CarCode>(u, ("DistanceDeChargement", 5f));
        // Ingenieur and Car have 0 damage and get no shooting script. A Medic, at 2, does get one,
        // with TempsShoot 0.5.
        if (stats.Item4 > 0)
            Add<UniteeShootingScript>(u, ("damages", stats.Item4), ("TempsShoot", 0.5f), ("lineRenderer", u.AddComponent<LineRenderer>()), ("SoundOfShooting", shot));
        return u;
    }

    /// <summary>
    /// Gives an object a BarreDeVie child that starts inactive and is stretched to 2 on y, plus the
    /// AffichageVie component that receives it.
    /// </summary>
    static void HealthBar(GameObject owner)
    {
        GameObject bar = Hidden("BarreDeVie", owner);
        bar.transform.localScale = new Vector3(1, 2, 1);
        Add<AffichageVie>(owner, ("BarreDeVie", bar));
    }

    // Plain helpers: an object under a parent, a text, a box collider, and serialized fields set
    // by name as the editor sets them.
    static GameObject Child(string name, GameObject parent)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    static GameObject Hidden(string name, GameObject parent)
    {
        GameObject child = Child(name, parent);
        child.SetActive(false);
        return child;
    }

    static Text Label(string name, GameObject parent) => Child(name, parent).AddComponent<Text>();

    static void Collider(GameObject go, Vector3 center, Vector3 size)
    {
        BoxCollider box = go.AddComponent<BoxCollider>();
        box.center = center;
        box.size = size;
    }

    /// <summary>
    /// Fields are set in the listed order right after AddComponent. The component is returned so
    /// callers can keep it or chain .gameObject.
    /// </summary>
    static T Add<T>(GameObject go, params (string field, object value)[] fields) where T : Component, new()
    {
        T component = go.AddComponent<T>();
        foreach (var (field, value) in fields) Set(component, field, value);
        return component;
    }

    /// <summary>
    /// Searches the runtime type first, then each base type, with DeclaredOnly so each level's own
    /// private fields are visible. The first match wins, so a derived field hides a same-named base
    /// one. Returns the target for chaining, and throws ArgumentException naming the type and field
    /// when no level declares it.
    /// </summary>
    static T Set<T>(T target, string field, object value)
    {
        for (Type t = target.GetType(); t != null; t = t.BaseType)
            if (t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) is FieldInfo f)
            {
                f.SetValue(target, value);
                return target;
            }
        throw new ArgumentException(target.GetType().Name + " has no field " + field);
    }
}

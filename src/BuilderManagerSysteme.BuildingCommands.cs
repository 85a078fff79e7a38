using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine;

public partial class BuilderManagerSysteme : NetworkBehaviour
{
   /// <summary>
   /// Turns a confirmed placement into a networked building. StartASpawn runs on the placing
   /// player's instance. It removes the ghost, clears the ghost flags and raises a plantation count
   /// for a Central or Silo. It then picks one command by two keys: MonPlayer ("PLAYER1" to
   /// "PLAYER5") and which ghost prefab ActualPrefabInWait references. Each [Command] runs on the
   /// server, instantiates the matching numbered prefab at the sent position and Euler rotation,
   /// and spawns it with authority given to the client that asked. The numbered prefabs and ghosts
   /// are the objects Scenes.Player stores on this component.
   /// </summary>
   private void StartASpawn()
   {
        // FindWithTag returns one object, so this removes a single ghost tagged GhostBuilder, the
        // tag Scenes.Player puts on every ghost prefab.
        Destroy(GameObject.FindWithTag("GhostBuilder")); //supprime le ghost builder
        // Both ghost flags are cleared for every kind, before the branch below runs.
        GhostBaseInstantiate = false;
        ProducteurGhostInstantiate = false;

        // Central and Silo are the kinds that raise a plantation count. PlantationAdjacente has to
        // be set for them; otherwise GetComponent is called on null and throws before any command
        // is sent.
        if (ActualPrefabInWait == GhostCentralPrefab || ActualPrefabInWait == GhostSiloPrefab)
        {
            // The count rises on this instance directly, not through a command. The reference is
            // then cleared, so a later placement has to set it again.
            PlantationAdjacente.GetComponent<UraniumScript>().NombreDePlantation++;
            PlantationAdjacente = null;
        }


        // At most one of the five player blocks can match, since MonPlayer holds one string. Any
        // other value sends no command, although the ghost is already gone and the flags are
        // cleared.
        if (MonPlayer == "PLAYER1")
        {

                // Ghosts are compared by reference, so ActualPrefabInWait must be the very prefab
                // stored in a Ghost…Prefab field. Scenes.Player creates a distinct ghost per kind,
                // so at most one test below passes. Only a base sets BaseAreSpawn.
                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    // CallCmdBase1 sends the request that runs CmdBase1 on the server with these
                    // two values.
                    CallCmdBase1(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    BaseAreSpawn = true;
                }
                // Leads to CentralPrefab1, which Scenes.Building made as a Central owned by
                // "PLAYER1" with 600 health and price 200.
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                    CallCmdCentra1(PointerPosition, RotationVoulu);

                }
                // Leads to SiloPrefab1: a Silo with 600 health and price 100, and a
                // SiloPrincipalCode that receives "PLAYER1".
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CallCmdSilo1(PointerPosition, RotationVoulu);

                }
                // Leads to HopitalPrefab1, with 800 health and price 300.
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CallCmdHopital1(PointerPosition, RotationVoulu);

                }

                // Leads to MurPrefab1, a wall with 1500 health and price 50 that carries
                // MurPrincipalCode and its hidden Bouclier.
                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CallCmdMur1(PointerPosition, RotationVoulu);

                }

                // Leads to TourellePrefab1: range 15, 10 damage per shot, 700 health and price
                // 150.
                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CallCmdTourelle1(PointerPosition, RotationVoulu);

                }

                // Leads to BunkerPrefab1: range 15, 25 damage per shot, 1200 health and price 250.
                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CallCmdBunker1(PointerPosition, RotationVoulu);
                }
                // Leads to LanceurPrefab1, with 1000 health and price 1000, carrying
                // LanceurPrincipalCode.
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CallCmdLanceur1(PointerPosition, RotationVoulu);

                }
                // Leads to CasernePrefab1, with 800 health and price 200.
                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CallCmdCaserne1(PointerPosition, RotationVoulu);

                }
                // Leads to FabriquePrefab1, with 900 health and price 300.
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CallCmdFabrique1(PointerPosition, RotationVoulu);

                }
                // Leads to AppartementPrefab1, with 600 health and price 100.
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CallCmdAppartement1(PointerPosition, RotationVoulu);

                }
                // Leads to EntrepotPrefab1, with 700 health and price 150, the last kind in
                // Scenes.Kinds.
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CallCmdEntrepot1(PointerPosition, RotationVoulu);

                }
            }

        // The same twelve tests for player 2. Every call ends in 2, so the server uses the prefabs
        // built with owner "PLAYER2".
        if (MonPlayer == "PLAYER2")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CallCmdBase2(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    // As for player 1, only the base sets BaseAreSpawn, here once CmdBase2 has
                    // been requested.
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                CallCmdCentra2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CallCmdSilo2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CallCmdHopital2(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CallCmdMur2(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CallCmdTourelle2(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CallCmdBunker2(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    // Leads to LanceurPrefab2, the launcher owned by "PLAYER2".
                    CallCmdLanceur2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CallCmdCaserne2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CallCmdFabrique2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CallCmdAppartement2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CallCmdEntrepot2(PointerPosition, RotationVoulu);

                }
            }

        // The same twelve tests for player 3, reaching prefabs whose owner string is "PLAYER3".
        if (MonPlayer == "PLAYER3")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CallCmdBase3(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    // The flag is set on the requesting side as soon as the request is sent, not
                    // when the server has spawned the base.
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                CallCmdCentra3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CallCmdSilo3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CallCmdHopital3(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CallCmdMur3(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CallCmdTourelle3(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CallCmdBunker3(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CallCmdLanceur3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CallCmdCaserne3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CallCmdFabrique3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CallCmdAppartement3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CallCmdEntrepot3(PointerPosition, RotationVoulu);

                }
            }

        // The same twelve tests for player 4, reaching prefabs whose owner string is "PLAYER4".
        if (MonPlayer == "PLAYER4")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CallCmdBase4(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                CallCmdCentra4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CallCmdSilo4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CallCmdHopital4(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CallCmdMur4(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CallCmdTourelle4(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CallCmdBunker4(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CallCmdLanceur4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CallCmdCaserne4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CallCmdFabrique4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CallCmdAppartement4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CallCmdEntrepot4(PointerPosition, RotationVoulu);

                }
            }

        // The last block. The suffix 5 is the highest player number, matching the loop p = 1 to 5
        // in Scenes.Player.
        if (MonPlayer == "PLAYER5")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CallCmdBase5(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                CallCmdCentra5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CallCmdSilo5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CallCmdHopital5(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CallCmdMur5(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CallCmdTourelle5(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CallCmdBunker5(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CallCmdLanceur5(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CallCmdCaserne5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CallCmdFabrique5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CallCmdAppartement5(PointerPosition, RotationVoulu);

                }
                // Entrepot is tested last in every block; the order has no effect, because at most
                // one test matches.
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CallCmdEntrepot5(PointerPosition, RotationVoulu);

                }
            }
   
    }

    

     /// <summary>
     /// Runs on the server for the client that owns this player object; connectionToClient is that
     /// client's connection.
     /// </summary>
     [Command]
        private void CmdBase1(Vector3 pos, Vector3 rot)
    {

        // Quaternion.Euler reads rot as degrees around x, y and z. The copy of BasePrefab1 carries
        // InfoBatiment with NameOfPlayer "PLAYER1", 5000 health and price 0, plus a
        // BasePrincipalCode.
        var spawnn = Instantiate(BasePrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs

        
        // SpawnWithClientAuthority creates the object on every client and gives the requesting
        // client authority over it. Spawning needs the NetworkIdentity that Scenes.Building adds
        // to each building prefab.
        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet

        
    }

    /// <summary>
    /// Same steps with BasePrefab2. The owner name "PLAYER2" comes from the prefab, while authority
    /// goes to whichever connection sent the command.
    /// </summary>
    [Command]
    private void CmdBase2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet


    }
    /// <summary>
    /// Same steps with BasePrefab3, owned by "PLAYER3".
    /// </summary>
    [Command]
    private void CmdBase3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet


    }
    /// <summary>
    /// Same steps with BasePrefab4, owned by "PLAYER4".
    /// </summary>
    [Command]
    private void CmdBase4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet


    }
    /// <summary>
    /// Same steps with BasePrefab5, owned by "PLAYER5".
    /// </summary>
    [Command]
    private void CmdBase5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet


    }


    /// <summary>
    /// Spawns a Central for player 1. The plantation count was already raised in StartASpawn before
    /// this request was sent.
    /// </summary>
    [Command]
    private void CmdCentra1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdCentra2, spawning CentralPrefab2.
    /// </summary>
    [Command]
    private void CmdCentra2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdCentra3, spawning CentralPrefab3.
    /// </summary>
    [Command]
    private void CmdCentra3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdCentra4, spawning CentralPrefab4.
    /// </summary>
    [Command]
    private void CmdCentra4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdCentra5, spawning CentralPrefab5.
    /// </summary>
    [Command]
    private void CmdCentra5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Spawns SiloPrefab1. Like the Central, it follows a plantation count raised on the requesting
    /// side.
    /// </summary>
    [Command]
    private void CmdSilo1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    /// <summary>
    /// Server side of CallCmdSilo2, spawning SiloPrefab2.
    /// </summary>
    [Command]
    private void CmdSilo2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdSilo3, spawning SiloPrefab3.
    /// </summary>
    [Command]
    private void CmdSilo3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdSilo4, spawning SiloPrefab4.
    /// </summary>
    [Command]
    private void CmdSilo4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdSilo5, spawning SiloPrefab5.
    /// </summary>
    [Command]
    private void CmdSilo5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Spawns HopitalPrefab1, whose HopitalPrincipalCode was given "PLAYER1" when the prefab was
    /// built.
    /// </summary>
    [Command]
    private void CmdHopital1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    /// <summary>
    /// Server side of CallCmdHopital2, spawning HopitalPrefab2.
    /// </summary>
    [Command]
    private void CmdHopital2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdHopital3, spawning HopitalPrefab3.
    /// </summary>
    [Command]
    private void CmdHopital3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdHopital4, spawning HopitalPrefab4.
    /// </summary>
    [Command]
    private void CmdHopital4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdHopital5, spawning HopitalPrefab5.
    /// </summary>
    [Command]
    private void CmdHopital5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    /// <summary>
    /// Spawns MurPrefab1. Its Bouclier child is copied with it and stays inactive, as in the
    /// prefab.
    /// </summary>
    [Command]
    private void CmdMur1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    /// <summary>
    /// Server side of CallCmdMur2, spawning MurPrefab2.
    /// </summary>
    [Command]
    private void CmdMur2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdMur3, spawning MurPrefab3.
    /// </summary>
    [Command]
    private void CmdMur3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdMur4, spawning MurPrefab4.
    /// </summary>
    [Command]
    private void CmdMur4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdMur5, spawning MurPrefab5.
    /// </summary>
    [Command]
    private void CmdMur5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    /// <summary>
    /// Spawns TourellePrefab1. Its Canon child, holding BuildingShootingScript and a LineRenderer,
    /// is instantiated along with it.
    /// </summary>
    [Command]
    private void CmdTourelle1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdTourelle2, spawning TourellePrefab2.
    /// </summary>
    [Command]
    private void CmdTourelle2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdTourelle3, spawning TourellePrefab3.
    /// </summary>
    [Command]
    private void CmdTourelle3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdTourelle4, spawning TourellePrefab4.
    /// </summary>
    [Command]
    private void CmdTourelle4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdTourelle5, spawning TourellePrefab5.
    /// </summary>
    [Command]
    private void CmdTourelle5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Spawns BunkerPrefab1, which shoots like a turret but with 25 damage per shot.
    /// </summary>
    [Command]
    private void CmdBunker1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    /// <summary>
    /// Server side of CallCmdBunker2, spawning BunkerPrefab2.
    /// </summary>
    [Command]
    private void CmdBunker2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdBunker3, spawning BunkerPrefab3.
    /// </summary>
    [Command]
    private void CmdBunker3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdBunker4, spawning BunkerPrefab4.
    /// </summary>
    [Command]
    private void CmdBunker4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdBunker5, spawning BunkerPrefab5.
    /// </summary>
    [Command]
    private void CmdBunker5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Spawns LanceurPrefab1, the most expensive building at price 1000.
    /// </summary>
    [Command]
    private void CmdLanceur1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    /// <summary>
    /// Server side of CallCmdLanceur2, spawning LanceurPrefab2.
    /// </summary>
    [Command]
    private void CmdLanceur2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdLanceur3, spawning LanceurPrefab3.
    /// </summary>
    [Command]
    private void CmdLanceur3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdLanceur4, spawning LanceurPrefab4.
    /// </summary>
    [Command]
    private void CmdLanceur4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdLanceur5, spawning LanceurPrefab5.
    /// </summary>
    [Command]
    private void CmdLanceur5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Spawns CasernePrefab1, whose CasernePrincipalCode was given "PLAYER1".
    /// </summary>
    [Command]
    private void CmdCaserne1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    /// <summary>
    /// Server side of CallCmdCaserne2, spawning CasernePrefab2.
    /// </summary>
    [Command]
    private void CmdCaserne2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdCaserne3, spawning CasernePrefab3.
    /// </summary>
    [Command]
    private void CmdCaserne3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdCaserne4, spawning CasernePrefab4.
    /// </summary>
    [Command]
    private void CmdCaserne4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Server side of CallCmdCaserne5, spawning CasernePrefab5.
    /// </summary>
    [Command]
    private void CmdCaserne5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    /// <summary>
    /// Spawns FabriquePrefab1, a Fabrique owned by "PLAYER1" with 900 health and price 300.
    /// </summary>
    [Command]
    private void CmdFabrique1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(FabriquePrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        // As in every command here, the new object keeps the owner name baked into its prefab, and
        // authority goes to connectionToClient.
        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
}

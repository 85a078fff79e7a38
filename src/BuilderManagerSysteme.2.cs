using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine;

public partial class BuilderManagerSysteme : NetworkBehaviour
{
   private void StartASpawn()
   {
        Destroy(GameObject.FindWithTag("GhostBuilder")); //supprime le ghost builder
        GhostBaseInstantiate = false;
        ProducteurGhostInstantiate = false;

        if (ActualPrefabInWait == GhostCentralPrefab || ActualPrefabInWait == GhostSiloPrefab)
        {
            PlantationAdjacente.GetComponent<UraniumScript>().NombreDePlantation++;
            PlantationAdjacente = null;
        }


        if (MonPlayer == "PLAYER1")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CmdBase1(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                    CmdCentra1(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CmdSilo1(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CmdHopital1(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CmdMur1(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CmdTourelle1(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CmdBunker1(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CmdLanceur1(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CmdCaserne1(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CmdFabrique1(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CmdAppartement1(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CmdEntrepot1(PointerPosition, RotationVoulu);

                }
            }

        if (MonPlayer == "PLAYER2")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CmdBase2(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                CmdCentra2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CmdSilo2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CmdHopital2(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CmdMur2(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CmdTourelle2(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CmdBunker2(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CmdLanceur2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CmdCaserne2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CmdFabrique2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CmdAppartement2(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CmdEntrepot2(PointerPosition, RotationVoulu);

                }
            }

        if (MonPlayer == "PLAYER3")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CmdBase3(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                CmdCentra3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CmdSilo3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CmdHopital3(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CmdMur3(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CmdTourelle3(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CmdBunker3(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CmdLanceur3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CmdCaserne3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CmdFabrique3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CmdAppartement3(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CmdEntrepot3(PointerPosition, RotationVoulu);

                }
            }

        if (MonPlayer == "PLAYER4")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CmdBase4(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                CmdCentra4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CmdSilo4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CmdHopital4(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CmdMur4(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CmdTourelle4(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CmdBunker4(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CmdLanceur4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CmdCaserne4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CmdFabrique4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CmdAppartement4(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CmdEntrepot4(PointerPosition, RotationVoulu);

                }
            }

        if (MonPlayer == "PLAYER5")
        {

                if (ActualPrefabInWait == GhostBasePrefab) /// base, producteur, défense, unité
                {
                    CmdBase5(PointerPosition, RotationVoulu);           //instancie dans le reseau
                    BaseAreSpawn = true;
                }
                if (ActualPrefabInWait == GhostCentralPrefab)
                {
                CmdCentra5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostSiloPrefab)
                {
                    CmdSilo5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostHopitalPrefab)
                {
                    CmdHopital5(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostMurPrefab)
                {
                    CmdMur5(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostTourellePrefab)
                {
                    CmdTourelle5(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostBunkerPrefab)
                {
                    CmdBunker5(PointerPosition, RotationVoulu);
                }
                if (ActualPrefabInWait == GhostLanceurPrefab)
                {
                    CmdLanceur5(PointerPosition, RotationVoulu);

                }

                if (ActualPrefabInWait == GhostCasernePrefab)
                {
                    CmdCaserne5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostFabriquePrefab)
                {
                    CmdFabrique5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostAppartementPrefab)
                {
                    CmdAppartement5(PointerPosition, RotationVoulu);

                }
                if (ActualPrefabInWait == GhostEntrepotPrefab)
                {
                    CmdEntrepot5(PointerPosition, RotationVoulu);

                }
            }
   
    }

    

     [Command]
        private void CmdBase1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs

        
        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet

        
    }

    [Command]
    private void CmdBase2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet


    }
    [Command]
    private void CmdBase3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet


    }
    [Command]
    private void CmdBase4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet


    }
    [Command]
    private void CmdBase5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BasePrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet


    }


    [Command]
    private void CmdCentra1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdCentra2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdCentra3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdCentra4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdCentra5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CentralPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdSilo1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    [Command]
    private void CmdSilo2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdSilo3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdSilo4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdSilo5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(SiloPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdHopital1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    [Command]
    private void CmdHopital2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdHopital3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdHopital4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdHopital5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(HopitalPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    [Command]
    private void CmdMur1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    [Command]
    private void CmdMur2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdMur3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdMur4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdMur5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(MurPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    [Command]
    private void CmdTourelle1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdTourelle2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdTourelle3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdTourelle4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdTourelle5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(TourellePrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdBunker1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    [Command]
    private void CmdBunker2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdBunker3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdBunker4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdBunker5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(BunkerPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdLanceur1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    [Command]
    private void CmdLanceur2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdLanceur3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdLanceur4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdLanceur5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(LanceurPrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdCaserne1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }

    [Command]
    private void CmdCaserne2(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab2, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdCaserne3(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab3, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdCaserne4(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab4, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdCaserne5(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(CasernePrefab5, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
    [Command]
    private void CmdFabrique1(Vector3 pos, Vector3 rot)
    {

        var spawnn = Instantiate(FabriquePrefab1, pos, Quaternion.Euler(rot)); //instancie le vrai avec toutes les bonnes valeurs


        NetworkServer.SpawnWithClientAuthority(spawnn, connectionToClient); //spawn le vrai objet
    }
}

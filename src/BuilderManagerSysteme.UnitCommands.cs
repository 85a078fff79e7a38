/*
 * Server-side spawning for a networked builder: each command makes one prefab instance on the
 * server and spawns it on every client, with authority given to the client that sent the command.
 * Buildings (Fabrique, Appartement, Entrepot) get an explicit position and Euler rotation from the
 * caller. Units, vehicles, missiles and the bomb effect are placed relative to a "place"
 * GameObject, which the caller hands to a public wrapper that forwards it to the matching CallCmd
 * method. The number in each method name picks which of the five prefab fields of that family is
 * used. No state is shared between calls except the prefab fields and connectionToClient.
 */
using UnityEngine;
using UnityEngine.Networking;



public partial class BuilderManagerSysteme : NetworkBehaviour {

    /// <summary>
    /// Public, so Unity serializes it and a value set in the inspector replaces the "empty"
    /// default; none of the commands here read or write it.
    /// </summary>
    public string MonPlayer = "empty";


    /// <summary>
    /// As a UNet [Command], the body runs on the server even when the owning client calls it, with
    /// pos and rot sent over the network. rot holds Euler angles in degrees that Quaternion.Euler
    /// turns into a rotation, so rot (0, 90, 0) faces the building along world +X.
    /// </summary>
    [Command]
    void CmdFabrique2(Vector3 pos, Vector3 rot)
    {
        
        // Instantiate alone creates the object only in the server's scene;
        // SpawnWithClientAuthority then creates it on all clients and gives connectionToClient,
        // the sender's connection, authority over it. The prefab must carry a NetworkIdentity and
        // be registered for spawning, or clients cannot create their copy.
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(FabriquePrefab2, pos,Quaternion.Euler(rot)), connectionToClient);
    }

    /// <summary>
    /// Same flow as CmdFabrique2, only the prefab field differs.
    /// </summary>
    [Command]
    void CmdFabrique3(Vector3 pos, Vector3 rot)
    {
        // Position and rotation are used exactly as sent, with no offset, unlike the unit commands
        // below.
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(FabriquePrefab3, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    /// <summary>
    /// Same as CmdFabrique2 with the fourth prefab of the family.
    /// </summary>
    [Command]
    void CmdFabrique4(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(FabriquePrefab4, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    /// <summary>
    /// Same as CmdFabrique2 with the fifth prefab of the family.
    /// </summary>
    [Command]
    void CmdFabrique5(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(FabriquePrefab5, pos, Quaternion.Euler(rot)), connectionToClient);
    }


    /// <summary>
    /// Apartment buildings follow the same pattern as the Fabrique commands: caller-chosen position
    /// and Euler rotation, spawned with the sender's authority.
    /// </summary>
    [Command]
    void CmdAppartement1(Vector3 pos, Vector3 rot)
    {
        // Changing this to a different prefab field changes what every client sees, since the
        // spawn message carries the prefab's identity.
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(AppartementPrefab1, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    [Command]
    void CmdAppartement2(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(AppartementPrefab2, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    [Command]
    void CmdAppartement3(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(AppartementPrefab3, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    [Command]
    void CmdAppartement4(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(AppartementPrefab4, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    [Command]
    void CmdAppartement5(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(AppartementPrefab5, pos, Quaternion.Euler(rot)), connectionToClient);
    }


    /// <summary>
    /// Warehouse buildings, same pattern as the other building commands, indexed 1 to 5 by prefab
    /// field.
    /// </summary>
    [Command]
    void CmdEntrepot1(Vector3 pos, Vector3 rot)
    {
        // Spawned at pos with no height offset, so pos must already be at the intended ground
        // level.
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(EntrepotPrefab1, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    [Command]
    void CmdEntrepot2(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(EntrepotPrefab2, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    [Command]
    void CmdEntrepot3(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(EntrepotPrefab3, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    [Command]
    void CmdEntrepot4(Vector3 pos, Vector3 rot)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(EntrepotPrefab4, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    [Command]
    void CmdEntrepot5(Vector3 pos, Vector3 rot)
    {
        // Last building command; the unit families below take a GameObject instead of raw
        // coordinates.
        NetworkServer.SpawnWithClientAuthority((GameObject)Instantiate(EntrepotPrefab5, pos, Quaternion.Euler(rot)), connectionToClient);
    }

    // INGENIEUR
    public void inge1(GameObject p) 
    {
        // Passes p on unchanged to CallCmdinge1; nothing is checked here, so a null or unspawned p
        // goes through as is.
        CallCmdinge1(p);
    }

    public void inge2(GameObject p)
    {
        CallCmdinge2(p);
    }

    public void inge3(GameObject p)
    {
        CallCmdinge3(p);
    }

    public void inge4(GameObject p)
    {
        CallCmdinge4(p);
    }
    public void inge5(GameObject p)
    {
        CallCmdinge5(p);
    }

    /// <summary>
    /// A GameObject argument travels as a network reference, so place must be a spawned object with
    /// a NetworkIdentity; if the server cannot find it, place arrives null and reading
    /// place.transform throws before anything is created.
    /// </summary>
    [Command]
    void Cmdinge1(GameObject place)
    {
        // Spawns 5 units above place with place's rotation, so a place at (10, 0, 3) gives an
        // engineer at (10, 5, 3) facing the way place faces. The prefab then falls or settles from
        // that height by its own components.
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(IngenieurPrefab1, place.transform.position + new Vector3(0,5,0), place.transform.rotation), connectionToClient);
    }

    /// <summary>
    /// Same as Cmdinge1 with the second engineer prefab; the 5-unit lift is repeated in every unit
    /// command.
    /// </summary>
    [Command]
    void Cmdinge2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(IngenieurPrefab2, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdinge3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(IngenieurPrefab3, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdinge4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(IngenieurPrefab4, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Last engineer variant; the five differ only in the prefab field read.
    /// </summary>
    [Command]
    void Cmdinge5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(IngenieurPrefab5, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    //Medic

    public void med1(GameObject p)
    {
        // Forwards p unchanged to CallCmdmed1, the medic counterpart of the engineer wrappers.
        CallCmdmed1(p);
    }

    public void med2(GameObject p)
    {
        CallCmdmed2(p);
    }

    public void med3(GameObject p)
    {
        CallCmdmed3(p);
    }

    public void med4(GameObject p)
    {
        CallCmdmed4(p);
    }
    public void med5(GameObject p)
    {
        CallCmdmed5(p);
    }

    /// <summary>
    /// Medic spawn on the server, same resolution of place and same null behaviour as Cmdinge1.
    /// </summary>
    [Command]
    void Cmdmed1(GameObject place)
    {
        // Place at (0, 2, -4) gives a medic at (0, 7, -4) with place's rotation.
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MedicPrefab1, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdmed2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MedicPrefab2, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdmed3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MedicPrefab3, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdmed4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MedicPrefab4, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Fifth medic prefab; otherwise identical to Cmdmed1.
    /// </summary>
    [Command]
    void Cmdmed5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MedicPrefab5, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    //Sniper

    public void snip1(GameObject p)
    {
        // Forwards p unchanged to CallCmdsnip1.
        CallCmdsnip1(p);
    }

    public void snip2(GameObject p)
    {
        CallCmdsnip2(p);
    }

    public void snip3(GameObject p)
    {
        CallCmdsnip3(p);
    }

    public void snip4(GameObject p)
    {
        CallCmdsnip4(p);
    }
    public void snip5(GameObject p)
    {
        CallCmdsnip5(p);
    }

    /// <summary>
    /// Sniper spawn, 5 units above place with place's rotation, authority to the sending client.
    /// </summary>
    [Command]
    void Cmdsnip1(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SniperPrefab1, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsnip2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SniperPrefab2, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsnip3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SniperPrefab3, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsnip4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SniperPrefab4, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Fifth sniper prefab; otherwise identical to Cmdsnip1.
    /// </summary>
    [Command]
    void Cmdsnip5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SniperPrefab5, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    //SOLDAT

    public void soldat1(GameObject p)
    {
        // Forwards p unchanged to CallCmdsoldat1.
        CallCmdsoldat1(p);
    }

    public void soldat2(GameObject p)
    {
        CallCmdsoldat2(p);
    }

    public void soldat3(GameObject p)
    {
        CallCmdsoldat3(p);
    }

    public void soldat4(GameObject p)
    {
        CallCmdsoldat4(p);
    }
    public void soldat5(GameObject p)
    {
        CallCmdsoldat5(p);
    }

    /// <summary>
    /// Soldier spawn, same 5-unit lift and rotation copy as the other infantry commands.
    /// </summary>
    [Command]
    void Cmdsoldat1(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatPrefab1, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsoldat2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatPrefab2, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsoldat3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatPrefab3, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsoldat4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatPrefab4, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Fifth soldier prefab; otherwise identical to Cmdsoldat1.
    /// </summary>
    [Command]
    void Cmdsoldat5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatPrefab5, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    //SoldatLourd
    public void soldatlo1(GameObject p)
    {
        // Forwards p unchanged to CallCmdsoldatlo1.
        CallCmdsoldatlo1(p);
    }

    public void soldatlo2(GameObject p)
    {
        CallCmdsoldatlo2(p);
    }

    public void soldatlo3(GameObject p)
    {
        CallCmdsoldatlo3(p);
    }

    public void soldatlo4(GameObject p)
    {
        CallCmdsoldatlo4(p);
    }
    public void soldatlo5(GameObject p)
    {
        CallCmdsoldatlo5(p);
    }

    /// <summary>
    /// Uses the SoldatLourd prefab family with the same placement rule as the soldier commands.
    /// </summary>
    [Command]
    void Cmdsoldatlo1(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatLourdPrefab1, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsoldatlo2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatLourdPrefab2, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsoldatlo3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatLourdPrefab3, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdsoldatlo4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatLourdPrefab4, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Fifth SoldatLourd prefab; otherwise identical to Cmdsoldatlo1.
    /// </summary>
    [Command]
    void Cmdsoldatlo5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(SoldatLourdPrefab5, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    //CAR

    public void car1(GameObject p)
    {
        // Forwards p unchanged to CallCmdcar1.
        CallCmdcar1(p);
    }

    public void car2(GameObject p)
    {
        CallCmdcar2(p);
    }

    public void car3(GameObject p)
    {
        CallCmdcar3(p);
    }

    public void car4(GameObject p)
    {
        CallCmdcar4(p);
    }
    public void car5(GameObject p)
    {
        CallCmdcar5(p);
    }

    /// <summary>
    /// Vehicles share the infantry placement: 5 units above place, rotated like place, so the car
    /// starts pointing where place points.
    /// </summary>
    [Command]
    void Cmdcar1(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(CarPrefab1, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdcar2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(CarPrefab2, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdcar3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(CarPrefab3, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdcar4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(CarPrefab4, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Fifth car prefab; otherwise identical to Cmdcar1.
    /// </summary>
    [Command]
    void Cmdcar5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(CarPrefab5, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    //TANK

    public void tank1(GameObject p)
    {
        // Forwards p unchanged to CallCmdtank1.
        CallCmdtank1(p);
    }

    public void tank2(GameObject p)
    {
        CallCmdtank2(p);
    }

    public void tank3(GameObject p)
    {
        CallCmdtank3(p);
    }

    public void tank4(GameObject p)
    {
        CallCmdtank4(p);
    }
    public void tank5(GameObject p)
    {
        CallCmdtank5(p);
    }

    /// <summary>
    /// Tank spawn with the same 5-unit lift; a place at (20, 1, 20) puts the tank at (20, 6, 20).
    /// </summary>
    [Command]
    void Cmdtank1(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankPrefab1, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdtank2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankPrefab2, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdtank3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankPrefab3, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdtank4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankPrefab4, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Fifth tank prefab; otherwise identical to Cmdtank1.
    /// </summary>
    [Command]
    void Cmdtank5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankPrefab5, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    //TankLourd
    public void tanklo1(GameObject p)
    {
        // Forwards p unchanged to CallCmdtanklo1.
        CallCmdtanklo1(p);
    }

    public void tanklo2(GameObject p)
    {
        CallCmdtanklo2(p);
    }

    public void tanklo3(GameObject p)
    {
        CallCmdtanklo3(p);
    }

    public void tanklo4(GameObject p)
    {
        CallCmdtanklo4(p);
    }
    public void tanklo5(GameObject p)
    {
        CallCmdtanklo5(p);
    }

    /// <summary>
    /// Uses the TankLourd prefab family with the same placement rule as the tank commands.
    /// </summary>
    [Command]
    void Cmdtanklo1(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankLourdPrefab1, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdtanklo2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankLourdPrefab2, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdtanklo3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankLourdPrefab3, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void Cmdtanklo4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankLourdPrefab4, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Fifth TankLourd prefab; otherwise identical to Cmdtanklo1.
    /// </summary>
    [Command]
    void Cmdtanklo5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(TankLourdPrefab5, place.transform.position + new Vector3(0, 5, 0), place.transform.rotation), connectionToClient);
    }

    //Missil
    public void Missil1(GameObject p)
    {
        // Forwards p unchanged to CallCmdMissil1.
        CallCmdMissil1(p);
    }

    public void Missil2(GameObject p)
    {
        CallCmdMissil2(p);
    }

    public void Missil3(GameObject p)
    {
        CallCmdMissil3(p);
    }

    public void Missil4(GameObject p)
    {
        CallCmdMissil4(p);
    }
    public void Missil5(GameObject p)
    {
        CallCmdMissil5(p);
    }

    /// <summary>
    /// Missiles use a much smaller lift than units, 0.5 instead of 5, so they appear just above
    /// place.
    /// </summary>
    [Command]
    void CmdMissil1(GameObject place)
    {
        // Place at (10, 0, 3) gives a missile at (10, 0.5, 3); it inherits place's rotation, so
        // its initial heading follows place's forward direction.
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MissilPrefab1, place.transform.position + new Vector3(0, 0.5f, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void CmdMissil2(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MissilPrefab2, place.transform.position + new Vector3(0, 0.5f, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void CmdMissil3(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MissilPrefab3, place.transform.position + new Vector3(0, 0.5f, 0), place.transform.rotation), connectionToClient);
    }

    [Command]
    void CmdMissil4(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MissilPrefab4, place.transform.position + new Vector3(0, 0.5f, 0), place.transform.rotation), connectionToClient);
    }
    /// <summary>
    /// Fifth missile prefab; otherwise identical to CmdMissil1.
    /// </summary>
    [Command]
    void CmdMissil5(GameObject place)
    {
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(MissilPrefab5, place.transform.position + new Vector3(0, 0.5f, 0), place.transform.rotation), connectionToClient);
    }

    //FX BOMB
    public void SpawnEffectBomb(GameObject p)
    {
        // The only entry point for the bomb effect; forwards p unchanged to CallCmdSpawnEffect.
        CallCmdSpawnEffect(p);
    }

    /// <summary>
    /// Same place resolution as the unit commands, so a place the server cannot find arrives null
    /// and no effect is spawned.
    /// </summary>
    [Command]
    void CmdSpawnEffect(GameObject place)
    {
        
        // Spawned exactly at place's position with no offset, and with EffectBomb's own prefab
        // rotation instead of place's, so the effect's orientation does not depend on the object
        // it marks.
        NetworkServer.SpawnWithClientAuthority((GameObject)
            Instantiate(EffectBomb, place.transform.position, EffectBomb.transform.rotation),connectionToClient);
    }

}

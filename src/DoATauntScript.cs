/*
 * Lets a player drop one of six taunt prefabs at their position by pressing the number keys 1 to
 * 6. Each key calls its own Command, which runs on the server, instantiates the matching prefab
 * and spawns it over the network so every client sees it.
 */
using UnityEngine;
using UnityEngine.Networking;

public class DoATauntScript : NetworkBehaviour
{
    [SerializeField] private GameObject Taunt1, Taunt2, Taunt3, Taunt4, Taunt5, Taunt6;


    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Alpha1))
        {
            // The position is read here on the calling side and passed as an argument, because the
            // Command body runs on the server's copy of this object.
            CmdDoTheTaunt1(gameObject.transform.position);
        }
        if(Input.GetKeyDown(KeyCode.Alpha2))
        {
            CmdDoTheTaunt2(gameObject.transform.position);
        }
        if(Input.GetKeyDown(KeyCode.Alpha3))
        {
            CmdDoTheTaunt3(gameObject.transform.position);
        }
        if(Input.GetKeyDown(KeyCode.Alpha4))
        {
            CmdDoTheTaunt4(gameObject.transform.position);
        }
        if(Input.GetKeyDown(KeyCode.Alpha5))
        {
            CmdDoTheTaunt5(gameObject.transform.position);
        }
        if(Input.GetKeyDown(KeyCode.Alpha6))
        {
            CmdDoTheTaunt6(gameObject.transform.position);
        }
    }
    [Command]
    void CmdDoTheTaunt1(Vector3 pos)
    {
        // The prefab's own rotation is kept rather than the player's. NetworkServer.Spawn needs
        // the prefab registered for network spawning before it can appear on clients.
        NetworkServer.Spawn(Instantiate(Taunt1, pos, Taunt1.transform.rotation));
    }
    [Command]
    void CmdDoTheTaunt2(Vector3 pos)
    {
        NetworkServer.Spawn(Instantiate(Taunt2, pos, Taunt2.transform.rotation));
    }
    [Command]
    void CmdDoTheTaunt3(Vector3 pos)
    {
        NetworkServer.Spawn(Instantiate(Taunt3, pos, Taunt3.transform.rotation));
    }
    [Command]
    void CmdDoTheTaunt4(Vector3 pos)
    {
        NetworkServer.Spawn(Instantiate(Taunt4, pos, Taunt4.transform.rotation));
    }
    [Command]
    void CmdDoTheTaunt5(Vector3 pos)
    {
        NetworkServer.Spawn(Instantiate(Taunt5, pos, Taunt5.transform.rotation));
    }
    [Command]
    void CmdDoTheTaunt6(Vector3 pos)
    {
        NetworkServer.Spawn(Instantiate(Taunt6, pos, Taunt6.transform.rotation));
    }
}

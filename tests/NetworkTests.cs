// Spawn and placement requests, from CallCmd through the written message to the registered handler.
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

public class NetworkTests : Play
{
    /// <summary>
    /// Each request is found by reflection as its prefix plus a player number 1 to 5, so a renamed
    /// method makes GetMethod return null and the Invoke throw.
    /// </summary>
    static readonly (string method, string prefab)[] Requests =
    {
        ("inge", "Ingenieur"), ("med", "Medic"), ("snip", "Sniper"), ("soldat", "Soldat"), ("soldatlo", "SoldatLourd"),
        ("car", "Car"), ("tank", "Tank"), ("tanklo", "TankLourd"), ("Missil", "Missil"),
    };

    [Fact]
    public void EveryRemoteRequestReachesItsHandlerAndSpawnsThatPlayersPrefab()
    {
        GameObject place = PlaceBase();
        Do("join");
        BuilderManagerSysteme remote = Player(2).GetComponent<BuilderManagerSysteme>();
        // The remote player is not the server, so its requests must go through the network path to
        // reach the handler.
        Assert.False(Player(2).GetComponent<NetworkIdentity>().isServer);

        foreach (var (method, prefab) in Requests)
            for (int p = 1; p <= 5; p++)
            {
                typeof(BuilderManagerSysteme).GetMethod(method + p).Invoke(remote, new object[] { place });
                GameObject made = Newest();
                Assert.Equal(prefab + p + "(Clone)", made.name);
                // A missile appears 0.5 above the placed base, every other unit 5 above.
                float above = prefab == "Missil" ? 0.5f : 5f;
                Assert.Equal(place.transform.position + new Vector3(0, above, 0), made.transform.position);
                // The spawned object is owned by the connection of the player who asked for it.
                Assert.Same(Player(2).GetComponent<NetworkIdentity>().connectionToClient, made.GetComponent<NetworkIdentity>().connectionToClient);
            }
        remote.SpawnEffectBomb(place);
        Assert.Equal("EffectBomb(Clone)", Newest().name);

        Vector3 at = new Vector3(40, 0, 40), rot = new Vector3(-90, 0, 45);
        foreach (string kind in new[] { "Base", "Centra", "Silo", "Hopital", "Mur", "Tourelle", "Bunker", "Lanceur", "Caserne", "Fabrique", "Appartement", "Entrepot" })
            for (int p = 1; p <= 5; p++)
            {
                typeof(BuilderManagerSysteme).GetMethod("CallCmd" + kind + p).Invoke(remote, new object[] { at, rot });
                GameObject made = Newest();
                // Centra requests make Central prefabs; every other kind keeps its name.
                Assert.Equal((kind == "Centra" ? "Central" : kind) + p + "(Clone)", made.name);
                Assert.Equal(at, made.transform.position);
                // Rotations are compared by turning a sample vector, since a quaternion and its
                // negation are the same rotation yet not equal.
                Assert.Equal(Quaternion.Euler(rot) * new Vector3(1, 2, 3), made.transform.rotation * new Vector3(1, 2, 3));
                Assert.Same(Player(2).GetComponent<NetworkIdentity>().connectionToClient, made.GetComponent<NetworkIdentity>().connectionToClient);
            }
    }

    [Fact]
    public void TheHostsOwnPlacementAndPurchaseRunInPlace()
    {
        // With no server to hand them to, only requests run in place can still spawn the base and the unit.
        NetworkServer.active = false;
        // With the server inactive the host's base still appears, and so does the engineer bought
        // from its menu.
        Assert.True(PlaceBase() != null);
        Do("click at 10 10");
        Do("click");
        Assert.Equal(1, Count("Ingenieur1(Clone)"));
    }

    [Fact]
    public void AClientsPlacementIsSentAndAHandlerWithNoServerOnlyLogs()
    {
        game = new Game();
        Do("client");
        // The host's match has started: its SyncVar reaches the client.
        Find("GameTimer").GetComponent<GameTimerScript>().GameAreRunning = true;
        // A frame passes so the running match reaches the client before it clicks.
        Do("wait 0.02");
        // The client's placement turns into a command that, without a server to run it, only logs,
        // and no base is made.
        Assert.Contains("log: Command CmdBase2 called on client.", Do("click at 10 10"));
        Assert.Equal(0, Count("Base2(Clone)"));
    }
}

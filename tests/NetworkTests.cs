// J25: spawn requests, from CallCmd through the written message to the registered handler.
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

public class NetworkTests : Play
{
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
        Assert.False(Player(2).GetComponent<NetworkIdentity>().isServer);

        foreach (var (method, prefab) in Requests)
            for (int p = 1; p <= 5; p++)
            {
                typeof(BuilderManagerSysteme).GetMethod(method + p).Invoke(remote, new object[] { place });
                GameObject made = Newest();
                Assert.Equal(prefab + p + "(Clone)", made.name);
                float above = prefab == "Missil" ? 0.5f : 5f;
                Assert.Equal(place.transform.position + new Vector3(0, above, 0), made.transform.position);
                Assert.Same(Player(2).GetComponent<NetworkIdentity>().connectionToClient, made.GetComponent<NetworkIdentity>().connectionToClient);
            }
        remote.SpawnEffectBomb(place);
        Assert.Equal("EffectBomb(Clone)", Newest().name);
    }

    [Fact]
    public void TheHostsOwnPurchaseRunsInPlace()
    {
        PlaceBase();
        Do("click at 10 10");
        // With no server to hand it to, only a request run in place can still spawn the unit.
        NetworkServer.active = false;
        Do("click");
        Assert.Equal(1, Count("Ingenieur1(Clone)"));
    }

    [Fact]
    public void AHandlerReachedWithNoServerOnlyLogs()
    {
        GameObject place = PlaceBase();
        Do("join");
        NetworkServer.active = false;
        Player(2).GetComponent<BuilderManagerSysteme>().inge2(place);
        Assert.Equal(0, Count("Ingenieur2(Clone)"));
        Assert.Contains("log: Command Cmdinge2 called on client.", game.Take());
    }
}

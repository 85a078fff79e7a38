// The start and joining, through the example's scene.
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneTests : Play
{
    [Fact]
    public void TheBootSceneLoadsMajorMapInItsPlace()
    {
        // The boot object is gone and the map's objects are present; the second argument to
        // Assert.True names whichever one is missing.
        Assert.True(Any("Boot") == null);
        foreach (string name in new[] { "GameManager", "GameTimer", "BuildingMarket", "HostLightOnPannel", "Ground", "AlerteNucleaire" })
            Assert.True(Find(name) != null, name);
    }

    [Fact]
    public void PlayersTakeTheFirstFreeNameAndColourAndASixthIsDestroyed()
    {
        GameObject host = Player(1);
        Assert.Equal("Yellow", host.GetComponent<Renderer>().material.name);
        Assert.True(host.GetComponent<BuilderManagerSysteme>().enabled);
        Assert.Equal("PLAYER1", Stats.MyPlayerName);
        // The scene camera stays off while a local player exists and comes back once PlayerSetup
        // is disabled.
        Assert.False(Any("SceneCamera").activeSelf);

        // A joining player gets the next free name and colour, spawns at (0, 5, 0), and its
        // movement and builder are off on this side; the local name stays PLAYER1.
        Assert.Contains("made PLAYER2 [Untagged] at (0.0, 5.0, 0.0), Blue", Do("join"));
        GameObject remote = Player(2);
        Assert.False(remote.GetComponent<PlayerDeplacement>().enabled);
        Assert.False(remote.GetComponent<BuilderManagerSysteme>().enabled);
        Assert.Equal("PLAYER1", Stats.MyPlayerName);

        for (int i = 0; i < 3; i++) Do("join");
        Assert.True(Player(5) != null);
        // A sixth join is refused with a log line, and the player count stays at 5.
        Assert.Contains("log: Serveur plein", Do("join"));
        Assert.Equal(5, Engine.SceneObjects.Count(o => o.name.StartsWith("PLAYER")));

        host.GetComponent<PlayerSetup>().enabled = false;
        Assert.True(Any("SceneCamera").activeSelf);
    }
}

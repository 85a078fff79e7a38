// Test helpers: a fresh game through the example's scene, started as host, its input lines, and
// the local player's objects that the game itself would spawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
    protected Game game;

    protected Play()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        game = new Game();
        Do("host");
    }

    public void Dispose() => File.Delete(prefs);

    protected List<string> Do(string line) => game.Line(line);

    protected static GameObject Find(string name) => GameObject.Find(name);
    protected static GameObject Any(string name) => Engine.SceneObjects.FirstOrDefault(o => o.name == name);
    protected static GameObject Newest() => Engine.SceneObjects.Last(o => o.transform.parent == null);
    protected static int Count(string name) => Engine.SceneObjects.Count(o => o.name == name);
    protected static Statistiques Stats => Find("GameManager").GetComponent<Statistiques>();
    protected static string Text(string name) => Any(name).GetComponent<Text>().text;
    protected static GameObject Player(int p) => Find("PLAYER" + p);
    protected static BuilderManagerSysteme Builder => Player(1).GetComponent<BuilderManagerSysteme>();

    protected static T Private<T>(object target, string field)
    {
        for (Type t = target.GetType(); t != null; t = t.BaseType)
            if (t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) is FieldInfo f)
                return (T)f.GetValue(target);
        throw new ArgumentException(field);
    }

    /// <summary>Spawns one of PLAYER1's prefabs (a BuilderManagerSysteme field such as TankPrefab1) as its command does.</summary>
    protected static GameObject Spawn(string prefab, float x, float z)
    {
        var source = (GameObject)typeof(BuilderManagerSysteme).GetField(prefab).GetValue(Builder);
        GameObject made = UnityEngine.Object.Instantiate(source, new Vector3(x, 0, z), Quaternion.Euler(-90f, 0, 0));
        NetworkServer.SpawnWithClientAuthority(made, null);
        return made;
    }

    /// <summary>
    /// Another player's building or unit, asked for by that player's own machine with the pointer on
    /// (x, z): the request's last digit names the player, who joins first if need be.
    /// </summary>
    protected GameObject Enemy(string request, float x, float z)
    {
        string player = "PLAYER" + request[^1];
        while (Find(player) == null) Do("join");
        Do($"at {x} {z} send {player} {request}");
        return Engine.SceneObjects.Last(o => o.name.EndsWith(request[^1] + "(Clone)") && o.transform.parent == null);
    }

    /// <summary>Starts the match and places PLAYER1's base at (x, z), as a player would.</summary>
    protected GameObject PlaceBase(float x = 10, float z = 10)
    {
        Do("key P");
        Do($"click at {x} {z}");
        return Find("Base1(Clone)");
    }

    /// <summary>Buys an engineer at the base at (bx, bz) and walks it to (x, z).</summary>
    protected GameObject Engineer(float x, float z, float bx = 10, float bz = 10)
    {
        Do($"click at {bx} {bz}");
        Do("click");
        Do("rclick");
        GameObject engineer = Engine.SceneObjects.Last(o => o.name == "Ingenieur1(Clone)");
        Do($"click at {bx} {bz}");
        Do($"rclick at {x} {z}");
        Do("wait 6");
        return engineer;
    }

    /// <summary>Opens the building shop, turns the wheel to entry n and buys it, the pointer on (x, z).</summary>
    protected void Buy(int entry, float x, float z)
    {
        Do("key B");
        while (Private<int>(Any("Market").GetComponent<MarketCode>(), "NumberSelect") != entry) Do("scroll -1");
        Do($"click at {x} {z}");
    }
}

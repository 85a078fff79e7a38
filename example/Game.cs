// The host's part: starts the game as Unity and UNet would, feeds each input line to one frame,
// and tells what changed on screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Game
{
    static readonly string[] Verbs = { "key", "hold", "click", "rclick", "at", "scroll", "axis", "hover", "slider", "button", "host", "client", "join", "send", "wait" };

    readonly List<string> output = new List<string>();
    Dictionary<GameObject, string[]> seen = new Dictionary<GameObject, string[]>();
    string cursor;
    GameObject hovered;
    int players;

    /// <summary>True once the game has called Application.Quit.</summary>
    public bool Quit { get; private set; }

    /// <summary>
    /// Loads "boot" as Unity loads a build's first scene, and waits in MajorMap's lobby with no
    /// player until the line 'host' or 'client'.
    /// </summary>
    public Game()
    {
        Engine.Reset();
        Application.logMessageReceived += (line, stack, type) => output.Add("log: " + line);
        Application.quitting += () => Quit = true;
        // The project's Script Execution Order: the player's BuilderManagerSysteme updates before
        // the menus, so a click that a menu takes and closes it with does not reach the map too.
        Engine.ExecutionOrder[typeof(BuilderManagerSysteme)] = -100;
        SceneManager.RegisterScene("boot", Scenes.Boot);
        SceneManager.RegisterScene("MajorMap", Scenes.MajorMap);
        SceneManager.LoadScene("boot", LoadSceneMode.Single);
        Engine.Frame();
        Engine.Frame();
        Report(true);
    }

    /// <summary>What has been printed since the last call.</summary>
    public List<string> Take()
    {
        var lines = new List<string>(output);
        output.Clear();
        return lines;
    }

    /// <summary>One input line: its frame and a frame after it, or 'wait S' seconds of frames.</summary>
    public List<string> Line(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int frames = 2;
        try
        {
            for (int i = 0; i < words.Length; i++)
            {
                string verb = words[i];
                List<string> args = words.Skip(i + 1).TakeWhile(w => !Verbs.Contains(w)).ToList();
                i += args.Count;
                switch (verb)
                {
                    case "key": args.ForEach(k => Input.PressKey(Key(k))); break;
                    case "hold": args.ForEach(k => Input.HoldKey(Key(k))); break;
                    case "click": Input.PressMouseButton(0); break;
                    case "rclick": Input.PressMouseButton(1); break;
                    case "at": Input.mousePosition = new Vector3(Number(args[0]), Number(args[1]), 0); break;
                    case "scroll": Input.SetAxis("Mouse ScrollWheel", Number(args[0])); break;
                    case "axis": Input.SetAxis(string.Join(" ", args.SkipLast(1)), Number(args[^1])); break;
                    case "hover": Hover(args.Count > 0 ? Shown(args[0]) : null); break;
                    case "slider": Shown(args[0]).GetComponent<Slider>().value = Number(args[1]); break;
                    case "button": Button(Shown(args[0]), args[1]); break;
                    case "host": StartAs(true); break;
                    case "client": StartAs(false); break;
                    case "join": Spawn(false); break;
                    case "send": Send(Shown(args[0]), args[1]); break;
                    case "wait": frames = Math.Max(1, (int)Math.Round(Number(args[0]) / Time.fixedDeltaTime)); break;
                    default: throw new ArgumentException("Unknown input: " + verb);
                }
            }
        }
        catch (ArgumentException)
        {
            // A refused line leaves nothing pressed for the next one.
            Input.ResetInputAxes();
            throw;
        }
        for (int f = 0; f < frames && !Quit; f++) Engine.Frame();
        if (!Quit) Report(false);
        return Take();
    }

    /// <summary>
    /// Starts as UNet's NetworkManager does: a host is server and client and spawns its own player;
    /// a client finds the host's player, PLAYER1, already there.
    /// </summary>
    void StartAs(bool host)
    {
        if (players > 0) throw new ArgumentException("The game has started already.");
        NetworkServer.active = host;
        NetworkClient.active = true;
        if (!host) Spawn(false);
        Spawn(true);
    }

    /// <summary>Spawns a player as UNet does: the local one is the server's own, a joining one is a client's.</summary>
    public GameObject Spawn(bool local)
    {
        GameObject player = UnityEngine.Object.Instantiate(Scenes.PlayerPrefab, new Vector3(0, 5, 0), Quaternion.identity);
        NetworkServer.Spawn(player);
        NetworkIdentity id = player.GetComponent<NetworkIdentity>();
        id.isLocalPlayer = local;
        id.isServer = local && NetworkServer.active;
        id.connectionToClient = new NetworkConnection(players++);
        return player;
    }

    static KeyCode Key(string name) => name.Length == 1 && name[0] >= '1' && name[0] <= '6' ? KeyCode.Alpha1 + (name[0] - '1')
        : Enum.GetNames<KeyCode>().Contains(name, StringComparer.OrdinalIgnoreCase) ? Enum.Parse<KeyCode>(name, true) : throw new ArgumentException("Unknown key: " + name);

    static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    static GameObject Shown(string name) => GameObject.Find(name) ?? throw new ArgumentException(name + " is not on screen.");

    void Hover(GameObject target)
    {
        if (hovered != null) hovered.GetComponent<IPointerExitHandler>()?.OnPointerExit(new PointerEventData());
        hovered = target;
        target?.GetComponent<IPointerEnterHandler>()?.OnPointerEnter(new PointerEventData());
    }

    // Another player's own machine calls a public method of its BuilderManagerSysteme, as its
    // scripts do when it buys: a place is the object under the pointer, a position the pointer's
    // point with no rotation.
    static void Send(GameObject player, string method)
    {
        if (player.GetComponent<NetworkIdentity>().isLocalPlayer) throw new ArgumentException(player.name + " is the local player: its purchases go through its menus.");
        MethodInfo m = typeof(BuilderManagerSysteme).GetMethod(method, BindingFlags.Instance | BindingFlags.Public) ?? throw new ArgumentException("BuilderManagerSysteme has no " + method);
        if (!Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, Mathf.Infinity)) throw new ArgumentException("Nothing is under the pointer.");
        Type[] types = Array.ConvertAll(m.GetParameters(), p => p.ParameterType);
        object[] args = types.SequenceEqual(new[] { typeof(GameObject) }) ? new object[] { hit.transform.gameObject }
            : types.SequenceEqual(new[] { typeof(Vector3), typeof(Vector3) }) ? new object[] { hit.point, Vector3.zero }
            : throw new ArgumentException(method + " takes neither a place nor a position.");
        m.Invoke(player.GetComponent<BuilderManagerSysteme>(), args);
    }

    static void Button(GameObject target, string method)
    {
        Component script = target.GetComponent<MonoBehaviour>();
        MethodInfo m = script.GetType().GetMethod(method) ?? throw new ArgumentException(script.GetType().Name + " has no " + method);
        m.Invoke(script, null);
    }

    // Compares what the screen shows with the last report: objects made and gone, shown and
    // hidden, texts and their colours, renderers' materials, sounds, where top-level objects stand,
    // how each object turns from its parent, scales, fields of view and the cursor.
    void Report(bool first)
    {
        var now = new Dictionary<GameObject, string[]>();
        foreach (GameObject go in Engine.SceneObjects)
        {
            Text text = go.GetComponent<Text>();
            bool top = go.transform.parent is null;
            now[go] = new[] { go.activeSelf ? "shown" : "hidden", text?.text, text?.color.ToString(),
                go.GetComponent<Renderer>()?.material?.name, go.GetComponent<AudioSource>()?.isPlaying.ToString(),
                top ? go.transform.position.ToString() : null, go.transform.localEulerAngles.ToString(), go.transform.localScale.ToString(),
                go.GetComponent<Camera>()?.fieldOfView.ToString(CultureInfo.InvariantCulture) };
            seen.TryGetValue(go, out string[] was);
            string name = top ? go.name : go.transform.parent.name + "/" + go.name;
            if (first)
            {
                if (go.activeInHierarchy && !string.IsNullOrEmpty(text?.text)) output.Add("text " + name + ": " + text.text);
                continue;
            }
            if (was == null && top) output.Add("made " + go.name + " [" + go.tag + "] at " + go.transform.position + (go.activeSelf ? "" : ", hidden") + (now[go][3] is string m ? ", " + m : ""));
            if (was == null) continue;
            if (was[0] != now[go][0]) output.Add(now[go][0] + " " + name);
            if (was[1] != now[go][1]) output.Add("text " + name + ": " + text.text);
            if (was[2] != now[go][2]) output.Add("colour " + name + ": " + text.color);
            if (was[3] != now[go][3]) output.Add("material " + name + ": " + now[go][3]);
            if (was[4] != now[go][4]) output.Add("sound " + name + (now[go][4] == "True" ? " started" : " stopped"));
            if (was[5] != now[go][5]) output.Add("moved " + name + " to " + now[go][5]);
            if (was[6] != now[go][6]) output.Add("turned " + name + " to " + now[go][6]);
            if (was[7] != now[go][7]) output.Add("scaled " + name + " to " + now[go][7]);
            if (was[8] != now[go][8]) output.Add("fov " + name + ": " + now[go][8]);
        }
        foreach (GameObject go in seen.Keys)
            if (!now.ContainsKey(go) && go.transform.parent is null) output.Add("gone " + go.name);
        seen = now;
        string cursorNow = "cursor " + (Cursor.lockState == CursorLockMode.Locked ? "locked" : "free") + (Cursor.visible ? ", visible" : ", hidden");
        if (cursorNow != cursor) output.Add(cursorNow);
        cursor = cursorNow;
    }
}

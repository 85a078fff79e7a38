// Plain stand-in for the Unity engine: the clock, input set by the host for each frame, the log,
// the cursor, Application.Quit and PlayerPrefs kept in a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; } = 0.02f;
        public static float fixedDeltaTime => 0.02f;
        public static float time { get; internal set; }
    }

    public enum KeyCode { A, B, E, P, R, Space, Escape, LeftShift, LeftControl, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6 }

    /// <summary>What the player does this frame; the host sets it, and it is cleared after the frame.</summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), held = new HashSet<KeyCode>();
        static readonly HashSet<int> buttons = new HashSet<int>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        /// <summary>The pointer stays where the host last put it.</summary>
        public static Vector3 mousePosition { get; set; }

        public static void PressKey(KeyCode key) => pressed.Add(key);
        public static void HoldKey(KeyCode key) => held.Add(key);
        public static void PressMouseButton(int button) => buttons.Add(button);
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
        public static bool GetKey(KeyCode key) => held.Contains(key) || pressed.Contains(key);
        public static bool GetMouseButtonDown(int button) => buttons.Contains(button);
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0f;
        public static float GetAxisRaw(string axisName) => GetAxis(axisName);

        public static void ResetInputAxes()
        {
            pressed.Clear();
            held.Clear();
            buttons.Clear();
            axes.Clear();
        }
    }

    public enum LogType { Error, Log }

    public static class Debug
    {
        public static void Log(object message) => Write(message, LogType.Log);
        public static void LogError(object message) => Write(message, LogType.Error);

        static void Write(object message, LogType type)
        {
            string line = message?.ToString() ?? "Null";
            Application.Raise(line, type);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>Each Debug line; with no listener the line is printed.</summary>
        public static event LogCallback logMessageReceived;
        public static event Action quitting;

        /// <summary>Disables the scene's objects, as Unity does on quitting, then tells the host to stop.</summary>
        public static void Quit()
        {
            Engine.RemoveScene();
            quitting?.Invoke();
        }

        internal static void ClearListeners()
        {
            logMessageReceived = null;
            quitting = null;
        }

        internal static void Raise(string line, LogType type)
        {
            if (logMessageReceived == null) Console.WriteLine(line);
            else logMessageReceived(line, "", type);
        }
    }

    public enum CursorLockMode { None, Locked }

    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
        public static bool visible { get; set; } = true;
    }

    /// <summary>Floats kept in the file that PLAYERPREFS_FILE names (PlayerPrefs.txt by default).</summary>
    public static class PlayerPrefs
    {
        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") is string p && p != "" ? p : "PlayerPrefs.txt";

        static Dictionary<string, float> Load() => !File.Exists(FilePath) ? new Dictionary<string, float>() :
            File.ReadAllLines(FilePath).Select(l => l.Split('=')).Where(p => p.Length == 2)
                .ToDictionary(p => p[0], p => float.Parse(p[1], CultureInfo.InvariantCulture));

        public static float GetFloat(string key) => Load().TryGetValue(key, out float v) ? v : 0f;

        public static void SetFloat(string key, float value)
        {
            Dictionary<string, float> all = Load();
            all[key] = value;
            File.WriteAllLines(FilePath, all.Select(p => p.Key + "=" + p.Value.ToString("R", CultureInfo.InvariantCulture)));
        }
    }
}

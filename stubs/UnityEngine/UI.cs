// Plain stand-in for the Unity engine: UI text and slider, the pointer events and scene loading.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class Slider : Behaviour
    {
        public float value;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static string pending;

        /// <summary>The host's part: what a scene holds, built when the scene loads.</summary>
        public static void RegisterScene(string sceneName, Action build) => builders[sceneName] = build;

        /// <summary>Replaces the scene's objects at the end of the frame, or at once between frames.</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (!builders.ContainsKey(sceneName)) throw new ArgumentException("Scene '" + sceneName + "' is not registered.");
            pending = sceneName;
            if (!Engine.inFrame) LoadPending();
        }

        internal static void LoadPending()
        {
            if (pending is not string name) return;
            pending = null;
            Engine.RemoveScene();
            builders[name]();
        }
    }
}

// Plain stand-in for the Unity engine and its Unity Ads service: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        /// <summary>
        /// Checks null only, while Unity also treats destroyed objects as false.
        /// </summary>
        public static implicit operator bool(Object o) => o != null;
    }

    public class MonoBehaviour : Object
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class AudioSource : Object
    {
        public void Play() => Console.WriteLine("Sound: " + name);
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> prefs = new Dictionary<string, int>();
        /// <summary>
        /// Memory only, while Unity persists prefs between runs; a missing key gives 0 in both.
        /// </summary>
        public static int GetInt(string key) => prefs.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => prefs[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public ClickEvent onClick = new ClickEvent();

        public class ClickEvent
        {
            Action listeners;
            public void AddListener(Action listener) => listeners += listener;
            public void Invoke() => listeners?.Invoke();
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool isInitialized, isShowing;
        public static ShowResult viewerResult = ShowResult.Finished;
        public static void Initialize(string gameId, bool testMode) => isInitialized = true;
        public static bool IsReady(string placementId) => isInitialized;
        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("Ad: " + viewerResult);
            // The result arrives at once, while a real ad reports it after playing.
            options.resultCallback(viewerResult);
        }
    }
}

// Plain stand-in for the Google Play plugin: sign-in and leaderboards, only what GPPS calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SA.Common.Pattern
{
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour, new()
    {
        static T instance;
        public static T Instance => instance ??= new T();
    }
}

public enum GPConnectionState { STATE_DISCONNECTED, STATE_CONNECTED }

public class GooglePlayConnection : SA.Common.Pattern.Singleton<GooglePlayConnection>
{
    public static GPConnectionState State;

    public void Connect()
    {
        // Connects at once, unlike the asynchronous Google Play sign-in.
        State = GPConnectionState.STATE_CONNECTED;
        Console.WriteLine("Google Play: signed in");
    }
}

public class GooglePlayManager : SA.Common.Pattern.Singleton<GooglePlayManager>
{
    public Dictionary<string, long> Scores = new Dictionary<string, long>();
    public bool LeaderboardsShown;

    public void SubmitScoreById(string leaderboardId, long score)
    {
        // Kept in memory only; nothing reaches Google Play.
        Scores[leaderboardId] = score;
        Console.WriteLine("Submitted " + score + " to " + leaderboardId);
    }

    public void ShowLeaderBoardsUI()
    {
        foreach (var s in Scores) Console.WriteLine("Leaderboard " + s.Key + ": " + s.Value);
        LeaderboardsShown = true;
    }
}

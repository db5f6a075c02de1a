// Example start: plays Unity's part, loads the saved game, builds the scene and clicks as a player would.
using System;
using UnityEngine;
using UnityEngine.UI;

var scene = new Scene(args);
// The tests expect the first click to sign in and the second to submit scores and show the
// leaderboards.
scene.Gpps.btn_LeaderBoard.onClick.Invoke();
scene.Gpps.btn_LeaderBoard.onClick.Invoke();
scene.Gpps.LDConect();
scene.Gpps.showLeaderBoad();
scene.Ads.Btn_BonusHealth.onClick.Invoke();
Console.WriteLine("Health: " + PlayerPrefs.GetInt("Health"));

public class Scene
{
    public GPPS Gpps = new GPPS { btn_LeaderBoard = new Button() };
    public UnityAds Ads = new UnityAds { Btn_BonusHealth = new Button() };

    public Scene(params string[] save)
    {
        foreach (var pref in save)
        {
            var kv = pref.Split('=');
            // A pref without '=' or with a non-integer value throws.
            PlayerPrefs.SetInt(kv[0], int.Parse(kv[1]));
        }
        MonoBehaviour[] all = { new SoundManager { click = new AudioSource { name = "click" } }, new Defeat(), Gpps, Ads };
        // All Awakes run before any Start, as in Unity, so SoundManager.Sound and Defeat.instance
        // are set when the first Start runs.
        foreach (var b in all) b.SendMessage("Awake");
        foreach (var b in all) b.SendMessage("Start");
    }
}

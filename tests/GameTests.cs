/*
 * Drives a Scene built from "key=value" save strings through the leaderboard and bonus-health ad
 * buttons, then checks what the stubs recorded. xUnit makes a new instance per test, so the
 * constructor resets the shared static connection, scores, shown flag and ad result first;
 * PlayerPrefs is never cleared, so each test sets the keys it reads.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class GameTests
{
    static GooglePlayManager Gp => GooglePlayManager.Instance;

    public GameTests()
    {
        GooglePlayConnection.State = GPConnectionState.STATE_DISCONNECTED;
        Gp.Scores.Clear();
        Gp.LeaderboardsShown = false;
        Advertisement.viewerResult = ShowResult.Finished;
    }

    [Fact]
    public void LeaderboardButtonSignsInThenSubmitsAndShows()
    {
        // One level done means levels 1 and 2 count: 120 + 80 = 200, HighScore_3 is left out, and
        // 2 levels are reported.
        var scene = new Scene("TotalLevelDone=1", "HighScore_1=120", "HighScore_2=80", "HighScore_3=15");
        scene.Gpps.btn_LeaderBoard.onClick.Invoke();
        Assert.Equal(GPConnectionState.STATE_CONNECTED, GooglePlayConnection.State);
        Assert.Empty(Gp.Scores);
        Assert.False(Gp.LeaderboardsShown);
        scene.Gpps.btn_LeaderBoard.onClick.Invoke();
        Assert.Equal(200, Gp.Scores["LEADERBOARD_TOTAL_SCORE_ID"]);
        Assert.Equal(2, Gp.Scores["LEADERBOARD_LEVELS_ID"]);
        Assert.True(Gp.LeaderboardsShown);
    }

    [Fact]
    public void LDConectCapsLevelsAt32AndSumsToTotalLevelDonePlusOne()
    {
        GooglePlayConnection.State = GPConnectionState.STATE_CONNECTED;
        // Levels 1 to 41 are summed: 1 + 2 + 3 + 1000 = 1006, unset levels give 0 and HighScore_42
        // is excluded; the level count is capped at 32.
        new Scene("TotalLevelDone=40", "HighScore_1=1", "HighScore_2=2", "HighScore_3=3", "HighScore_41=1000", "HighScore_42=5000").Gpps.LDConect();
        Assert.Equal(1006, Gp.Scores["LEADERBOARD_TOTAL_SCORE_ID"]);
        Assert.Equal(32, Gp.Scores["LEADERBOARD_LEVELS_ID"]);
        Assert.False(Gp.LeaderboardsShown);
    }

    [Fact]
    public void ShowLeaderBoadOpensTheLeaderboards()
    {
        new Scene().Gpps.showLeaderBoad();
        Assert.True(Gp.LeaderboardsShown);
    }

    [Fact]
    public void FinishedAndSkippedAdsGrantHealthFailedGrantsNone()
    {
        var scene = new Scene("Health=0");
        // One scene serves all rounds, so Health goes 0, 1, 2 and stays 2 on Failed.
        foreach (var (result, health) in new[] { (ShowResult.Finished, 1), (ShowResult.Skipped, 2), (ShowResult.Failed, 2) })
        {
            Advertisement.viewerResult = result;
            scene.Ads.Btn_BonusHealth.onClick.Invoke();
            Assert.Equal(health, PlayerPrefs.GetInt("Health"));
        }
    }

    [Fact]
    public void NoAdReadyGrantsNothing()
    {
        var scene = new Scene("Health=0");
        // Cleared after the Scene is built, so IsReady is false at the click.
        Advertisement.isInitialized = false;
        scene.Ads.Btn_BonusHealth.onClick.Invoke();
        Assert.Equal(0, PlayerPrefs.GetInt("Health"));
    }
}

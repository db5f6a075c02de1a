/*
 * Totals the player's saved per-level high scores and the level reached from PlayerPrefs, then
 * submits both to two Google Play leaderboards, connecting first when no session exists. Both
 * public entry points repeat the same computation; only Show_LeaderBoard_SignIn also opens the
 * leaderboard UI, and Start wires it to the button.
 */
using UnityEngine;
using UnityEngine.UI;
using SA.Common.Pattern;
public class GPPS : MonoBehaviour
{
    public Button btn_LeaderBoard;
    long TotalHighScore;
    int levels;
    void Start()
    {
        btn_LeaderBoard.onClick.AddListener(()=> { Show_LeaderBoard_SignIn(); });
    }
    void Update()
    {

    }
    public void Show_LeaderBoard_SignIn()
    {
        // Reset so that repeated clicks don't add onto the previous total.
        TotalHighScore = 0;

        SoundManager.Sound.Sound_ClickButton();
        // With TotalLevelDone of 3 this sums HighScore_1 through HighScore_4; keys never saved add
        // 0.
        for (int i = 0; i <= PlayerPrefs.GetInt("TotalLevelDone"); i++)
        {
            TotalHighScore += PlayerPrefs.GetInt("HighScore_" + (i + 1));
        }
        // Caps the submitted level at 32; below that cap it is one more than the levels done.
        if (PlayerPrefs.GetInt("TotalLevelDone") >= 32)
        {
            levels = 32;
        }
        else
        {
            levels = PlayerPrefs.GetInt("TotalLevelDone") + 1;
        }
        if (GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED)
        {
            Singleton<GooglePlayManager>.Instance.SubmitScoreById("LEADERBOARD_TOTAL_SCORE_ID", TotalHighScore);
            Singleton<GooglePlayManager>.Instance.SubmitScoreById("LEADERBOARD_LEVELS_ID", levels);
            Singleton<GooglePlayManager>.Instance.ShowLeaderBoardsUI();
        }
        else
        {
            // When disconnected, the click only starts the connection, and nothing is submitted
            // until a later call finds it connected.
            GooglePlayConnection.Instance.Connect();
        }
    }
    public void showLeaderBoad()
    {
        GooglePlayManager.Instance.ShowLeaderBoardsUI();
    }
    public void LDConect()
    {
        TotalHighScore = 0;

        SoundManager.Sound.Sound_ClickButton();
        for (int i = 0; i <= PlayerPrefs.GetInt("TotalLevelDone"); i++)
        {
            TotalHighScore += PlayerPrefs.GetInt("HighScore_" + (i + 1));
        }
        if (PlayerPrefs.GetInt("TotalLevelDone") >= 32)
        {
            levels = 32;
        }
        else
        {
            levels = PlayerPrefs.GetInt("TotalLevelDone") + 1;
        }
        if (GooglePlayConnection.State != GPConnectionState.STATE_CONNECTED)
        {

            GooglePlayConnection.Instance.Connect();

        }
        else
        {
            GooglePlayManager.Instance.SubmitScoreById("LEADERBOARD_TOTAL_SCORE_ID", TotalHighScore);
            GooglePlayManager.Instance.SubmitScoreById("LEADERBOARD_LEVELS_ID", levels);
        }
    }

}

/*
 * Plays a Unity ad when the bonus-health button is pressed and, through the result callback,
 * grants the reward via Defeat once the ad ends.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAds : MonoBehaviour
{
    public Button Btn_BonusHealth;
    void Start()
    {
        Btn_BonusHealth.onClick.AddListener(() => { ShowAd(); });
    }
    void Awake()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
    }
    public void ShowAd(string zone = "")
    {
        if (SoundManager.Sound)
        {
            SoundManager.Sound.Sound_ClickButton();
        }
        // An empty zone becomes null so that the default placement is requested.
        if (string.Equals(zone, ""))
            zone = null;
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhandler;

        // If no ad is ready, the call does nothing and no callback runs.
        if (Advertisement.IsReady(zone))
        {
            Advertisement.Show(zone, options);
        }
    }
    void AdCallbackhandler(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished: //Thanh cong
              
				Defeat.instance.TakeHealthFinish();
                break;
            // Skipped ads grant the same reward as finished ones; failures grant none.
            case ShowResult.Skipped: //Bo qua
				Defeat.instance.TakeHealthFinish();
                break;
            case ShowResult.Failed:
                break;
        }
    }
    IEnumerator WaitForAd()
    {
        // Saves the time scale, freezes the game while an ad is showing, then restores the saved
        // value.
        float currentTimeScale = Time.timeScale;
        Time.timeScale = 0f;

        yield return null;

        while (Advertisement.isShowing)
            yield return null;

        Time.timeScale = currentTimeScale;
    }
}

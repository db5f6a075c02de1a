using UnityEngine;
public class Defeat : MonoBehaviour
{
    public static Defeat instance;
    void Awake()
    {
        instance = this;
    }
    // The bonus health a rewarded ad earned.
    public void TakeHealthFinish()
    {
        PlayerPrefs.SetInt("Health", PlayerPrefs.GetInt("Health") + 1);
    }
}

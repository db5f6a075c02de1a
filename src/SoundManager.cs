/*
 * Awake stores the instance statically; Sound_ClickButton plays its click AudioSource.
 */
using UnityEngine;
public class SoundManager : MonoBehaviour
{
    public static SoundManager Sound;
    public AudioSource click;
    void Awake()
    {
        Sound = this;
    }
    public void Sound_ClickButton()
    {
        click.Play();
    }
}

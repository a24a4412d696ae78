/*
 * Links two UI sliders to the music and SFX volume parameters of an AudioMixer. It restores them
 * from PlayerPrefs on Start and saves the mixer's current values when disabled.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public class MixerController : MonoBehaviour
{

    public AudioMixer audioMixer;

    [Space(10)]
    public Slider musicSlider;
    public Slider sfxSlider;


    public void SetMusicVolume(float volume)
    {
        // The name must match a parameter exposed on the mixer. The slider value is written as
        // given, so the slider range has to be in the mixer's units.
        audioMixer.SetFloat("MusicVolume", volume);
    }

    public void SetSFXVolume(float volume)
    {
        audioMixer.SetFloat("SFXVolume", volume);
    }

    void Start()
    {
        musicSlider.value = PlayerPrefs.GetFloat("MusicVolume", 0.0f);
        sfxSlider.value = PlayerPrefs.GetFloat("SFXVolume", 0.0f);
    }

    void OnDisable()
    {
        float musicValue = 0;
        float sfxValue = 0;

        // These values are read back from the mixer, not the sliders, so whatever SetFloat last
        // stored is what gets saved.
        audioMixer.GetFloat("MusicVolume", out musicValue);
        audioMixer.GetFloat("SFXVolume", out sfxValue);

        PlayerPrefs.SetFloat("MusicVolume", musicValue);
        PlayerPrefs.SetFloat("SFXVolume", sfxValue);
        PlayerPrefs.Save();

    }
}

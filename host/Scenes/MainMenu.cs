// Scene 0, MainMenu: the menu buttons, the tutorial panels with their finger hints, settings, volumes, purchases and the ad for multiplayer.
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

namespace Host
{
    static partial class Scenes
    {
        static void MainMenu()
        {
            GameObject playbutton = UI("playbutton", 540, 1100);
            GameObject settingsbutton = UI("settingsbutton", 540, 700);
            GameObject mpbutton = UI("mpbutton", 540, 900);
            GameObject loading = UI("loading", 540, 960, null, false);
            // IAPcheck is a plain scene object holding IAPManager, which is given the no-ads
            // button.
            GameObject iapcheck = Obj("IAPcheck");
            GameObject noads = UI("Noadsbutton", 900, 1800);
            Add<IAPManager>(iapcheck, "Noadsbutton", noads);

            // The tutorial: rotate, shoot, hit, miss, then the last step with Gotit.
            GameObject rotate = UI("rotate", 540, 960, null, false);
            GameObject shoot = UI("Shoot", 540, 960, null, false);
            GameObject hit = UI("Hit", 540, 960, null, false);
            GameObject miss = UI("Miss", 540, 960, null, false);
            GameObject dont = UI("Dont", 540, 960, null, false);
            // Each tutorial button sits inside the panel it belongs to and gets that panel
            // together with the next one, so the steps chain rotate, Shoot, Hit, Miss and Dont,
            // and Gotit finally gets the loading panel.
            Add<Next>(UI("Next", 540, 300, rotate.transform), "Shoot", shoot, "Rotate", rotate);
            Add<Next_s>(UI("Next_s", 540, 300, shoot.transform), "Shoot", shoot, "Hit", hit);
            Add<Next_h>(UI("Next_h", 540, 300, hit.transform), "Miss", miss, "Hit", hit);
            Add<Next_m>(UI("Next_m", 540, 300, miss.transform), "Dont", dont, "Miss", miss);
            Add<Gotit>(UI("Gotit", 540, 300, dont.transform), "loading", loading);
            // The finger hints are children of their tutorial panels, so they show and hide with
            // them.
            Add<Rot_Fing>(UI("Rot_Fing", 540, 1000, rotate.transform), "Finger", UI("Finger", 300, 1000, rotate.transform), "aCurve", Curve(0f, 300f, 0.5f, 780f, 1f, 300f));
            Add<Aim_Fing>(UI("Aim_Fing", 540, 1000, shoot.transform), "Finger", UI("Finger2", 540, 1000, shoot.transform), "aCurve", Curve(0f, 1000f, 1f, 600f));
            Add<Restart_Anim>(UI("Restart_Anim", 540, 600, miss.transform), "aCurve", Curve(0f, 1f, 0.5f, 1.3f, 1f, 1f));

            // MainMenuScript gets the first tutorial panel under the field name rotate, along with
            // the menu buttons and the loading panel.
            Add<MainMenuScript>(Obj("MainMenuScript"), "rotate", rotate, "playbutton", playbutton, "loading", loading,
                "settingsbutton", settingsbutton, "IAPcheck", iapcheck, "mpbutton", mpbutton);

            // The offer panel that MultiMenuScript shows unpaid is the ad panel: watch an ad, or buy.
            GameObject adPanel = UI("AdPanel", 540, 960, null, false);
            // Apart from rotate, MultiMenuScript gets the same objects as MainMenuScript, so both
            // act on the same buttons and loading panel.
            Add<MultiMenuScript>(Obj("MultiMenuScript"), "rotate", adPanel, "playbutton", playbutton, "loading", loading,
                "settingsbutton", settingsbutton, "IAPcheck", iapcheck, "mpbutton", mpbutton);
            // The ad manager shares the ad panel and the loading panel with MultiMenuScript.
            Add<RewardAdManager_Multi>(Obj("RewardAdManager_Multi"), "AdPanel", adPanel, "Loading", loading);
            Add<RewardsInit>(Obj("RewardsInit"));

            // Settings: the how-to-play button opens the panel in place of the settings button; resume closes it.
            GameObject menu = UI("MMGameMenu", 540, 960, null, false);
            // The field named MMGameMenu receives the settings button, and the field named rotate
            // receives the menu panel.
            Add<HowtoPlayButtonMM>(Obj("HowtoPlayButtonMM"), "MMGameMenu", settingsbutton, "rotate", menu);
            // Resume sits inside the menu panel and gets the three menu buttons along with the
            // panel.
            Add<ResumeButtonMM>(UI("ResumeButtonMM", 540, 400, menu.transform), "MMGameMenu", menu, "playbutton", playbutton,
                "settingsbutton", settingsbutton, "mpbutton", mpbutton);
            Slider music = Slider(UI("musicSlider", 540, 1000, menu.transform));
            Slider sfx = Slider(UI("sfxSlider", 540, 800, menu.transform));
            // The mixer is built with the names of its two exposed parameters; the sliders are
            // given to the controller as fields and are also wired to it below.
            MixerController mixer = Add<MixerController>(Obj("MixerController"), "audioMixer", new AudioMixer("MusicVolume", "SFXVolume") { name = "MainMixer" },
                "musicSlider", music, "sfxSlider", sfx);
            // Moving a slider calls the matching setter with the slider's new value.
            music.onValueChanged.AddListener(mixer.SetMusicVolume);
            sfx.onValueChanged.AddListener(mixer.SetSFXVolume);

            GameObject high = UI("HighScoreManager", 540, 1500);
            // The Text goes on the same object before HighScoreManager is added.
            high.AddComponent<Text>();
            high.AddComponent<HighScoreManager>();
            Add<InMenuQuitButton>(UI("InMenuQuitButton", 100, 1800));
        }

        /// <summary>A volume slider in decibels, as the mixer's exposed parameters take them.</summary>
        static Slider Slider(GameObject go)
        {
            Slider s = go.AddComponent<Slider>();
            // 0 means no attenuation and -80 is the lowest level the slider allows.
            s.minValue = -80f;
            s.maxValue = 0f;
            return s;
        }
    }
}

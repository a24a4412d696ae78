/*
 * Drives the main menu through a Play session for each test. Each test clicks components by object
 * and method name, advances time with waits, and reads back active flags, `show` output and files
 * in phone A's data folder. Tests that seed PlayerPrefs.txt or a save file write it before calling
 * Start, so the restarted game reads it. The shared helper checks the three-second load that both
 * single play and paid multiplayer go through.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The main menu (M1–M8): play, the tutorial, settings, volumes, multiplayer, the store and quit.</summary>
    public class MainMenuTests
    {
        /// <summary>
        /// One tab-separated PlayerPrefs line of type, key and value. A stored score of 60 makes
        /// single play skip the tutorial in M1 and gives M8 a score to save.
        /// </summary>
        const string HighScore60 = "int\tHigh Score:  \t60\n";

        /// <summary>The loading screen shows and the scene loads three seconds later.</summary>
        static void LoadsAfterThreeSeconds(Play p, string scene)
        {
            Assert.True(p.Active("loading"));
            Assert.DoesNotContain("A: scene " + scene, p.Do("wait 2.9"));
            Assert.Contains("A: scene " + scene, p.Do("wait 0.2"));
        }

        [Fact]
        public void M1_NewPlayerGetsTheTutorialAndTheMenuButtonsHide()
        {
            // Without seeded prefs the player has no high score, so single play opens the
            // tutorial's first panel instead of loading.
            using (Play p = new Play())
            {
                p.Do("click MainMenuScript MainMenuScript.singleplaystart");
                Assert.True(p.Active("rotate"));
                Assert.False(p.Active("playbutton"));
                Assert.False(p.Active("settingsbutton"));
                Assert.False(p.Active("mpbutton"));
            }
        }

        [Fact]
        public void M1_PlayerWithAHighScoreOf60LoadsTheGameAfterThreeSeconds()
        {
            using (Play p = new Play())
            {
                // Written before Start so that the restarted game reads the score of 60.
                p.WriteFile("A", "PlayerPrefs.txt", HighScore60);
                p.Start();
                p.Do("click MainMenuScript MainMenuScript.singleplaystart");
                Assert.False(p.Active("rotate"));
                LoadsAfterThreeSeconds(p, "SinglePlayerScene");
            }
        }

        [Fact]
        public void M2_TutorialStepsThroughItsPanelsAndGotitLoadsTheGame()
        {
            using (Play p = new Play())
            {
                p.Do("click MainMenuScript MainMenuScript.singleplaystart");
                // Each click moves one panel on, and panels has one more entry than steps. At step
                // i the clicked panel panels[i] must hide and panels[i + 1] must show. For
                // example, i = 0 hides rotate and shows Shoot, and the last step leaves Dont
                // showing.
                string[] steps = { "Next Next.GotoAim", "Next_s Next_s.GotoHit", "Next_h Next_h.GotoMiss", "Next_m Next_m.GotoDont" };
                string[] panels = { "rotate", "Shoot", "Hit", "Miss", "Dont" };
                for (int i = 0; i < steps.Length; i++)
                {
                    p.Do("click " + steps[i]);
                    Assert.False(p.Active(panels[i]));
                    Assert.True(p.Active(panels[i + 1]));
                }
                // Gotit loads the game without the three-second loading wait, since 0.1 s is
                // enough here.
                Assert.Contains("A: scene SinglePlayerScene", p.Do("click Gotit Gotit.SinglePlayer", "wait 0.1"));
            }
        }

        [Fact]
        public void M2_FingerHintsFollowTheirCurves()
        {
            using (Play p = new Play())
            {
                // One second in lets the finger hint move along its curve before its position is
                // read; the second hint is checked after the tutorial's first step.
                p.Do("click MainMenuScript MainMenuScript.singleplaystart", "wait 1");
                Assert.Contains("pos=(780, 1000, 0)", p.Show("Finger"));
                p.Do("click Next Next.GotoAim", "wait 1");
                Assert.Contains("pos=(540, 800, 0)", p.Show("Finger2"));
            }
        }

        [Fact]
        public void M3_SettingsPanelOpensAndCloses()
        {
            using (Play p = new Play())
            {
                p.Do("click HowtoPlayButtonMM HowtoPlayButtonMM.settings");
                Assert.True(p.Active("MMGameMenu"));
                Assert.False(p.Active("settingsbutton"));
                p.Do("click ResumeButtonMM ResumeButtonMM.resume");
                Assert.False(p.Active("MMGameMenu"));
                Assert.True(p.Active("playbutton") && p.Active("settingsbutton") && p.Active("mpbutton"));
            }
        }

        [Fact]
        public void M4_SlidersSetTheMixerAreSavedOnLeavingAndRestoredAtTheNextStart()
        {
            using (Play p = new Play())
            {
                // The slider values must show up in the mixer straight away, before anything has
                // been saved.
                p.Do("wait 0.1", "click HowtoPlayButtonMM HowtoPlayButtonMM.settings",
                    "click musicSlider Slider.value -20", "click sfxSlider Slider.value -35.5");
                Assert.Contains("(MainMixer MusicVolume=-20 SFXVolume=-35.5)", p.Show("MixerController"));
                // Walking the whole tutorial through to the scene load is what leaves the menu,
                // and only then must the volume appear in PlayerPrefs.txt.
                p.Do("click MainMenuScript MainMenuScript.singleplaystart", "click Next Next.GotoAim", "click Next_s Next_s.GotoHit",
                    "click Next_h Next_h.GotoMiss", "click Next_m Next_m.GotoDont", "click Gotit Gotit.SinglePlayer", "wait 0.1");
                Assert.Contains("float\tMusicVolume\t-20", p.File("A", "PlayerPrefs.txt"));
                // A restart must restore both the mixer and the music slider from the saved prefs.
                p.Start();
                p.Do("wait 0.1");
                Assert.Contains("(MainMixer MusicVolume=-20 SFXVolume=-35.5)", p.Show("MixerController"));
                Assert.Contains("value=-20", p.Show("musicSlider"));
            }
        }

        [Fact]
        public void M5_UnpaidMultiplayerShowsTheOfferAndHidesTheButtons()
        {
            using (Play p = new Play())
            {
                // Without a purchase, the multiplayer click shows the offer. Waiting 4 s, past the
                // 3 s load delay, shows that the lobby never loads on its own.
                p.Do("wait 0.1", "click MultiMenuScript MultiMenuScript.multiplaystart");
                Assert.True(p.Active("AdPanel"));
                Assert.False(p.Active("playbutton") || p.Active("settingsbutton") || p.Active("mpbutton"));
                Assert.DoesNotContain("A: scene LobbyScene", p.Do("wait 4"));
            }
        }

        [Fact]
        public void M5_PaidMultiplayerLoadsTheLobbyAfterThreeSeconds()
        {
            using (Play p = new Play())
            {
                p.Do("wait 0.1");
                // The purchase is completed before the click, so the offer is skipped and the
                // lobby loads on the normal delay.
                p.CompletePurchase("noads3");
                p.Do("click MultiMenuScript MultiMenuScript.multiplaystart");
                Assert.False(p.Active("AdPanel"));
                LoadsAfterThreeSeconds(p, "LobbyScene");
            }
        }

        [Fact]
        public void M6_WatchingTheAdToTheEndLoadsTheLobby()
        {
            using (Play p = new Play())
            {
                p.Do("wait 0.1", "click MultiMenuScript MultiMenuScript.multiplaystart");
                // Finishing the ad must both report it and load the lobby within 0.1 s.
                List<string> printed = p.Do("click RewardAdManager_Multi RewardAdManager_Multi.ShowAd", "wait 0.1");
                Assert.Contains("A: Ad Finished", printed);
                Assert.Contains("A: scene LobbyScene", printed);
            }
        }

        [Fact]
        public void M7_TheStoreSellsNothingUnpaidAndRestoreIsNotSupported()
        {
            using (Play p = new Play())
            {
                // The store must report a successful initialisation before any purchase is tried.
                Assert.Contains("A: OnInitialized: PASS", p.Do("wait 0.1"));
                // With no product paid for, the purchase starts and then fails. Restore is refused
                // on this platform, so no save file may be written.
                List<string> printed = p.Do("click IAPcheck IAPManager.BuyNonConsumable");
                Assert.Contains(printed, l => l.StartsWith("A: Purchasing product asychronously"));
                Assert.Contains(printed, l => l.StartsWith("A: OnPurchaseFailed: FAIL"));
                Assert.Contains("A: RestorePurchases FAIL. Not supported on this platform. Current = LinuxPlayer", p.Do("click IAPcheck IAPManager.RestorePurchases"));
                Assert.Null(p.File("A", "savefile.solrivik"));
            }
        }

        [Fact]
        public void M7_ACompletedNoAdsPurchaseHidesTheButtonAndWritesTheSaveFileTheNextCheckReads()
        {
            using (Play p = new Play())
            {
                p.Do("wait 0.1");
                p.CompletePurchase("noads3");
                Assert.False(p.Active("Noadsbutton"));
                Assert.Contains("IAP_Purchased=True", p.Show("IAPcheck"));
                // The save file must carry this phone's device id, which is what the fallback
                // check compares at the next start.
                Assert.Contains(p.File("A", "device-id").Trim(), p.File("A", "savefile.solrivik"));
                // The next start's store has no receipt: the script reads the save file at Start.
                p.Start();
                p.Do("wait 0.1");
                Assert.Contains("IAP_Purchased=True", p.Show("IAPcheck"));
            }
        }

        [Theory]
        [InlineData("{\"validpurchase\":\"another-phone\"}")]
        [InlineData("{not json")]
        public void M7_TheSaveFileFallbackAcceptsOnlyThisDevicesPurchase(string saveFile)
        {
            using (Play p = new Play())
            {
                // A save file naming another device and one that is not valid JSON must both leave
                // the purchase flag false.
                p.WriteFile("A", "savefile.solrivik", saveFile);
                p.Start();
                p.Do("wait 0.1");
                Assert.Contains("IAP_Purchased=False", p.Show("IAPcheck"));
            }
        }

        [Fact]
        public void M8_QuitFromTheMenuSavesTheHighScore()
        {
            using (Play p = new Play())
            {
                p.WriteFile("A", "PlayerPrefs.txt", HighScore60);
                p.Start();
                // Deleting the prefs after Start means the file read below can exist only if
                // quitting writes it again, using the score still held in memory.
                System.IO.File.Delete(System.IO.Path.Combine(p.Data, "A", "PlayerPrefs.txt"));
                p.Do("click InMenuQuitButton InMenuQuitButton.InMenuQuitGame");
                Assert.Contains("int\tHigh Score:  \t60", p.File("A", "PlayerPrefs.txt"));
            }
        }
    }
}

/*
 * Tests the single player's side screens by driving the host through Play and reading back what
 * `show` prints. The helpers Game, Shot, Value, Stm, Lit and Targets come from SinglePlayerTests
 * through the static using. Each test starts a fresh game in SinglePlayerScene and feeds shots as
 * the physics would report them. It clicks buttons by object and method name, then asserts on
 * which objects are active, on printed fields and on files the game writes. Ad endings other than
 * a finished ad are reached by calling the ad manager's finish callback by reflection inside the
 * current phone's own assemblies.
 */
using System;
using Xunit;
using static Tests.SinglePlayerTests;

namespace Tests
{
    /// <summary>The single player's side screens (C1–C5) in SinglePlayerScene, and the rules they rest on.</summary>
    public class SideScreenTests
    {
        /// <summary>Whether aiming and the camera are on.</summary>
        static bool InputOn(Play p)
        {
            // Input counts as on unless the printout contains the disabled text, so an object that
            // prints nothing for that component also counts as on.
            bool touch = !p.Show("TouchCircle").Contains("TouchCircle disabled");
            bool camera = !p.Show("CamRot").Contains("CameraControl disabled");
            // Aiming and the camera are expected to switch together, so every InputOn call also
            // fails a screen that turns off only one of them.
            Assert.Equal(touch, camera);
            return touch;
        }

        /// <summary>Round 1 out, then three of round 2 in one shot: score 50.</summary>
        static void To50(Play p)
        {
            // The first shot clears both round 1 targets (20 points, on to round 2). The second
            // knocks out three of round 2's four targets for 30 more: 20 + 30 = 50.
            Shot(p, false, 1, 2);
            Shot(p, false, 1, 2, 3);
        }

        /// <summary>The ad service ending the shown ad so (what a skip or a failure gives).</summary>
        static void AdEnds(Play p, string result)
        {
            // Component resolves both the scene object and the Marbles type in the current phone's
            // load context, so the callback reaches the instance the game itself uses.
            object ads = p.Component("RewardAdManager", "RewardAdManager");
            // The result name, such as "Skipped" or "Failed", is parsed against ShowResult from
            // that phone's UnityEngine copy, so the value has the type the callback's parameter
            // has there.
            object end = Enum.Parse(p.Type("UnityEngine", "UnityEngine.Advertisements.ShowResult"), result);
            ads.GetType().GetMethod("OnUnityAdsDidFinish").Invoke(ads, new[] { "video", end });
        }

        [Fact]
        public void C1_TheAdPromptOpensAt50And150XClosesItAndAWatchedAdGivesTheFourSlotStrikes()
        {
            using (Play p = Game())
            {
                // In a fresh game three plain misses end the game, so the prompt is checked in the
                // game that Restart begins.
                for (int i = 0; i < 3; i++)
                {
                    Shot(p, false);
                }
                p.Do("click Restart RestartGame.Restart", "wait 0.1");
                To50(p);
                Assert.True(p.Active("AdPanel"));
                // While the prompt is up, aiming, the camera and the settings button are all
                // expected off.
                Assert.False(InputOn(p) || p.Active("settingsbutton"));
                p.Do("click X_Button X_Button.x_button", "wait 0.5");
                Assert.False(p.Active("AdPanel"));
                Assert.True(InputOn(p) && p.Active("settingsbutton"));
                // Target 4 is the last one of round 2 (score 60). All six of round 3 bring 120,
                // and three of round 4 bring 150, the second point where the prompt opens.
                Shot(p, false, 4);
                Shot(p, false, Targets(1, 6));
                Shot(p, false, 1, 2, 3);
                Assert.Equal("150", Value(p, "ScoreManager", "score"));
                Assert.True(p.Active("AdPanel"));
                // In the host, ShowAd completes as a watched ad and prints the reward line. The
                // strike display then switches to the four-slot form, so Strike0_Plus replaces
                // Strike0.
                Assert.Contains("A: Player gets reward", p.Do("click RewardAdManager RewardAdManager.ShowAd"));
                Assert.False(p.Active("AdPanel"));
                Assert.True(InputOn(p));
                Assert.True(p.Active("Strike0_Plus") && !p.Active("Strike0"));
            }
        }

        [Fact]
        public void C2_TheQuitPanelOpensAndClosesAndResumeTurnsTouchAndCameraBackOn()
        {
            using (Play p = Game())
            {
                p.Do("click settingsbutton LogoutCog.openQuitPanel");
                Assert.True(p.Active("InGameMenu"));
                p.Do("click CloseQuitPanel CloseQuitPanel.closeQuitPanel");
                Assert.False(p.Active("InGameMenu"));
                // The bag turns input off before the menu opens, so Resume must turn it back on
                // even though the menu itself did not turn it off.
                p.Do("click MarbleBagButton MarbleBagButton.MarbleBagInvButton", "click settingsbutton LogoutCog.openQuitPanel");
                Assert.False(InputOn(p));
                p.Do("click ResumeButton ResumeButton.resume");
                Assert.False(p.Active("InGameMenu") || p.Active("HighScore"));
                Assert.True(InputOn(p) && p.Active("settingsbutton"));
            }
        }

        [Fact]
        public void C3_TheMarbleBagOpensWithTouchAndCameraOffAndClosesWithThemOn()
        {
            using (Play p = Game())
            {
                p.Do("click MarbleBagButton MarbleBagButton.MarbleBagInvButton");
                // A fresh game's bag shows the score slot locked.
                Assert.True(p.Active("MarbleInvPanel") && p.Active("LockedSlotScore1"));
                Assert.False(InputOn(p));
                p.Do("click MarbleBagButtonExit MarbleBagButtonExit.MarbleBagExitButton");
                Assert.False(p.Active("MarbleInvPanel"));
                Assert.True(InputOn(p));
            }
        }

        [Fact]
        public void C4_ASkinSetsTheMaterialAllSixPhysicsValuesAndLightsOnlyItsOwnHighlight()
        {
            using (Play p = Game())
            {
                // Collect5 comes after Collect1, so every check below is of the later skin's
                // values replacing the earlier one's.
                p.Do("click MarbleBagButton MarbleBagButton.MarbleBagInvButton", "click MarbleMat MarbleMat.Collect1", "click MarbleMat MarbleMat.Collect5");
                Assert.Contains("MeshRenderer sharedMaterial=Turbulo ", p.Show("PlayerMarble"));
                Assert.Equal("0.9", Value(p, "PlayerMarble", "mass"));
                Assert.Equal("0.75", Value(p, "PlayerMarble", "drag"));
                Assert.Equal("0.75", Value(p, "PlayerMarble", "angularDrag"));
                Assert.Contains("sharedMaterial=Bouncing (friction 0.45/0.56, bounce 0.84)", p.Show("PlayerMarble"));
                // Highlights 0–99 are all checked, so exactly Highlight4 may be lit: Collect5's
                // highlight is index 4, and Collect1's must have gone dark.
                for (int i = 0; i < 100; i++)
                {
                    Assert.Equal(i == 4, Lit(p, "Highlight" + i));
                }
            }
        }

        [Fact]
        public void C5_TheGameOverButtonStartsAgainAndQuitSavesTheHighScoreAndEndsTheClient()
        {
            using (Play p = Game())
            {
                // The empty shot straight after a scoring shot is not a miss, so the four empty
                // shots give three misses, which end the game with a score of 10.
                Shot(p, false, 1);
                for (int i = 0; i < 4; i++)
                {
                    Shot(p, false);
                }
                // The point (540, 640) lies inside the game-over button that S7 prints at (300,
                // 520, 480, 240). Clicking it reloads the scene, which resets the score to 0.
                Assert.Contains("A: scene SinglePlayerScene", p.Do("gui 540 640", "wait 0.1"));
                Assert.Equal("0", Value(p, "ScoreManager", "score"));
                Shot(p, false, 1, 2);
                for (int i = 0; i < 4; i++)
                {
                    Shot(p, false);
                }
                // 20 points, then three misses, end the second game, and 20 is kept as the high
                // score.
                Assert.Equal("\"High Score:  20\"", Value(p, "HighScore", "text"));
                p.Do("click Quit QuitButton.QuitGame", "wait 0.5");
                // PlayerPrefs.txt stores the key and value separated by a tab. After Quit no
                // ScoreManager is left to show, because the client has ended.
                Assert.Contains("High Score:  \t20", p.File("A", "PlayerPrefs.txt"));
                Assert.Contains("A: no object ScoreManager", p.Do("show ScoreManager"));
            }
        }

        [Theory]
        [InlineData("purchase")]
        [InlineData("reward")]
        public void TheAdPromptIsOnlyForAnUnpaidPlayerWithoutAReward(string has)
        {
            using (Play p = Game())
            {
                if (has == "purchase")
                {
                    // CompletePurchase is a non-public static method of the store, so it is
                    // invoked by reflection.
                    p.CompletePurchase("noads3");
                }
                else
                {
                    // A watched ad before reaching 50 counts as already having the reward.
                    p.Do("click RewardAdManager RewardAdManager.ShowAd");
                }
                To50(p);
                Assert.Equal("50", Value(p, "ScoreManager", "score"));
                Assert.False(p.Active("AdPanel"));
            }
        }

        [Fact]
        public void TheAdPromptWaitsUntilTheMarbleIsOutOfTheRingAndAllowsOneStrike()
        {
            using (Play p = Game())
            {
                Shot(p, false, 1, 2);
                // The marble is still moving when targets 1–3 leave the ring, so the score reaches
                // 50 while the prompt stays shut. Because the marble entered the ring, its stop
                // counts as strike 1, and only then does the prompt open.
                p.Do("velocity PlayerMarble 0 0 5", "wait 0.05", "enter RingBoundary PlayerMarble", "exit RingBoundary TargetMarble_1",
                    "exit RingBoundary TargetMarble_2", "exit RingBoundary TargetMarble_3", "wait 0.1");
                Assert.Equal("50", Value(p, "ScoreManager", "score"));
                Assert.False(p.Active("AdPanel"));
                p.Do("velocity PlayerMarble 0 0 0", "wait 0.1");
                Assert.Equal("1", Stm(p, "Strike"));
                Assert.True(p.Active("AdPanel"));
            }
        }

        [Theory]
        [InlineData("Finished", true)]
        [InlineData("Skipped", false)]
        [InlineData("Failed", false)]
        public void OnlyAnAdWatchedToTheEndGivesTheRewardThatAllowsAThirdStrike(string result, bool rewarded)
        {
            using (Play p = Game())
            {
                To50(p);
                if (result == "Finished")
                {
                    p.Do("click RewardAdManager RewardAdManager.ShowAd");
                }
                else
                {
                    AdEnds(p, result);
                }
                Assert.False(p.Active("AdPanel"));
                Assert.True(InputOn(p));
                // The printed field is compared with bool.ToString, so it must read "True" or
                // "False".
                Assert.Equal(rewarded.ToString(), Value(p, "RewardAdManager", "RewardVideoWatched"));
                // Without the reward, two strikes end the game (as in S5) and the marble is
                // removed. With it, the marble survives a second strike, but the third removes it
                // either way.
                Shot(p, true);
                Shot(p, true);
                Assert.Equal(rewarded, p.Active("PlayerMarble"));
                Shot(p, true);
                Assert.False(p.Active("PlayerMarble"));
            }
        }
    }
}

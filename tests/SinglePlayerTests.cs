/*
 * Tests the single-player game by driving the host through Play. Physics is reported through host
 * commands that set velocities and positions and that raise ring enter, ring exit and collision
 * events. Results are read back from `show` output, the save file savefile.utimago2 and
 * PlayerPrefs.txt in phone A's data folder. The internal helpers build games and saves, read
 * printed fields and play a whole shot, and SideScreenTests shares them. Most tests chain Shot
 * calls so that counts of misses, strikes, score and bag points follow from the rules the earlier
 * tests pin down.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The single-player game (S1–S8) in SinglePlayerScene, with the physics' part said by the host, and the rules they rest on.</summary>
    public class SinglePlayerTests
    {
        /// <summary>A game started in the scene, on a save file when one is given.</summary>
        internal static Play Game(string save = null)
        {
            // The game first starts with no save. When a save is given, it is written into phone
            // A's folder and the host starts again, so the new game reads the file at start.
            Play p = new Play("SinglePlayerScene");
            if (save != null)
            {
                p.WriteFile("A", "savefile.utimago2", save);
                p.Start("SinglePlayerScene");
            }
            // A short wait runs the scene's first frames before any test reads its state.
            p.Do("wait 0.1");
            return p;
        }

        internal static string Save(int ach = 0, int five = 0, int score = 0, int collection = 0, float bag = 0, float fill = 0)
        {
            // Doubled braces are literal braces in string.Format, and the invariant culture keeps
            // the decimal point: Save(bag: 7, fill: 0.28f) ends in
            // "st_marblebagindication":7,"st_fillamount":0.28}. With no arguments every field is
            // 0, and the last test compares a written save with this exact text.
            return string.Format(CultureInfo.InvariantCulture, "{{\"st_achcounter\":{0},\"st_fiveoutcounter\":{1},\"st_scorecounter\":{2},\"st_marblecollection\":{3},\"st_marblebagindication\":{4},\"st_fillamount\":{5}}}",
                ach, five, score, collection, bag, fill);
        }

        /// <summary>A value as `show OBJECT` prints it: the first `field=` of the object's lines.</summary>
        internal static string Value(Play p, string obj, string field)
        {
            // The lazy capture stops at the next " word=", a line end or the end of the text, so
            // spaces inside a quoted value stay. For example, " score=50 text=\"Score: 50\"" gives
            // "50" for score. Only the first match across all lines counts.
            Match m = Regex.Match(p.Show(obj), " " + field + "=(.*?)(?= \\w+=|\\n|$)");
            Assert.True(m.Success, obj + " shows no " + field);
            return m.Groups[1].Value;
        }

        internal static string Stm(Play p, string field)
        {
            return Value(p, "SingleTurnManager", field);
        }

        internal static bool Lit(Play p, string obj)
        {
            // An object counts as lit unless its Image prints as disabled.
            return !p.Show(obj).Contains("Image disabled");
        }

        /// <summary>A shot as the physics tells it: the marble runs, the named targets leave the ring, the marble stops (in the ring or not).</summary>
        internal static void Shot(Play p, bool inside, params int[] knockedOut)
        {
            // Speed 5 starts the shot, because a shot starts above 0.5. The enter event marks the
            // marble inside the ring, and each exit knocks one target out. Speed 0 ends the shot,
            // because a shot ends under 0.1.
            p.Do("velocity PlayerMarble 0 0 5", "wait 0.05");
            if (inside)
            {
                p.Do("enter RingBoundary PlayerMarble");
            }
            foreach (int t in knockedOut)
            {
                p.Do("exit RingBoundary TargetMarble_" + t);
            }
            p.Do("wait 0.05", "velocity PlayerMarble 0 0 0", "wait 0.1");
        }

        internal static int[] Targets(int from, int to)
        {
            // Targets(1, 4) gives 1, 2, 3, 4, and Targets(1, 0) gives none. Enumerable.Range
            // throws when to is below from - 1.
            return Enumerable.Range(from, to - from + 1).ToArray();
        }

        [Fact]
        public void S1_AGameReadsTheSaveFileAndStartsRound1WithTwoTargetsChancesAndTheCameraOnTheMarble()
        {
            using (Play p = Game(Save(ach: 3, five: 1, collection: 6, bag: 7, fill: 0.28f)))
            {
                // The save's collection 6 and fill 0.28 appear directly in the bag counter and the
                // fill bar. The ach 3 count lights SlotAch3 but not SlotAch4, and five 1 lights
                // Slot5x1.
                Assert.Equal("\"6\"", Value(p, "m_coll", "text"));
                Assert.Equal("0.28", Value(p, "filling", "fillAmount"));
                Assert.True(Lit(p, "SlotAch3") && !Lit(p, "LockedSlotAch3") && !Lit(p, "SlotAch4") && Lit(p, "Slot5x1"));
                Assert.Equal("1", Stm(p, "Round"));
                // Round 1 places its two targets exactly on spawn points 1 and 2.
                Assert.Equal(Value(p, "TMSpawnPoint1", "pos"), Value(p, "TargetMarble_1", "pos"));
                Assert.Equal(Value(p, "TMSpawnPoint2", "pos"), Value(p, "TargetMarble_2", "pos"));
                Assert.False(p.Active("TargetMarble_3"));
                Assert.True(p.Active("ChancesLeft0") && p.Active("Strike0"));
                Assert.False(p.Active("ChancesLeft1") || p.Active("Strike0_Plus") || p.Active("Restart") || p.Active("HighScore"));
                Assert.Equal("(540, 960)", Value(p, "PlayerMarble", "screen"));
            }
        }

        [Fact]
        public void S2_ATouchOnTheCircleStopsTimeForTheAimAndTheReleaseFiresAgainstTheDrag()
        {
            using (Play p = Game())
            {
                Assert.False(p.Errors);
                // The touch starts on the circle and moves 150 pixels before release. Aiming is
                // expected to be under way at this point.
                p.Do("touch 540 960 began", "wait 0.05", "touch 540 810 moved", "wait 0.05");
                Assert.Equal("True", Value(p, "PlayerMarble", "mouseDragging"));
                List<string> drag = p.Do("show");
                // The box prints the shot strength, 20, which becomes the marble's speed on
                // release.
                Assert.Contains(drag, l => l.Contains("GUI Box") && l.EndsWith("\" 20\""));
                Assert.Contains(drag, l => l.Contains("GUI DrawTexture") && l.EndsWith("AimMarker"));
                string glow = Value(p, "Circle", "material");
                p.Do("wait 0.5");
                // The circle's material is checked to stay the same through half a second of
                // aiming.
                Assert.Equal(glow, Value(p, "Circle", "material"));
                p.Do("touch 540 810 ended", "wait 0.05");
                Assert.Equal("(0, 0, 20)", Value(p, "PlayerMarble", "velocity"));
                Assert.False(p.Active("Circle"));
                Assert.NotEqual(glow, Value(p, "Circle", "material"));
            }
        }

        [Fact]
        public void AHitOnAnythingButTheGroundSoundsAndShowsTheEffect()
        {
            using (Play p = Game())
            {
                // A hit on "plane" neither sounds nor spawns the effect, while a hit on a target
                // does both.
                p.Do("collide PlayerMarble plane");
                Assert.DoesNotContain("isPlaying=True", p.Show("PlayerMarble"));
                Assert.False(p.Active("HitVFX(Clone)"));
                p.Do("collide PlayerMarble TargetMarble_1");
                Assert.Contains("isPlaying=True", p.Show("PlayerMarble"));
                Assert.True(p.Active("HitVFX(Clone)"));
            }
        }

        [Fact]
        public void S3_ATargetOutOfTheRingScoresTenOnceItHasSlowedToOne()
        {
            using (Play p = Game())
            {
                // A target that has left the ring still moving at 1.01 is neither removed nor
                // scored, and meanwhile the ring shows green. At speed 1 it scores, so the limit
                // is "no more than 1".
                p.Do("velocity PlayerMarble 0 0 5", "velocity TargetMarble_1 0 0 1.01", "exit RingBoundary TargetMarble_1", "wait 0.1");
                Assert.True(p.Active("TargetMarble_1"));
                Assert.Equal("0", Value(p, "ScoreManager", "score"));
                Assert.Contains("rgba(0, 1, 0, 1)", Value(p, "RingBoundary", "material"));
                p.Do("velocity TargetMarble_1 0 0 1", "wait 0.5");
                Assert.False(p.Active("TargetMarble_1"));
                Assert.Equal("\"Score: 10\"", Value(p, "ScoreManager", "text"));
                Assert.True(p.Active("PointsAddParent(Clone)") && p.Active("ParticleEff(Clone)"));
                // The points popup is gone after 5 seconds, while the knock-out count stays.
                p.Do("wait 5");
                Assert.False(p.Active("PointsAddParent(Clone)"));
                Assert.Equal("1", Stm(p, "TargetMarbleKnockedOut"));
            }
        }

        [Fact]
        public void S4_RoundsOneToTenSetOutTwoNTargetsThenRoundOneComesAgainAndElevenHundredShowsThePark()
        {
            using (Play p = Game())
            {
                // Round n sets out 2n targets and Shot clears them all. Ten points each over
                // rounds 1–10 gives 10 × (2 + 4 + … + 20) = 10 × 110 = 1100.
                for (int round = 1; round <= 10; round++)
                {
                    Assert.Equal(round.ToString(), Stm(p, "Round"));
                    Assert.All(Targets(1, 2 * round), t => Assert.True(p.Active("TargetMarble_" + t)));
                    // Round 10's check is skipped, as only 20 targets are named.
                    Assert.True(round == 10 || !p.Active("TargetMarble_" + (2 * round + 1)));
                    Assert.False(p.Active("ParkScene"));
                    Shot(p, false, Targets(1, 2 * round));
                }
                Assert.Equal("1", Stm(p, "Round"));
                Assert.True(p.Active("TargetMarble_2") && !p.Active("TargetMarble_3"));
                Assert.Equal("1100", Value(p, "ScoreManager", "score"));
                Assert.True(p.Active("ParkScene") && !p.Active("plane"));
            }
        }

        [Theory]
        [InlineData(false, 3)]
        [InlineData(true, 2)]
        public void S5_ThreeMissesOrTwoStrikesEndTheGameAndAStrikeRespawnsTheMarble(bool inRing, int shots)
        {
            using (Play p = Game())
            {
                string spawn = Value(p, "SpawnPoint", "pos");
                for (int i = 1; i <= shots; i++)
                {
                    Assert.DoesNotContain("GAME OVER", Value(p, "m_MessageText", "text"));
                    // The marble is placed before each shot and Shot never moves it, so it stops
                    // either inside or outside the ring.
                    string stop = inRing ? "(-1.95, 0.5, 1)" : "(-1.95, 0.5, -1.5)";
                    p.Do("position PlayerMarble " + stop.Trim('(', ')').Replace(",", ""));
                    Shot(p, inRing);
                    // Shot i lights the i-th miss or strike indicator. The game-ending shot is
                    // left out of this check.
                    Assert.True(p.Active((inRing ? "Strike" : "ChancesLeft") + i) || i == shots);
                    // A strike puts the marble back on SpawnPoint, unless that strike ends the
                    // game. A miss leaves the marble where it stopped.
                    Assert.Equal(inRing && i < shots ? spawn : stop, Value(p, "PlayerMarble", "pos"));
                }
                Assert.Equal("\"GAME OVER!!!!!\"", Value(p, "m_MessageText", "text"));
                // The strike that ends the game is not counted as a miss as well.
                Assert.Equal(inRing ? "0" : "3", Stm(p, "Miss"));
                // A game ended by strikes removes the marble, while one ended by misses keeps it.
                Assert.Equal(!inRing, p.Active("PlayerMarble"));
                Assert.Contains("CameraControl disabled", p.Show("CamRot"));
            }
        }

        [Fact]
        public void S6_MultiKnockOutsGiveBannersAndBagPointsAndAFiveOutAwardsAMarbleTheBagShowsUnlocked()
        {
            using (Play p = Game())
            {
                // A shot that knocks out n targets gives n - 1 bag points. The bag holds 25, so 1
                // point fills 1/25 = 0.04.
                Shot(p, false, 1, 2);
                Assert.True(p.Active("Double(Clone)"));
                Assert.Equal("1", Stm(p, "MarbleBagIndicator"));
                Assert.Equal("0.04", Value(p, "filling", "fillAmount"));
                // Four out adds 3 and five out adds 4: 1 + 3 + 4 = 8. The five-out also awards a
                // marble and plays the bag animation.
                Shot(p, false, Targets(1, 4));
                Shot(p, false, Targets(1, 5));
                Assert.True(p.Active("Five(Clone)") && p.Active("Ach1(Clone)"));
                Assert.Equal("Seren_m", Value(p, "Ach1(Clone)", "texture"));
                Assert.Equal("\"MarbleBagAnim\"", Value(p, "MarbleBagButton", "state"));
                Assert.Equal("8", Stm(p, "MarbleBagIndicator"));
                // After 2.5 seconds the award has reached the collection and the bag slot.
                p.Do("wait 2.5");
                Assert.Equal("\"1\"", Value(p, "m_coll", "text"));
                Assert.True(p.Active("Touchbag(Clone)"));
                Assert.True(Lit(p, "Slot5x1") && !Lit(p, "LockedSlot5x1") && !Lit(p, "Slot5x2"));
            }
        }

        [Fact]
        public void S7_GameOverShowsItsMessageAndButtonsWritesTheSaveFileTheNextGameReadsAndKeepsTheHighScore()
        {
            using (Play p = Game())
            {
                // 20 points, then an empty shot that is not a miss because it follows a scoring
                // shot, then three misses that end the game.
                Shot(p, false, 1, 2);
                for (int i = 0; i < 4; i++)
                {
                    Shot(p, false);
                }
                Assert.Equal("\"GAME OVER!!!!!\"", Value(p, "m_MessageText", "text"));
                Assert.True(p.Active("Quit") && p.Active("Restart") && !p.Active("settingsbutton"));
                Assert.Equal("\"High Score:  20\"", Value(p, "HighScore", "text"));
                Assert.Contains(p.Do("show"), l => l == "A: GUI Button (300, 520, 480, 240) texture GameOverButton");
                // The double's one bag point is written to the save, and Restart reads it back.
                Assert.Contains("\"st_marblebagindication\":1", p.File("A", "savefile.utimago2"));
                p.Do("click Restart RestartGame.Restart", "wait 0.1");
                Assert.Equal("1", Stm(p, "MarbleBagIndicator"));
                Assert.Equal("0.04", Value(p, "filling", "fillAmount"));
                Assert.Equal("0", Value(p, "ScoreManager", "score"));
                Assert.Contains("High Score:  \t20", p.File("A", "PlayerPrefs.txt"));
            }
        }

        [Fact]
        public void S8_TheCameraFollowsAndFitsTheMarbleASwipeTurnsItAndThePointerShowsAnOffScreenRing()
        {
            using (Play p = Game())
            {
                Assert.Equal("18.39", Value(p, "Camera", "orthographicSize"));
                Assert.False(p.Active("Pointer"));
                // Moving the marble away from the ring brings up the pointer. The camera keeps the
                // marble at the same screen point.
                p.Do("position PlayerMarble 11.05 0.5 -2.98", "wait 2");
                Assert.True(p.Active("Pointer"));
                p.Do("position PlayerMarble 60 0.5 -2.98", "wait 2");
                Assert.Equal("(540, 960)", Value(p, "PlayerMarble", "screen"));
                Assert.True(p.Active("Pointer"));
                string ring = Value(p, "RingBoundary", "screen");
                // The swipe starts away from the circle, so it turns the camera and does not shoot
                // the marble.
                p.Do("touch 900 960 began", "wait 0.05", "touch 900 1300 moved", "wait 0.05", "touch 900 1300 ended", "wait 0.05");
                Assert.Equal("43.36", Value(p, "CamRot", "endangle"));
                Assert.NotEqual(ring, Value(p, "RingBoundary", "screen"));
                Assert.Equal("(0, 0, 0)", Value(p, "PlayerMarble", "velocity"));
            }
        }

        [Fact]
        public void AShotStartsAboveHalfAUnitOfSpeedAndEndsOnceUnderATenth()
        {
            using (Play p = Game())
            {
                // A speed of 0.5 does not start a shot, while 0.51 does. Then 0.1 does not end it,
                // while 0.099 does.
                p.Do("velocity PlayerMarble 0 0 0.5", "wait 0.1");
                Assert.Equal("False", Stm(p, "MarbleShot"));
                p.Do("velocity PlayerMarble 0 0 0.51", "wait 0.1");
                Assert.Equal("True", Stm(p, "MarbleShot"));
                p.Do("velocity PlayerMarble 0 0 0.1", "wait 0.1");
                Assert.Equal("0", Stm(p, "Miss"));
                p.Do("velocity PlayerMarble 0 0 0.099", "wait 0.1");
                // Stopping outside the ring with nothing knocked out counts as a miss and prints
                // SHOOT!, which clears after 2 seconds.
                Assert.Equal("1", Stm(p, "Miss"));
                Assert.Equal("False", Stm(p, "MarbleShot"));
                Assert.Equal("\"SHOOT!\"", Value(p, "m_MessageText", "text"));
                p.Do("wait 2");
                Assert.Equal("\"\"", Value(p, "m_MessageText", "text"));
            }
        }

        [Fact]
        public void AMissIsAStopOutsideTheRingWithNothingOutExceptRightAfterAScoringShot()
        {
            using (Play p = Game())
            {
                // After a scoring shot the next empty stop is not a miss, but the one after is. A
                // strike leaves the miss count alone. Clearing round 1 starts round 2 with misses
                // back at 0.
                Shot(p, false, 1);
                Shot(p, false);
                Assert.Equal("0", Stm(p, "Miss"));
                Shot(p, false);
                Assert.Equal("1", Stm(p, "Miss"));
                Shot(p, true);
                Assert.Equal("1", Stm(p, "Miss"));
                Assert.Equal("1", Stm(p, "Strike"));
                Shot(p, false, 2);
                Assert.Equal("2", Stm(p, "Round"));
                Assert.Equal("0", Stm(p, "Miss"));
            }
        }

        [Fact]
        public void WithAPurchaseTheThirdStrikeEndsTheGameOnTheFourSlotDisplay()
        {
            using (Play p = Game())
            {
                // The purchase switches to the four-slot strike display, where the third strike
                // ends the game. Only the first shot scores (10).
                p.CompletePurchase("noads3");
                for (int strike = 1; strike <= 3; strike++)
                {
                    Assert.True(p.Active("PlayerMarble"));
                    Shot(p, true, strike == 1 ? new[] { 1 } : new int[0]);
                    Assert.True(p.Active("Strike" + strike + "_Plus") && !p.Active("Strike" + strike));
                }
                Assert.False(p.Active("PlayerMarble"));
                Assert.Equal("10", Value(p, "ScoreManager", "score"));
                Assert.Equal("\"GAME OVER!!!!!\"", Value(p, "m_MessageText", "text"));
            }
        }

        [Theory]
        [InlineData(2, "23", 0)]
        [InlineData(3, "24", 0)]
        [InlineData(4, "0", 1)]
        [InlineData(5, "1", 2)]
        public void BagPointsAreOneLessThanTheKnockOutsAndAFullBagAwardsAMarbleCarryingTheRest(int outInOneShot, string bagAfter, int collected)
        {
            // Starting from bag 18, the double adds 1 and the four-out adds 3 (22). Two out gives
            // 23 and three out gives 24. Four out reaches 25, which awards a marble and leaves 0.
            // Five out reaches 26, leaving 1, and its five-out award makes 2 collected.
            using (Play p = Game(Save(bag: 18)))
            {
                Shot(p, false, 1, 2);
                Shot(p, false, Targets(1, 4));
                Assert.Equal("22", Stm(p, "MarbleBagIndicator"));
                Shot(p, false, Targets(1, outInOneShot));
                Assert.Equal(bagAfter, Stm(p, "MarbleBagIndicator"));
                Assert.Equal(outInOneShot >= 4 ? "1" : "0", Stm(p, "AchCounter"));
                Assert.Equal(outInOneShot >= 4, p.Show("Ach1(Clone)").Contains("texture=Ambro_m"));
                p.Do("wait 2.5");
                Assert.Equal(collected.ToString(), Stm(p, "MarbleCollection"));
                Assert.Equal(outInOneShot >= 4, Lit(p, "SlotAch1"));
            }
        }

        [Fact]
        public void ScoreMilestonesAndFiveOutsAwardOnceAndFiveOutsStopAfterTheFourth()
        {
            // The save's five-out count 3 lets the first five-out award the fourth marble,
            // Galaxy_m.
            using (Play p = Game(Save(five: 3)))
            {
                Shot(p, false, 1, 2);
                Shot(p, false, Targets(1, 4));
                Shot(p, false, Targets(1, 5));
                Assert.Equal("4", Stm(p, "FiveoutCounter"));
                Assert.Equal("Galaxy_m", Value(p, "Ach1(Clone)", "texture"));
                p.Do("wait 2");
                // Target 6 finishes round 3 (120), and all eight of round 4 bring 200, the score
                // milestone that awards Iceezy_m.
                Shot(p, false, 6);
                Shot(p, false, Targets(1, 8));
                Assert.Equal("200", Value(p, "ScoreManager", "score"));
                Assert.Equal("Iceezy_m", Value(p, "Ach1(Clone)", "texture"));
                p.Do("wait 3");
                Assert.Equal("1", Stm(p, "ScoreCounter"));
                Assert.Equal("2", Stm(p, "MarbleCollection"));
                Assert.True(Lit(p, "SlotScore1") && Lit(p, "Slot5x4"));
                // With four five-outs already counted, another five-out shows no banner and leaves
                // the counter at 4.
                Shot(p, false, Targets(1, 5));
                Assert.False(p.Active("Five(Clone)"));
                Assert.Equal("4", Stm(p, "FiveoutCounter"));
                Assert.Equal("8", Stm(p, "MarbleBagIndicator"));
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData("{ not json")]
        public void AMissingOrBadSaveFileStartsAFreshGameAndGameOverWritesAGoodOne(string save)
        {
            // A missing file and text that is not JSON both start round 1 with an empty collection
            // and bag.
            using (Play p = Game(save))
            {
                Assert.Equal("1", Stm(p, "Round"));
                Assert.Equal("\"\"", Value(p, "m_coll", "text"));
                Assert.Equal("0", Stm(p, "MarbleBagIndicator"));
                Assert.True(p.Active("TargetMarble_2") && !p.Active("TargetMarble_3"));
                // Three misses end the game, and the save it writes must equal Save() with every
                // field 0.
                Shot(p, false);
                Shot(p, false);
                Shot(p, false);
                Assert.Equal(Save(), p.File("A", "savefile.utimago2"));
            }
        }
    }
}

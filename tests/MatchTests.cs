/*
 * Plays two-phone matches end to end. ToMatch takes phones A and B from the menu into a started
 * room. The helpers switch the active phone with a `client` command before each `show`, then pull
 * text, fields and positions out of the printed lines with regular expressions. Shoot builds on
 * Fire and Mine to take a turn, stopping the marble and raising ring exits and entries by hand;
 * ToA and ClearRound build on Shoot to steer whose turn it is and to end rounds. Record reads win
 * and loss counts straight from a phone's record file, and every helper that reads `show` output
 * leaves that phone as the active client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The two-player match (P1–P6): phones A (the room's master, Player 1) and B reach it through the lobby.</summary>
    public class MatchTests
    {
        /// <summary>Both phones from the main menu into a public room that A starts; gives the starter's phone once its countdown runs.</summary>
        static string ToMatch(Play p)
        {
            // Each phone watches the multiplayer ad to the end, which loads the lobby, and then
            // gets 2 s there.
            foreach (string phone in new[] { "A", "B" })
            {
                p.Do("client " + phone, "click MultiMenuScript MultiMenuScript.multiplaystart", "click RewardAdManager_Multi RewardAdManager_Multi.ShowAd", "wait 2");
            }
            // A creates a public room and B joins it from the listing, with 0.5 s allowed for each
            // step. After A starts the match, 5.5 s lets the toss message reach both phones.
            p.Do("client A", "click RoomButton RoomButton.creatematchbutton", "click RoomButton RoomButton.createpublic",
                "click PhotonLobbyCustom PhotonLobbyCustom.CreateRoom", "wait 0.5",
                "client B", "click RoomButton RoomButton.joinmatchbutton", "click RoomButton RoomButton.joinpublic", "wait 0.5",
                "click roomListingPrefab(Clone) RoomButton.JoinRoomOnClick", "wait 0.5",
                "client A", "click PhotonRoomCustomMatch PhotonRoomCustomMatch.StartGame", "wait 5.5");
            // Both phones must show the same starter message. The extra 0.6 s comes after the
            // read, and the message "Player 1 STARTS" maps to A while any other text maps to B.
            string starts = Text(p, "A", "m_MessageText");
            Assert.Equal(starts, Text(p, "B", "m_MessageText"));
            p.Do("wait 0.6");
            return starts == "Player 1 STARTS" ? "A" : "B";
        }

        static string Other(string phone)
        {
            return phone == "A" ? "B" : "A";
        }

        static string Show(Play p, string phone, string name)
        {
            p.Do("client " + phone);
            return p.Show(name);
        }

        static string Text(Play p, string phone, string name)
        {
            // Takes the lazily matched text between text=" and " fontSize in the first Text entry.
            // When nothing matches, the result is an empty string.
            return Regex.Match(Show(p, phone, name), "Text text=\"(.*?)\" fontSize").Groups[1].Value;
        }

        /// <summary>A public field or property as `show` prints it (the first object of that name).</summary>
        static string Field(Play p, string phone, string name, string field)
        {
            // The leading space keeps a field from matching the tail of a longer name, and the
            // value ends at the next space or newline. For example, " Marble1Bank=10 " gives "10".
            return Regex.Match(Show(p, phone, name), " " + field + "=([^ \n]+)").Groups[1].Value;
        }

        static string Turn(Play p)
        {
            // Always reads through phone A. A printed value of "0" maps to A, and anything else,
            // including no match, maps to B.
            return Field(p, "A", "MultiplayerManager", "i") == "0" ? "A" : "B";
        }

        static bool Circle(Play p, string phone)
        {
            // True only when the printed output for Circle starts by reporting it active on that
            // phone.
            return Show(p, phone, "Circle").StartsWith(phone + ": Circle active");
        }

        /// <summary>What `show` prints of the phone's own marble (the first made there).</summary>
        static string Mine(Play p, string phone)
        {
            // Cuts the output at the second header for this phone, searching from index 1 so that
            // the header at index 0 is skipped. This needs at least two marbles to be listed,
            // which P1 shows is the case in a match.
            string all = Show(p, phone, "PlayerMarble(Clone)");
            return all.Substring(0, all.IndexOf(phone + ": PlayerMarble(Clone)", 1));
        }

        /// <summary>A touch on the phone's marble dragged 150 px down and let go: the marble flies off.</summary>
        static void Fire(Play p, string phone)
        {
            // x is passed back exactly as printed, while y is parsed with the invariant culture so
            // the decimal point reads the same on any machine. The drag ends 150 px lower in y, so
            // a marble at screen y 400 is released at 250.
            Match m = Regex.Match(Mine(p, phone), "screen=\\(([-\\d.]+), ([-\\d.]+)\\)");
            string x = m.Groups[1].Value;
            float y = float.Parse(m.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture);
            p.Do($"touch {x} {y} began", "wait 0.05", $"touch {x} {y - 150} moved", "wait 0.05", $"touch {x} {y - 150} ended", "wait 0.1");
            // A marble still at zero velocity after the release means the drag did not fire it.
            Assert.DoesNotContain("velocity=(0, 0, 0)", Mine(p, phone));
        }

        /// <summary>The phone's player shoots; 2.1 s in flight (past a countdown check), the targets given leave the ring, and the marble stops inside or outside it.</summary>
        static void Shoot(Play p, string phone, bool inside, params int[] outs)
        {
            Fire(p, phone);
            // Together with Fire's final 0.1 s this gives 2.1 s in flight, after which the ring
            // events are raised by hand instead of by physics.
            p.Do("wait 2");
            foreach (int t in outs)
            {
                p.Do("exit RingBoundary TargetMarble_" + t);
            }
            if (inside)
            {
                p.Do("enter RingBoundary PlayerMarble(Clone)");
            }
            // Zeroing the velocity stops the marble so that the shot can resolve, and 0.1 s lets
            // that happen.
            p.Do("velocity PlayerMarble(Clone) 0 0 0", "wait 0.1");
        }

        static string Pos(Play p, string phone, string name)
        {
            // Returns the parenthesised position exactly as printed, so tests compare it as a
            // string.
            return Regex.Match(Show(p, phone, name), "pos=(\\(.*?\\))").Groups[1].Value;
        }

        /// <summary>Gives Player 1 (A) the turn: Player 2 misses if it is theirs.</summary>
        static void ToA(Play p)
        {
            // A miss by B hands the turn to A, as P2 shows.
            if (Turn(p) == "B")
            {
                Shoot(p, "B", false);
            }
            Assert.Equal("A", Turn(p));
        }

        /// <summary>A shot from A that knocks every target of the round out ends the round; the next starts 4 s later.</summary>
        static void ClearRound(Play p, int targets)
        {
            // A's shot knocks out targets 1 up to the count given, and 4.2 s covers the 4 s before
            // the next round.
            ToA(p);
            Shoot(p, "A", false, Enumerable.Range(1, targets).ToArray());
            p.Do("wait 4.2");
        }

        /// <summary>The wins and losses in a phone's record file (its last two numbers).</summary>
        static int[] Record(Play p, string phone)
        {
            // Wins are the four bytes starting nine from the end and losses are the four after
            // them, leaving the final byte unread. In a 20-byte file, wins sit in bytes 11 to 14
            // and losses in 15 to 18.
            byte[] b = File.ReadAllBytes(Path.Combine(p.Data, phone, "savefile.solrivik3"));
            return new[] { BitConverter.ToInt32(b, b.Length - 9), BitConverter.ToInt32(b, b.Length - 5) };
        }

        [Fact]
        public void P1_MatchStartsWithEachMarbleTheTossAndTheRecords()
        {
            using (Play p = new Play())
            {
                string starter = ToMatch(p);
                foreach (string phone in new[] { "A", "B" })
                {
                    // Each phone must list exactly two marbles tagged Player. Its own marble
                    // carries view id 1001 on A and 2001 on B, and only the starter shows the
                    // circle.
                    Assert.Equal(2, Regex.Matches(Show(p, phone, "PlayerMarble(Clone)"), "tag=Player ").Count);
                    Assert.Contains("PhotonView ViewID=" + (phone == "A" ? 1001 : 2001) + " IsMine=True", Mine(p, phone));
                    Assert.Equal(phone == starter, Circle(p, phone));
                    Assert.Equal("5", Text(p, phone, "m_MessageText"));
                }
                // Another 2.5 s lets the record texts fill in; with no earlier matches, every win
                // and loss reads 0.
                p.Do("wait 2.5");
                foreach (string text in new[] { "wintext", "wintext2" })
                {
                    Assert.Equal("W - 0", Text(p, "A", text));
                    Assert.Equal("W - 0", Text(p, "B", text));
                }
                Assert.Equal("L - 0", Text(p, "B", "losestext2"));
                Assert.False(p.Errors);
            }
        }

        [Fact]
        public void P2_TurnsPassOnTheCountdownAndAMissAndKnockOutsBankAndKeepIt()
        {
            using (Play p = new Play())
            {
                string first = ToMatch(p), second = Other(first);
                // Waiting 11.5 s past ToMatch with no shot lets the countdown run out. The turn
                // goes to the second player, and the first player's countdown reads 5 again.
                p.Do("wait 11.5");
                Assert.Equal(second, Turn(p));
                Assert.True(Circle(p, second));
                Assert.False(Circle(p, first));
                Assert.Equal("5", Text(p, first, "m_MessageText"));

                // Each player in turn knocks two out (banked, the turn kept), then misses (the turn passes).
                foreach (string shooter in new[] { second, first })
                {
                    // The second player knocks out targets 1 and 2 and the first player knocks out
                    // 3 and 4, so no target leaves twice. Two knock-outs bring the shooter's score
                    // to 9 on both phones.
                    int from = shooter == second ? 1 : 3;
                    string score = shooter == "A" ? "ScoreManager_multi_P1" : "ScoreManager_multi_P2";
                    Shoot(p, shooter, false, from, from + 1);
                    Assert.Equal("9", Text(p, "A", score));
                    Assert.Equal("9", Text(p, "B", score));
                    Assert.Equal(shooter, Turn(p));
                    Assert.True(Circle(p, shooter));
                    Shoot(p, shooter, false);
                    Assert.Equal(Other(shooter), Turn(p));
                    Assert.True(Circle(p, Other(shooter)));
                }
                Assert.False(p.Errors);

                // The ring marks inside only the marble that rolled in, and a target leaving it clears no marble's mark.
                p.Do("client A", "enter RingBoundary PlayerMarble(Clone)", "exit RingBoundary TargetMarble_5");
                Assert.Equal("True", Field(p, "A", "RingBoundary", "Player1Inside"));
                Assert.Equal("False", Field(p, "A", "RingBoundary", "Player2Inside"));
            }
        }

        [Fact]
        public void Ring_ATargetLeavingBeforeAnyMarbleIsInCountsAsOut()
        {
            using (Play p = new Play("MultiplayerScene"))
            {
                // Starts the match scene directly, so no marble is inside the ring yet.
                p.Do("exit RingBoundary TargetMarble_1");
                Assert.Equal("True", Field(p, "A", "RingBoundary", "TargetMarbleKnockedOut1"));
            }
        }

        [Fact]
        public void P3_RoundsFollowTheBanksAndAnEmptyBankEndsIt()
        {
            using (Play p = new Play())
            {
                ToMatch(p);
                ClearRound(p, 6);
                // One cleared round of six leaves banks of 10 and 4, read from B's copy of the
                // manager.
                Assert.Equal("10", Field(p, "B", "MultiplayerManager", "Marble1Bank"));
                Assert.Equal("4", Field(p, "B", "MultiplayerManager", "Marble2Bank"));
                ClearRound(p, 6);
                ClearRound(p, 6);
                // Player 2's bank of 1 makes a round of one marble each; it leaves that bank empty.
                Assert.Equal("1", Field(p, "B", "MultiplayerManager", "MarblePerPlayerinRing"));
                Assert.Equal("0", Field(p, "B", "MultiplayerManager", "Marble2Bank"));
                Assert.Equal("(-1, 0.5, 0)", Pos(p, "A", "TargetMarble_1"));
                ToA(p);
                // Knocking out the two targets of a one-each round ends the match with Player 2's
                // bank at 0. Two seconds later both phones show Player 1's win, and the records
                // hold one win for A and one loss for B.
                Shoot(p, "A", false, 1, 2);
                p.Do("wait 2");
                Assert.Equal("P1 WIN", Text(p, "A", "m_MessageText"));
                Assert.Equal("P1 WIN", Text(p, "B", "m_MessageText"));
                Assert.Equal(new[] { 1, 0 }, Record(p, "A"));
                Assert.Equal(new[] { 0, 1 }, Record(p, "B"));
                Assert.False(p.Errors);
                // Leaving through A's menu button sends A to the main menu and B to OfflineS.
                List<string> lines = p.Do("client A", "click MainMenuButton MainMenu.GotoMainMenu", "wait 0.5");
                Assert.Contains("A: scene MainMenu", lines);
                Assert.Contains("B: scene OfflineS", lines);

                // The next match reads the records back: each phone shows the other's.
                p.Start();
                ToMatch(p);
                p.Do("wait 2.5");
                Assert.Equal("L - 1", Text(p, "A", "losestext"));
                Assert.Equal("W - 1", Text(p, "B", "wintext2"));
            }
        }

        [Fact]
        public void P4_SkinRestylesThisMarbleHereAndItsCopyThere()
        {
            using (Play p = new Play())
            {
                ToMatch(p);
                // A's skin pick must restyle only A's own marble on A, which is checked by cutting
                // its block off the full listing. On B the skin appears on A's copy and not on B's
                // own marble.
                p.Do("client A", "click MarbleMat_multi MarbleMat_multi.Collect23", "wait 0.1");
                string mine = Mine(p, "A");
                Assert.Contains("sharedMaterial=Lemondrop", mine);
                Assert.DoesNotContain("Lemondrop", Show(p, "A", "PlayerMarble(Clone)").Substring(mine.Length));
                Assert.DoesNotContain("Lemondrop", Mine(p, "B"));
                Assert.Contains("sharedMaterial=Lemondrop", Show(p, "B", "PlayerMarble(Clone)"));
                Assert.Contains("Image fillAmount", Show(p, "A", "Highlight23"));
                // After B picks skin 12, A's own marble must show these physics values.
                p.Do("client B", "click MarbleMat_multi MarbleMat_multi.Collect12", "wait 0.1");
                Assert.Contains("friction 0.5/0.5, bounce 0.8", Mine(p, "A"));
                Assert.False(p.Errors);
            }
        }

        [Theory]
        [InlineData("quit")]
        [InlineData("drop")]
        public void P5_OpponentLeavingGivesTheWinAndADropGivesOfflineC(string leave)
        {
            using (Play p = new Play())
            {
                ToMatch(p);
                // The leave runs on B. Either way A goes to OfflineS and gains a win, and only a
                // drop also sends B to OfflineC.
                List<string> lines = p.Do("client B", leave, "wait 0.5");
                Assert.Contains("A: scene OfflineS", lines);
                Assert.Equal(1, Record(p, "A")[0]);
                Assert.Equal(leave == "drop", lines.Contains("B: scene OfflineC"));

                // A record with a loss from an earlier match keeps it when the next win is written.
                string path = Path.Combine(p.Data, "A", "savefile.solrivik3");
                byte[] record = File.ReadAllBytes(path);
                // Writes 1 into the loss slot, five bytes from the end, to fake an earlier loss.
                // The next win must then raise wins to 2 and keep that loss.
                BitConverter.GetBytes(1).CopyTo(record, record.Length - 5);
                File.WriteAllBytes(path, record);
                p.Start();
                ToMatch(p);
                p.Do("client B", leave, "wait 0.5");
                Assert.Equal(new[] { 2, 1 }, Record(p, "A"));
            }
        }

        [Fact]
        public void P6_CoinTossScoreTextsAvatarAndOwnership()
        {
            using (Play p = new Play())
            {
                string first = ToMatch(p);
                Assert.Equal("Player 1: 10", Text(p, "A", "ScoreManager_multi"));
                Assert.Equal("Player 2: 10", Text(p, "A", "text2"));
                Assert.Equal("7", Text(p, "B", "ScoreManager_multi_P2"));
                // The toss may name either player, so only the pattern is checked. The avatar with
                // view id 1002 must be owned by A and seen as a copy on B.
                p.Do("client A", "click CoinToss CoinToss.coinToss");
                Assert.Matches("^Player [12] starts$", Text(p, "A", "m_MessageText"));
                Assert.Contains("PhotonView ViewID=1002 IsMine=False", Show(p, "B", "PlayerAvatar(Clone)"));
                Assert.Contains("PhotonView ViewID=1002 IsMine=True", Show(p, "A", "PlayerAvatar(Clone)"));
                // The targets belong to the player whose turn it is: the starter's, then after a miss the other's.
                foreach (string owner in new[] { first, Other(first) })
                {
                    if (owner != first)
                    {
                        Shoot(p, first, false);
                    }
                    // Every one of the six targets must show IsMine=True on the owner's phone and
                    // False on the other phone.
                    for (int t = 1; t <= 6; t++)
                    {
                        Assert.Equal("True", Field(p, owner, "TargetMarble_" + t, "IsMine"));
                        Assert.Equal("False", Field(p, Other(owner), "TargetMarble_" + t, "IsMine"));
                    }
                }
            }
        }

        [Fact]
        public void Countdown_DoesNotPassTheTurnOnceAShotIsTaken()
        {
            using (Play p = new Play())
            {
                string first = ToMatch(p);
                // Fires before the countdown ends, then waits 12 s, longer than the 11.5 s that
                // passes the turn in P2; the turn must stay with the shooter.
                Fire(p, first);
                p.Do("wait 12");
                Assert.Equal(first, Turn(p));
            }
        }

        [Theory]
        [InlineData(2)]
        [InlineData(0)]
        public void KnockOuts_AStopInsideBanksToTheShooterRespawnsAndPassesTheTurn(int outs)
        {
            using (Play p = new Play())
            {
                string first = ToMatch(p);
                foreach (string shooter in new[] { first, Other(first) })
                {
                    // The first shooter knocks out targets from 1 and the second from 3, outs at a
                    // time. The ring entry makes each shot stop inside.
                    int from = shooter == first ? 1 : 3;
                    string bank = shooter == "A" ? "Marble1Bank" : "Marble2Bank";
                    Shoot(p, shooter, true, Enumerable.Range(from, outs).ToArray());
                    // A stop inside still banks the knock-outs to the shooter, read on the other
                    // phone: 9 with two outs and 7 with none. A knocked-out target sits at the
                    // checked spot (target 1 at z -6, target 3 at z 0) only when outs is above
                    // zero. The turn passes, and the shooter's marble ends up at z -8 for A and z
                    // 8 for B.
                    Assert.Equal((7 + outs).ToString(), Field(p, Other(shooter), "MultiplayerManager", bank));
                    Assert.Equal(outs > 0, Pos(p, shooter, "TargetMarble_" + from) == (from == 1 ? "(-12, 0.5, -6)" : "(-12, 0.5, 0)"));
                    Assert.Equal(Other(shooter), Turn(p));
                    Assert.Contains("pos=" + (shooter == "A" ? "(0, 0.5, -8)" : "(0, 0.5, 8)"), Mine(p, shooter));
                }
            }
        }

        [Fact]
        public void NextRound_ABankOfTwoGivesTwoMarblesEachAndEmptiesIt()
        {
            using (Play p = new Play())
            {
                ToMatch(p);
                ClearRound(p, 6);
                ClearRound(p, 6);
                // Player 2 (bank 1) knocks one out and keeps the turn, then misses; Player 1 clears the rest.
                if (Turn(p) == "B")
                {
                    Shoot(p, "B", false, 1);
                    Shoot(p, "B", false);
                    Shoot(p, "A", false, 2, 3, 4, 5, 6);
                }
                else
                {
                    Shoot(p, "A", false);
                    Shoot(p, "B", false, 1);
                    Shoot(p, "B", false);
                    Shoot(p, "A", false, 2, 3, 4, 5, 6);
                }
                p.Do("wait 4.2");
                Assert.Equal("2", Field(p, "A", "MultiplayerManager", "MarblePerPlayerinRing"));
                Assert.Equal("0", Field(p, "A", "MultiplayerManager", "Marble2Bank"));
                ToA(p);
                // Three of the four targets in play bring no win yet; the fourth ends the match,
                // which shows 1 s later.
                Shoot(p, "A", false, 1, 2, 3);
                Assert.NotEqual("P1 WIN", Text(p, "B", "m_MessageText"));
                Shoot(p, "A", false, 4);
                p.Do("wait 1");
                Assert.Equal("P1 WIN", Text(p, "B", "m_MessageText"));
            }
        }
    }
}

/*
 * Drives two to four phones through the lobby in one Play run each, by sending text commands and
 * then asserting on what a phone shows. The helpers turn one lobby action into its click and wait
 * commands: entering the lobby, creating or listing a public room, creating a private room and
 * reading its pin, and joining by pin. They act on whichever phone the last "client X" command
 * chose, which ToLobby also sets, so a test's order of calls decides which phone a step belongs
 * to. Texts and Players read UI labels back out of "show" output, and every test disposes its Play
 * through using.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The lobby (L1–L5) with two or three phones in one host run, and the rules they rest on.</summary>
    public class LobbyTests
    {
        /// <summary>The player's way in, unpaid: the multiplayer button, then the ad.</summary>
        static void ToLobby(Play p, string phone, string name = null)
        {
            // The first command makes this phone the current one, so later helpers and bare
            // commands act on it until another "client" command. A name is typed only when one is
            // given; without it the phone keeps the name the lobby offered, which L1 checks.
            p.Do("client " + phone, "click MultiMenuScript MultiMenuScript.multiplaystart",
                "click RewardAdManager_Multi RewardAdManager_Multi.ShowAd", "wait 2");
            if (name != null)
            {
                p.Do("click PhotonLobbyCustom PhotonLobbyCustom.PlayerNameUpdateInputChanged " + name);
            }
        }

        static void CreatePublic(Play p)
        {
            // Acts on the current phone; the half-second wait lets the room exist before a test
            // looks at roomGO or the player lines.
            p.Do("click RoomButton RoomButton.creatematchbutton", "click RoomButton RoomButton.createpublic",
                "click PhotonLobbyCustom PhotonLobbyCustom.CreateRoom", "wait 0.5");
        }

        static void ListPublic(Play p)
        {
            // Opens the public list on the current phone; each open room then shows as one
            // roomListingPrefab(Clone) with a nameText label.
            p.Do("click RoomButton RoomButton.joinmatchbutton", "click RoomButton RoomButton.joinpublic", "wait 0.5");
        }

        static string CreatePrivate(Play p)
        {
            // Single throws unless exactly one pincodeDisplay text is shown; its text, such as
            // "Pin Code: 4821", gives "4821" once the label's length is cut off.
            p.Do("click RoomButton RoomButton.creatematchbutton", "click RoomButton RoomButton.createprivate",
                "click PhotonLobbyCustom PhotonLobbyCustom.CreatePrivateRoomOnClick", "wait 0.5");
            return Texts(p, "pincodeDisplay").Single().Substring("Pin Code: ".Length);
        }

        static void JoinPrivate(Play p, string pin, bool fromStart = true)
        {
            if (fromStart)
            {
                // With fromStart false the phone is taken to be on the private-join screen
                // already, as after a failed pin in L3, so only the code and the join click are
                // sent.
                p.Do("click RoomButton RoomButton.joinmatchbutton", "click RoomButton RoomButton.joinprivate");
            }
            p.Do("click PhotonLobbyCustom PhotonLobbyCustom.CodeInput " + pin, "click PhotonLobbyCustom PhotonLobbyCustom.JoinPrivateRoomOnClick", "wait 0.5");
        }

        /// <summary>The texts of every object of that name (a listing's label, a player line).</summary>
        static List<string> Texts(Play p, string name)
        {
            // Keeps only lines made of one word character, a colon, spaces, a word and then
            // text="..."; a line such as A: Text text="P1 - Ann" gives P1 - Ann, and the lazy
            // group stops at the first closing quote.
            return p.Do("show " + name).Select(l => Regex.Match(l, "^\\w: +\\w+ text=\"(.*?)\"")).Where(m => m.Success).Select(m => m.Groups[1].Value).ToList();
        }

        static List<string> Players(Play p)
        {
            // Sorted so the assertions don't depend on the order of the player lines; "P1 - Ann"
            // comes before "P2 - Bob".
            List<string> names = Texts(p, "Text");
            names.Sort();
            return names;
        }

        [Fact]
        public void L1_ConnectGivesASavedBlankPromptOrRandomNameAndTypingOneSavesIt()
        {
            using (Play p = new Play())
            {
                ToLobby(p, "A");
                // A phone with no saved name is offered "Player" followed by digits.
                Assert.Matches("^Player \\d+$", Texts(p, "playerNameInput").Single());
                p.Do("click PhotonLobbyCustom PhotonLobbyCustom.PlayerNameUpdateInputChanged Ann",
                    "click MainMenufromLobbyScene MainMenufromLobbyScene.GotoMainMenu", "wait 0.5");
                ToLobby(p, "A");
                Assert.Equal("Ann", Texts(p, "playerNameInput").Single());

                // A cleared field, confirmed: the next start shows the prompt.
                p.Do("click PhotonLobbyCustom PhotonLobbyCustom.PlayerNameUpdateInputChanged \"\"", "quit");
                // The quit command ends the run and Start begins a new one, so the name field
                // shows what is saved and not the value typed in the last run.
                p.Start();
                ToLobby(p, "A");
                Assert.Equal("...Enter GamerTag...", Texts(p, "playerNameInput").Single());
            }
        }

        [Fact]
        public void L2_OnePhoneCreatesAPublicRoomTheOtherListsAndJoinsIt()
        {
            using (Play p = new Play())
            {
                ToLobby(p, "A", "Ann");
                // The typed room name is not the listing's label (Room plus a number, checked
                // below) but shows up as the roomName field of the listing object.
                p.Do("click PhotonLobbyCustom PhotonLobbyCustom.OnRoomNameChanged Fun");
                CreatePublic(p);
                Assert.True(p.Active("roomGO"));
                Assert.Equal(new[] { "P1 - Ann" }, Players(p));

                ToLobby(p, "B", "Bob");
                ListPublic(p);
                // Note the two spaces after "Room" and the one or more spaces before the bracket
                // that the pattern requires.
                Assert.Matches("^Room  \\d+ +\\(click to join\\)$", Texts(p, "nameText").Single());
                Assert.Contains("roomName=\"Fun\"", p.Show("roomListingPrefab(Clone)"));
                p.Do("click roomListingPrefab(Clone) RoomButton.JoinRoomOnClick", "wait 0.5");
                Assert.True(p.Active("roomGO", "B"));
                Assert.Equal(new[] { "P1 - Ann", "P2 - Bob" }, Players(p));
                // Back on A, the host sees the same two sorted lines as the joiner.
                p.Do("client A");
                Assert.Equal(new[] { "P1 - Ann", "P2 - Bob" }, Players(p));
            }
        }

        [Fact]
        public void L3_ThePinJoinsThePrivateRoomAndAWrongOneWalksTheRegionsAndStaysInTheLobby()
        {
            using (Play p = new Play())
            {
                ToLobby(p, "A", "Ann");
                string pin = CreatePrivate(p);
                // Four digits with no leading zero, so the pin lies between 1000 and 9999.
                Assert.Matches("^[1-9]\\d{3}$", pin);
                Assert.True(p.Active("roomsPrivate"));

                ToLobby(p, "B", "Bob");
                // "12" is not the pin just made, so this join fails.
                JoinPrivate(p, "12");
                Assert.Contains("a=13", p.Show("PhotonLobbyCustom"));
                // After the failed join B is still on the private lobby screen, in no room, with
                // no player lines and no error logged.
                Assert.True(p.Active("privatelobby", "B"));
                Assert.False(p.Active("roomsPrivate", "B"));
                Assert.Empty(Players(p));
                Assert.False(p.Errors);
                // One failed join tries the next region once, not all of them at once.
                p.Do("click PhotonLobbyCustom PhotonLobbyCustom.JoinPrivateRoomOnClick", "wait 0.02");
                // The trailing space keeps the match from taking "a=13" or any other value that
                // starts with "a=1".
                Assert.Contains("a=1 ", p.Show("PhotonLobbyCustom"));
                // Lets the retry started above finish before the right pin is sent.
                p.Do("wait 0.5");

                // B is still on the private-join screen, so the join buttons are not clicked
                // again.
                JoinPrivate(p, pin, false);
                Assert.True(p.Active("roomsPrivate", "B"));
                Assert.Equal(2, Players(p).Count);
                p.Do("client A");
                // Only the prefix of the second line is checked, not the name after it.
                Assert.Equal("P1 - Ann", Players(p)[0]);
                Assert.StartsWith("P2 - ", Players(p)[1]);
            }
        }

        [Fact]
        public void L4_OnlyTheMasterWithTwoPlayersMayStartBackLeavesAndRejoinsTheLobbyStartTakesBothToTheMatch()
        {
            using (Play p = new Play())
            {
                ToLobby(p, "A", "Ann");
                CreatePublic(p);
                // With only its creator in the room the start button stays hidden, even for that
                // phone.
                Assert.False(p.Active("startButton"));
                ToLobby(p, "B", "Bob");
                ListPublic(p);
                p.Do("click roomListingPrefab(Clone) RoomButton.JoinRoomOnClick", "wait 0.5");
                Assert.False(p.Active("startButton", "B"));
                p.Do("client A");
                Assert.True(p.Active("startButton"));

                // B leaving drops the room back to one player, so A's start button hides again and
                // only A's line is left.
                p.Do("client B", "click PhotonRoomCustomMatch PhotonRoomCustomMatch.BackOnClick", "wait 0.5");
                Assert.True(p.Active("createjoin", "B"));
                p.Do("client A");
                Assert.False(p.Active("startButton"));
                Assert.Equal(new[] { "P1 - Ann" }, Players(p));

                // B is back in the lobby a second later: it hears A's room go when A leaves it.
                p.Do("wait 1", "click PhotonRoomCustomMatch PhotonRoomCustomMatch.BackOnClick", "wait 1.5", "client B");
                // No nameText is left, so B's list has no listing for the room A just left.
                Assert.Empty(Texts(p, "nameText"));

                p.Do("client A", "click RoomButton RoomButton.creatematchbutton", "click RoomButton RoomButton.createpublic",
                    "click PhotonLobbyCustom PhotonLobbyCustom.CreateRoom", "wait 0.5");
                p.Do("client B", "click RoomButton RoomButton.joinmatchbutton", "click RoomButton RoomButton.joinpublic",
                    "click roomListingPrefab(Clone) RoomButton.JoinRoomOnClick", "wait 0.5", "client A");
                Assert.True(p.Active("startButton"));
                // Do returns the lines its commands produced; a line "X: scene Name" shows phone X
                // loading that scene, so both phones are checked here.
                List<string> lines = p.Do("click PhotonRoomCustomMatch PhotonRoomCustomMatch.StartGame", "wait 0.5");
                Assert.Contains("A: scene MultiplayerScene", lines);
                Assert.Contains("B: scene MultiplayerScene", lines);
            }
        }

        [Fact]
        public void L5_BackToTheMainMenuLeavesTheRoomAndTheList()
        {
            using (Play p = new Play())
            {
                ToLobby(p, "A", "Ann");
                CreatePublic(p);
                ToLobby(p, "B", "Bob");
                ListPublic(p);
                Assert.Single(Texts(p, "nameText"));

                // Leaving from the main-menu button loads MainMenu on A and removes A's room from
                // B's list.
                List<string> lines = p.Do("client A", "click MainMenufromLobbyScene MainMenufromLobbyScene.GotoMainMenu", "wait 0.5");
                Assert.Contains("A: scene MainMenu", lines);
                p.Do("client B");
                Assert.Empty(Texts(p, "nameText"));
            }
        }

        [Fact]
        public void TheRoomListShowsOpenPublicRoomsAndDropsEmptiedOnes()
        {
            using (Play p = new Play())
            {
                // B opens the list before any room exists, so it has to get later rooms as they
                // come; the private room A makes must not appear in it.
                ToLobby(p, "B");
                ListPublic(p);
                ToLobby(p, "A");
                CreatePrivate(p);
                ToLobby(p, "C");
                CreatePublic(p);
                p.Do("client B");
                Assert.Single(Texts(p, "nameText"));

                // C's room empties when C goes back, so B's list loses its one listing.
                p.Do("client C", "click PhotonRoomCustomMatch PhotonRoomCustomMatch.BackOnClick", "wait 0.5", "client B");
                Assert.Empty(Texts(p, "nameText"));
                // C waits a second in the lobby before making a new room, which B's list then
                // shows again.
                p.Do("client C", "wait 1", "click RoomButton RoomButton.creatematchbutton", "click RoomButton RoomButton.createpublic",
                    "click PhotonLobbyCustom PhotonLobbyCustom.CreateRoom", "wait 0.5", "client B");
                Assert.Single(Texts(p, "nameText"));

                // Two rooms go in one frame: each takes its own button.
                ToLobby(p, "D");
                CreatePublic(p);
                // No wait comes between the two Back clicks, so both rooms empty in the same
                // frame.
                p.Do("client C", "click PhotonRoomCustomMatch PhotonRoomCustomMatch.BackOnClick", "client D",
                    "click PhotonRoomCustomMatch PhotonRoomCustomMatch.BackOnClick", "wait 0.5", "client B");
                Assert.Empty(Texts(p, "nameText"));
            }
        }

        [Fact]
        public void TheMasterPassesOnWhenItLeaves()
        {
            using (Play p = new Play())
            {
                ToLobby(p, "A", "Ann");
                CreatePublic(p);
                ToLobby(p, "B", "Bob");
                ListPublic(p);
                // A leaves after B joined, so B stays in the room as its only player and C can
                // join it as the second.
                p.Do("click roomListingPrefab(Clone) RoomButton.JoinRoomOnClick", "wait 0.5",
                    "client A", "click PhotonRoomCustomMatch PhotonRoomCustomMatch.BackOnClick", "wait 0.5");
                ToLobby(p, "C", "Cy");
                ListPublic(p);
                p.Do("click roomListingPrefab(Clone) RoomButton.JoinRoomOnClick", "wait 0.5");
                // The room now holds Bob and Cy, with the labels asserted exactly as written here.
                Assert.Equal(new[] { "P2 - Bob", "P2 - Cy" }, Players(p));
            }
        }

        [Fact]
        public void AFullOrClosedRoomKeepsAThirdPhoneOut()
        {
            using (Play p = new Play())
            {
                ToLobby(p, "A", "Ann");
                string pin = CreatePrivate(p);
                ToLobby(p, "B", "Bob");
                JoinPrivate(p, pin);
                ToLobby(p, "C", "Cy");
                // The private room already holds A and B, so C's join by the right pin fails.
                JoinPrivate(p, pin);
                // C's failed join leaves the same "a=13" in PhotonLobbyCustom's output as the
                // wrong pin did in L3.
                Assert.Contains("a=13", p.Show("PhotonLobbyCustom"));
                Assert.False(p.Active("roomsPrivate", "C"));
                p.Do("client A");
                Assert.Equal(2, Players(p).Count);

                // A starts the match and B then quits, so C tries again once the room is no longer
                // waiting for players.
                p.Do("click PhotonRoomCustomMatch PhotonRoomCustomMatch.StartGame", "wait 0.5", "client B", "quit", "wait 0.5");
                List<string> lines = p.Do("client C", "click PhotonLobbyCustom PhotonLobbyCustom.JoinPrivateRoomOnClick", "wait 0.5");
                // C still doesn't load the match, stays out of the room and logs no error.
                Assert.DoesNotContain("C: scene MultiplayerScene", lines);
                Assert.False(p.Active("roomsPrivate", "C"));
                Assert.False(p.Errors);
            }
        }
    }
}

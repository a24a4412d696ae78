/*
 * Checks the older parts of scene Main through the same Play session. The tests press GUI controls
 * at screen points and read `show` output, and they reach types with no scene hook through
 * reflection on the loaded assemblies. Each test starts in scene Main; G2 rewrites PlayerPrefs and
 * restarts so that the saved room name is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>The older parts (G1, G2): scene Main's sign-in menu and UNet parts, and CodeMonkey's Assets.i.</summary>
    public class OlderPartsTests
    {
        // The sign-in menu's GUI: the second of the three mode buttons, the third, the first, and the sign-out button shown once signed in.
        const string SignIn = "gui 540 1330", SinglePlayer = "gui 540 1530", MainAgain = "gui 540 1150", SignOut = "gui 900 1880";

        [Fact]
        public void G1_SignInMenuSignsInAndOutAndStartsSinglePlayer()
        {
            using (Play p = new Play("Main"))
            {
                // Before sign-in the label is empty; signing in must greet the current OS user by
                // name.
                Assert.Contains("A: GUI Label (20, 20, 1080, 480) \"\"", p.Do("wait 0.1", "show"));
                p.Do(SignIn, "wait 0.1");
                Assert.Contains("A: GUI Label (20, 20, 1080, 480) \"We're signed in! Welcome " + Environment.UserName + "\"", p.Do("show"));
                p.Do(SignOut, "wait 0.1");
                Assert.Contains("A: GUI Label (20, 20, 1080, 480) \"Signing Out\"", p.Do("show"));
                Assert.Contains("A: scene SinglePlayerScene", p.Do(SinglePlayer, "wait 0.1"));
            }
        }

        [Fact]
        public void G2_UNetPartsAndCodeMonkeyAssets()
        {
            using (Play p = new Play("Main"))
            {
                // Written before the restart so that the saved room name appears in the stat text.
                File.WriteAllText(Path.Combine(p.Data, "A", "PlayerPrefs.txt"), "string\tRoomName\tMy Room\n");
                p.Start("Main");
                p.Do("wait 0.1");
                Assert.Contains("text=\"My Room\"", p.Show("stat"));
                Assert.Contains("A:   NetworkMatch", p.Show("NetworkManager"));

                // Nothing in the game reads Assets.i yet: read it as a script would, twice.
                PropertyInfo i = p.Type("Marbles", "CodeMonkey.Assets").GetProperty("i");
                // Two reads must return the same object and leave exactly one CodeMonkeyAssets
                // clone in the scene.
                Assert.Same(i.GetValue(null), i.GetValue(null));
                Assert.Single(p.Do("show CodeMonkeyAssets(Clone)"), l => l.StartsWith("A: CodeMonkeyAssets(Clone)"));
            }
        }

        [Fact]
        public void SignInStatusFollowsTheUser()
        {
            using (Play p = new Play("Main"))
            {
                // Counts the GUI buttons printed after 0.1 s. Signing in adds the sign-out button,
                // taking the count from 4 to 5.
                Func<int> buttons = () => p.Do("wait 0.1", "show").Count(l => l.StartsWith("A: GUI Button"));
                Assert.Equal(4, buttons());
                p.Do(SignIn, "wait 0.1");
                Assert.Equal(5, buttons());
                // A second sign-in changes nothing but the status text.
                p.Do(SignIn, "wait 0.1");
                Assert.Contains("mStatusText=\"You're already singned in.\"", p.Show("MainMenuScript_for_multiplayer"));
            }
        }

        [Fact]
        public void HostGameShowsNoUnsavedRoomAndStartsTheMatchmakerOnce()
        {
            using (Play p = new Play("Main"))
            {
                p.Do("wait 0.1");
                // With no saved room the stat text is empty, and reloading Main must still leave
                // only one NetworkMatch.
                Assert.Contains("text=\"\"", p.Show("stat"));
                Assert.Contains("A: scene Main", p.Do(MainAgain, "wait 0.1"));
                Assert.Single(p.Do("show NetworkManager"), l => l == "A:   NetworkMatch");
            }
        }

        [Fact]
        public void RoomListItemCallsBackWithItsOwnMatch()
        {
            using (Play p = new Play("Main"))
            {
                p.Do("wait 0.1");
                List<object> joined = new List<object>();
                Type item = p.Type("Marbles", "RoomListItem"), text = p.Type("UnityEngine", "UnityEngine.UI.Text");
                // Binds the delegate to the list's Add, so each callback appends the match it is
                // given.
                Delegate callback = Delegate.CreateDelegate(item.GetNestedType("JoinRoomDelegate"), joined, typeof(List<object>).GetMethod("Add"));
                List<dynamic> matches = new List<dynamic>(), items = new List<dynamic>();
                foreach (string name in new[] { "Room1", "Room2" })
                {
                    // Each item gets its own GameObject, match snapshot and Text component, which
                    // is set through the private field before Setup.
                    dynamic go = Activator.CreateInstance(p.Type("UnityEngine", "UnityEngine.GameObject"), name, new Type[0]);
                    dynamic match = Activator.CreateInstance(p.Type("UnityEngine", "UnityEngine.Networking.Match.MatchInfoSnapshot"));
                    match.name = name;
                    object it = go.AddComponent(item);
                    item.GetField("roomNameText", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(it, go.AddComponent(text));
                    item.GetMethod("Setup").Invoke(it, new object[] { match, callback });
                    matches.Add(match);
                    items.Add(it);
                }
                Assert.Contains("text=\"Room2\"", p.Show("Room2"));
                // Joining in reverse order must record the matches in that order, which shows that
                // each item passes back its own match.
                item.GetMethod("JoinRoom").Invoke(items[1], null);
                item.GetMethod("JoinRoom").Invoke(items[0], null);
                Assert.Equal(new object[] { matches[1], matches[0] }, joined);
            }
        }
    }
}

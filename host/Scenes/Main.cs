// Scene 6, Main: the older sign-in menu with its GUI buttons, HostGame with its status text, and LeaveRoomButton.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    static partial class Scenes
    {
        static void MainScene()
        {
            Add<MainMenuScript_for_multiplayer>(Obj("MainMenuScript_for_multiplayer"),
                "buttonTextures", new[] { Texture("MainButton"), Texture("SignInButton"), Texture("SinglePlayerButton") },
                "signOutButton", Texture("SignOutButton"));
            GameObject stat = UI("stat", 540, 1700);
            Add<HostGame>(Obj("HostGame"), "stat", stat.AddComponent<Text>());
            Add<LeaveRoomButton>(UI("LeaveRoomButton", 900, 1800));
        }

        /// <summary>A blank placeholder texture, as the scene file would reference one.</summary>
        static Texture2D Texture(string name)
        {
            return new Texture2D(2, 2) { name = name };
        }
    }
}

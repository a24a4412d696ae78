// Scene 2, LobbyScene: the create and join panels, the public room list, the private PIN panels and the room screens.
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Photon.Pun;

namespace Host
{
    static partial class Scenes
    {
        static void Lobby()
        {
            // Create or join, then public or private for each.
            GameObject createjoin = UI("createjoin", 540, 960);
            GameObject createPrivPub = UI("createPrivPub", 540, 960, null, false);
            GameObject joinPrivPub = UI("joinPrivPub", 540, 960, null, false);

            // Creating: the public panel, and the private one that shows the PIN.
            GameObject lobbyJoin = UI("lobbyJoin", 540, 960, null, false);
            GameObject createPrivatePincode = UI("createPrivatePincode", 540, 960, null, false);
            Text pincodeDisplay = UI("pincodeDisplay", 540, 1200, createPrivatePincode.transform).AddComponent<Text>();

            // Joining: the public room list, and the private panel that takes a PIN.
            GameObject lobbyGO = UI("lobbyGO", 540, 960, null, false);
            GameObject roomsPanel = UI("roomsPanel", 540, 1000, lobbyGO.transform);
            GameObject privatelobby = UI("privatelobby", 540, 960, null, false);
            InputField pincodeInputField = UI("pincodeInputField", 540, 1000, privatelobby.transform).AddComponent<InputField>();
            GameObject backbuttonLobby = UI("backbuttonLobby", 100, 1800, null, false);

            // The room screens, public and private, with their player lists and start buttons.
            GameObject roomGO = UI("roomGO", 540, 960, null, false);
            GameObject playersPanel = UI("playersPanel", 540, 1000, roomGO.transform);
            GameObject startButton = UI("startButton", 540, 300, roomGO.transform, false);
            GameObject roomsPrivate = UI("roomsPrivate", 540, 960, null, false);
            GameObject privateplayersPanel = UI("privateplayersPanel", 540, 1000, roomsPrivate.transform);
            GameObject startPrivateButton = UI("startPrivateButton", 540, 300, roomsPrivate.transform, false);
            GameObject backButton = UI("backButton", 100, 1800, null, false);
            Text roomNameDisplay = UI("roomNameDisplay", 540, 1700).AddComponent<Text>();
            InputField playerNameInput = UI("playerNameInput", 540, 1500).AddComponent<InputField>();

            // The listing templates: a room button with its label, a player line with its child Text.
            GameObject roomListing = UI("roomListingPrefab", 540, 1000);
            Add<RoomButton>(roomListing, "nameText", UI("nameText", 540, 1000, roomListing.transform).AddComponent<Text>());
            Engine.RegisterPrefab("LobbyScene/roomListingPrefab", roomListing);
            GameObject playerListing = UI("playerListingPrefab", 540, 1000);
            UI("Text", 540, 1000, playerListing.transform).AddComponent<Text>();
            Engine.RegisterPrefab("LobbyScene/playerListingPrefab", playerListing);

            Add<PhotonLobbyCustom>(Obj("PhotonLobbyCustom"), "roomListingPrefab", roomListing, "roomsPanel", roomsPanel.transform,
                "playerNameInput", playerNameInput, "createjoin", createjoin, "lobbyGO", lobbyGO, "backbuttonLobby", backbuttonLobby,
                "pincodeDisplay", pincodeDisplay, "pincodeInputField", pincodeInputField, "privatelobby", privatelobby);
            GameObject room = Obj("PhotonRoomCustomMatch");
            room.AddComponent<PhotonView>().ViewID = 1;
            Add<PhotonRoomCustomMatch>(room, "lobbyGO", lobbyGO, "roomGO", roomGO, "lobbyJoin", lobbyJoin, "playersPanel", playersPanel.transform,
                "privateplayersPanel", privateplayersPanel.transform, "playerListingPrefab", playerListing, "startButton", startButton,
                "startPrivateButton", startPrivateButton, "backButton", backButton, "backbuttonLobby", backbuttonLobby, "createjoin", createjoin,
                "lobbyJoinPrivate", privatelobby, "roomsPrivate", roomsPrivate, "roomNameDisplay", roomNameDisplay);
            Add<RoomButton>(Obj("RoomButton"), "createJoinmatch", createjoin, "createPrivPub", createPrivPub, "joinPrivPub", joinPrivPub,
                "createPublicLobby", lobbyJoin, "joinPrivateLobby", privatelobby, "joinPublicLobby", lobbyGO,
                "backbuttonLobby", backbuttonLobby, "createPrivatePincode", createPrivatePincode);
            Add<MainMenufromLobbyScene>(Obj("MainMenufromLobbyScene"));
        }
    }
}

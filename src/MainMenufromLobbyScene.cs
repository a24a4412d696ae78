/*
 * Leaves the Photon room and lobby, disconnects, then loads the MainMenu scene without touching
 * any scene objects.
 */
using Photon.Pun;
using UnityEngine;

public class MainMenufromLobbyScene : MonoBehaviour
{
    public void GotoMainMenu()
    {

        PhotonNetwork.LeaveRoom();
        PhotonNetwork.LeaveLobby();
        PhotonNetwork.Disconnect();
        UnityEngine.SceneManagement.SceneManager.LoadScene("MainMenu");

    }
}

/*
 * QuitGame leaves the Photon room and lobby, then quits the application.
 */
using UnityEngine;
using Photon.Pun;

public class QuitButton : MonoBehaviour
{
    public void QuitGame()
    {
        PhotonNetwork.LeaveRoom();

        PhotonNetwork.LeaveLobby();
        
        Application.Quit();
    }
}

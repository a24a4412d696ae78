/*
 * Returns from a networked game to the MainMenu scene: it clears the TextUI label, destroys the
 * NetMan object, leaves the Photon room and lobby, disconnects, then loads the scene.
 */
using Photon.Pun;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    public void GotoMainMenu()
    {
        GameObject.FindGameObjectWithTag("TextUI").GetComponent<Text>().text = "";
        Destroy(GameObject.FindGameObjectWithTag("NetMan"));
        PhotonNetwork.LeaveRoom();
        PhotonNetwork.LeaveLobby();
        PhotonNetwork.Disconnect();
        SceneManager.LoadScene("MainMenu");

    }
}

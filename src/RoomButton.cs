/*
 * Switches the create and join match menus by changing which panels are active, and stands for one
 * listed room that is joined by name when clicked. SetRoom stores the name that JoinRoomOnClick
 * later passes to Photon. The button label does not show that name.
 */
using UnityEngine;
using UnityEngine.UI;
using Photon.Pun;

public class RoomButton : MonoBehaviour {
    public Text nameText;
    public Text sizeText;

    public string roomName;
    public int roomSize;


    public GameObject createJoinmatch;
    public GameObject createPrivPub;

    public GameObject joinPrivPub;

    public GameObject createPrivateLobby;
    public GameObject createPublicLobby;

    public GameObject joinPrivateLobby;
    public GameObject joinPublicLobby;

    public GameObject backbuttonLobby;

    public GameObject createPrivatePincode;



    public void SetRoom(string nameInput )
    {

        roomName = nameInput;
        // Random.Range with int arguments excludes the maximum, so the label shows a number from 0
        // to 999 that changes on each call.
        nameText.text = "Room " + " " + Random.Range(0,1000) +
            "        (click to join)";
    }

    public void JoinRoomOnClick()
    {
        // The nickname is prefixed right away, before the join result is known; joining again keeps
        // the one prefix.
        PhotonNetwork.JoinRoom(roomName);
        if (!PhotonNetwork.NickName.StartsWith("P2 - "))
            PhotonNetwork.NickName = "P2 - " + PhotonNetwork.NickName;
    }

    public void creatematchbutton()
    {
        createJoinmatch.SetActive(false);
        createPrivPub.SetActive(true);
    }

    public void createprivate()
    {
        // Creating a private match opens the pincode panel instead of going straight to a lobby.
        createPrivatePincode.SetActive(true);
        createPrivPub.SetActive(false);
    }


    public void createpublic()
    {
        createPrivPub.SetActive(false);
        createPublicLobby.SetActive(true);
    }

   
    public void joinmatchbutton()
    {
        createJoinmatch.SetActive(false);
        joinPrivPub.SetActive(true);
    }

    public void joinprivate()
    {
        joinPrivPub.SetActive(false);
        joinPrivateLobby.SetActive(true);
        backbuttonLobby.SetActive(true);
    }

    public void joinpublic()
    {
        // Goes through the static lobby instance, so a PhotonLobbyCustom must already have set it
        // before this button is pressed.
        PhotonLobbyCustom.lobby.JoinLobbyOnClick();

        joinPrivPub.SetActive(false);
        joinPublicLobby.SetActive(true);
        backbuttonLobby.SetActive(true);
    }
}

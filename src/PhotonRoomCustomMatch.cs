/*
 * Drives the room screen after a Photon join. OnJoinedRoom picks the public or private panel from
 * PhotonLobbyCustom's static roomtype and joinPinCode, together with master-client status, and
 * rebuilds that panel's player rows. ClearPlayerListings, ListPlayers and the enter and leave
 * callbacks repeat the same public/private test, so they all act on the same panel and start
 * button. Each arrival or departure rebuilds the rows and moves a running count. The master's
 * start button shows only while that count is exactly 2, and StartGame closes the room and loads
 * the next scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Photon.Pun;
using Photon.Realtime;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PhotonRoomCustomMatch : MonoBehaviourPunCallbacks, IInRoomCallbacks
{
    public static PhotonRoomCustomMatch room; // it is static so that other classes can also use it 
    /// <summary>
    /// Start fills this from the PhotonView on the same GameObject; it stays null if there is none.
    /// </summary>
    private PhotonView PV;

    public bool isGameLoaded;
    public int currentScene; // with respect to the build

    private Player[] photonPlayers;
    /// <summary>
    /// Set from the player list length on join, then moved by one on each enter or leave rather
    /// than recounted. The start buttons depend on it being exactly 2.
    /// </summary>
    public int playersinRoom;
    /// <summary>
    /// The room's player count at the moment of joining. For example, a client joining a room that
    /// already holds one player gets 2.
    /// </summary>
    public int myNumberInRoom;

    public int playerInGame;
    private bool readyToCount;
    private bool readyToStart;
    /// <summary>
    /// Start copies this into both lessThanMaxPlayers and timetoStart.
    /// </summary>
    public float startingTime;
    private float lessThanMaxPlayers;
    private float atMaxPlayers;
    private float timetoStart;

    public GameObject lobbyGO;
    public GameObject roomGO,lobbyJoin;
    public Transform playersPanel,privateplayersPanel;
    public GameObject playerListingPrefab;
    /// <summary>
    /// startButton belongs to the public panel and startPrivateButton to the private one. Only the
    /// master client ever has either turned on.
    /// </summary>
    public GameObject startButton , startPrivateButton;
    public GameObject backButton,backbuttonLobby,createjoin,lobbyJoinPrivate,roomsPrivate;
    public Text roomNameDisplay;

    void Start()
    {
        PV = GetComponent<PhotonView>();
        readyToCount = false;
        readyToStart = false;
        lessThanMaxPlayers = startingTime;
        atMaxPlayers = 6;
        timetoStart = startingTime;
     
    }
    public override void OnJoinedRoom()
    {
        base.OnJoinedRoom();

        // The public branch runs for a master that created a public room, or for a non-master
        // whose joinPinCode is null. A non-master with a PIN set goes to the private branch. A
        // master whose roomtype was never set matches neither branch, so its UI is left unchanged.
        if ((PhotonLobbyCustom.roomtype == "public" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode == null))
        {
            lobbyJoin.SetActive(false);
            lobbyGO.SetActive(false);
            roomGO.SetActive(true);
            backButton.SetActive(true);
            backbuttonLobby.SetActive(false);
            // photonPlayers and playersinRoom are a snapshot of the list at join time. Later
            // callbacks keep playersinRoom current by counting.
            photonPlayers = PhotonNetwork.PlayerList;
            playersinRoom = photonPlayers.Length;
            myNumberInRoom = playersinRoom;

            // Only the master is tagged here; PhotonLobbyCustom adds the "P2 - " prefix for
            // joiners. The rename happens before ListPlayers builds the rows.
            if (PhotonNetwork.IsMasterClient)
                PhotonNetwork.NickName = "P1 - " + PhotonNetwork.NickName;

            // Clearing comes first so rows from an earlier listing are not left beside the new
            // ones.
            ClearPlayerListings();
            ListPlayers();
        }
        else if ((PhotonLobbyCustom.roomtype == "private" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode != null))
        {

            lobbyJoinPrivate.SetActive(false);
            lobbyGO.SetActive(false);
            roomsPrivate.SetActive(true);
            backButton.SetActive(true);
            backbuttonLobby.SetActive(false);
            photonPlayers = PhotonNetwork.PlayerList;
            playersinRoom = photonPlayers.Length;
            myNumberInRoom = playersinRoom;

            if (PhotonNetwork.IsMasterClient)
                PhotonNetwork.NickName = "P1 - " + PhotonNetwork.NickName;

            ClearPlayerListings();
            ListPlayers();
        }



    }

    /// <summary>
    /// Picks its panel with the same test as ListPlayers, so the panel that gets emptied is the one
    /// that gets refilled.
    /// </summary>
    private void ClearPlayerListings()
    {
        if ((PhotonLobbyCustom.roomtype == "public" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode == null))
        {
            for (int i = playersPanel.childCount - 1; i >= 0; i--)
            {
                Destroy(playersPanel.GetChild(i).gameObject);
            }
        }
        else if ((PhotonLobbyCustom.roomtype == "private" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode != null))
        {
            for (int i = privateplayersPanel.childCount - 1; i >= 0; i--)
            {
                Destroy(privateplayersPanel.GetChild(i).gameObject);
            }
        }
    }
    /// <summary>
    /// Adds one prefab row per player, in PlayerList order, and writes the nickname into the Text
    /// on the row's first child. It does nothing while not in a room.
    /// </summary>
    void ListPlayers() {

        if ((PhotonLobbyCustom.roomtype == "public" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode == null))
        {
            if (PhotonNetwork.InRoom)
            {
                foreach (Player player in PhotonNetwork.PlayerList)
                {
                    GameObject tempListing = Instantiate(playerListingPrefab, playersPanel);
                    Text tempText = tempListing.transform.GetChild(0).GetComponent<Text>();
                    tempText.text = player.NickName;
                }
            }
        }

      else if ((PhotonLobbyCustom.roomtype == "private" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode != null))
        {
            if (PhotonNetwork.InRoom)
            {
                foreach (Player player in PhotonNetwork.PlayerList)
                {
                    GameObject tempListing = Instantiate(playerListingPrefab, privateplayersPanel);
                    Text tempText = tempListing.transform.GetChild(0).GetComponent<Text>();
                    tempText.text = player.NickName;
                }
            }
        }


    }
    /// <summary>
    /// Rebuilds the rows, then counts the newcomer. For example, a master alone in a room goes from
    /// 1 to 2 and its start button appears. A non-master always has its button turned off.
    /// </summary>
    public override void OnPlayerEnteredRoom(Player newPlayer)
    {
        base.OnPlayerEnteredRoom(newPlayer);
        ClearPlayerListings();
        ListPlayers();

        photonPlayers = PhotonNetwork.PlayerList;
        // Counted rather than read from photonPlayers.Length, so the value stays right only if
        // every enter and leave reaches these callbacks.
        playersinRoom++;

        if ((PhotonLobbyCustom.roomtype == "public" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode == null))
        {
            if (PhotonNetwork.IsMasterClient && playersinRoom == 2)
            {
                startButton.SetActive(true);
            }
            else
            {
                startButton.SetActive(false);
            }
        }

       else if ((PhotonLobbyCustom.roomtype == "private" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode != null))
        {
            if (PhotonNetwork.IsMasterClient && playersinRoom == 2)
            {
                startPrivateButton.SetActive(true);
            }
            else
            {
                startPrivateButton.SetActive(false);
            }
        }

    }

    /// <summary>
    /// Works like the entry handler but lowers the count. For example, going from 2 to 1 hides the
    /// start button. This also holds for a client that has just become master because the other
    /// player left.
    /// </summary>
    public override void OnPlayerLeftRoom(Player otherPlayer)
    {
        ClearPlayerListings();
        ListPlayers();

        photonPlayers = PhotonNetwork.PlayerList;
        playersinRoom--;

        if ((PhotonLobbyCustom.roomtype == "public" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode == null))
        {
            if (PhotonNetwork.IsMasterClient && playersinRoom == 2)
            {
                startButton.SetActive(true);
            }
            else
            {
                startButton.SetActive(false);
            }
        }

        else if ((PhotonLobbyCustom.roomtype == "private" && PhotonNetwork.IsMasterClient) || (!PhotonNetwork.IsMasterClient && PhotonLobbyCustom.joinPinCode != null))
        {
            if (PhotonNetwork.IsMasterClient && playersinRoom == 2)
            {
                startPrivateButton.SetActive(true);
            }
            else
            {
                startPrivateButton.SetActive(false);
            }
        }

    }

    /// <summary>
    /// isGameLoaded is set on any client that calls this, but only the master acts. Setting IsOpen
    /// to false stops new joins, and PhotonLobbyCustom then drops the room from lobby lists.
    /// LoadLevel(3) loads build index 3, and the other client follows because PhotonLobbyCustom
    /// turns on AutomaticallySyncScene.
    /// </summary>
    public void StartGame() {

        isGameLoaded = true;

        if (PhotonNetwork.IsMasterClient)
        {
            PhotonNetwork.CurrentRoom.IsOpen = false;
            PhotonNetwork.LoadLevel(3);
            roomNameDisplay.text = "LOADING....";
            startButton.SetActive(false);
            startPrivateButton.SetActive(false);
        }
    }
    /// <summary>
    /// WaitForSeconds counts scaled time, so the lobby is rejoined one game second after the
    /// coroutine starts.
    /// </summary>
    IEnumerator rejoinLobby()
    {

        yield return new WaitForSeconds(1);


        PhotonNetwork.JoinLobby();
    }
    /// <summary>
    /// Shows the create/join panel, hides both room panels and the back button, then leaves the
    /// room and lobby. The coroutine rejoins the lobby afterwards.
    /// </summary>
    public void BackOnClick()
    {

        createjoin.SetActive(true);
        roomGO.SetActive(false);
        roomsPrivate.SetActive(false);
        backButton.SetActive(false);
        PhotonNetwork.LeaveRoom();

        PhotonNetwork.LeaveLobby();

        StartCoroutine(rejoinLobby());
    }
}

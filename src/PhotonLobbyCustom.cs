using System.Collections.Generic;
using UnityEngine;
using Photon.Pun;
using Photon.Realtime;
using UnityEngine.UI;


/// <summary>
/// Lists public rooms, creates public or private rooms and joins private rooms by PIN code.
/// </summary>
public class PhotonLobbyCustom : MonoBehaviourPunCallbacks, ILobbyCallbacks
{
    public static PhotonLobbyCustom lobby;

    public string roomName; // room name of the room the player wants to create

    public int roomSize =2;

    public GameObject roomListingPrefab;
    public  Transform roomsPanel;
    public   List<RoomInfo> roomListings; 

    [SerializeField]
    InputField playerNameInput;
    public GameObject createjoin , lobbyGO ,backbuttonLobby;
    public Text pincodeDisplay;
    /// <summary>
    /// Static so the room scripts can read it; a null value there is taken to mean the player
    /// joined a listed public room.
    /// </summary>
    public static string joinPinCode;
    public InputField pincodeInputField;
    /// <summary>
    /// Read by the room scripts as "public" or "private" to pick which room panel to show.
    /// </summary>
    public static string roomtype;
    public GameObject privatelobby;

    LoadBalancingClient client = PhotonNetwork.NetworkingClient;
    private void Awake()
    {
        // Keeps the last created instance as the shared lobby reference.
        lobby = this;
         
    }
    // Start is called before the first frame update
    void Start()
    {
        PhotonNetwork.ConnectUsingSettings();
        roomListings = new  List<RoomInfo>();
    }


    public override void OnConnectedToMaster()
    {
        // Lets the master client's LoadLevel move every player in the room to the same scene.
        PhotonNetwork.AutomaticallySyncScene = true;

        // using nickname
        if (PlayerPrefs.HasKey("NickName"))
        {
            // A saved empty name is replaced with a prompt, so the shown nickname is never blank.
            if (PlayerPrefs.GetString("NickName") == "")
            {
                PhotonNetwork.NickName = "...Enter GamerTag...";
            }
            else
            {
                PhotonNetwork.NickName = PlayerPrefs.GetString("NickName");
            }
        }
        else
            PhotonNetwork.NickName = "Player " + Random.Range(0, 1000);
        playerNameInput.text = PhotonNetwork.NickName;
    }

    public void PlayerNameUpdateInputChanged(string nameInput )
    {
        PhotonNetwork.NickName = nameInput;
        PlayerPrefs.SetString("NickName", nameInput);
    }

    // when there are updates in the server room list
    public override void OnRoomListUpdate(List<RoomInfo> roomList)
    {
        base.OnRoomListUpdate(roomList);


        int tempIndex;
        foreach (RoomInfo  room in  roomList)
        {
            //check if this rooms exist
            if (roomListings != null)
            {
                tempIndex = roomListings.FindIndex(byName(room.Name));
            }
            else
            {
                tempIndex = -1;
            }

            //if alreay exists remove it from lobby
            if (tempIndex != -1)
            {
                roomListings.RemoveAt(tempIndex);
                // Relies on roomListings and the panel's children being in the same order, one
                // child per listing; the button leaves the panel now, as Destroy waits for the
                // frame's end.
                Destroy(roomsPanel.GetChild(tempIndex).gameObject);
                roomsPanel.GetChild(tempIndex).SetParent(null);
            }

            // Rooms that report zero players are dropped, so emptied rooms leave the list; closed or
            // hidden rooms get no button, so they are not kept either.
            if (room.PlayerCount > 0 && room.IsOpen && room.IsVisible)
            {
                roomListings.Add(room);
                ListRoom(room);
            }

        }
    }

    private static System.Predicate<RoomInfo> byName(string name)
    {
        return delegate (RoomInfo room)
        {
            return room.Name == name;
        };
    }

    private void RemoveRoomListing() {
        int childIndex = 0;
        while (childIndex < roomsPanel.childCount) {
         Destroy(roomsPanel.GetChild(childIndex).gameObject);
         childIndex++;
        }
    }
    private void ListRoom(RoomInfo room) {

        // Closed or hidden rooms get no button; OnRoomListUpdate keeps none of them in roomListings.
        if (room.IsOpen && room.IsVisible)
        {
            GameObject tempListing = Instantiate(roomListingPrefab, roomsPanel);

            RoomButton tempButton = tempListing.GetComponent<RoomButton>();
            tempButton.SetRoom(room.Name);
        }
    }

    public void CreateRoom()
    {
        roomtype = "public";
        RoomOptions ro = new RoomOptions() { IsVisible = true, IsOpen  = true, MaxPlayers = 2 };
      
      PhotonNetwork.CreateRoom(roomName , ro );

    }
    public void CreatePrivateRoomOnClick()
    {
        roomtype = "private";
        RoomOptions ro = new RoomOptions() { IsVisible = false,  IsOpen = true, MaxPlayers = 2 };

       // Random.Range with ints excludes the upper bound, so the PIN is always four digits, 1000
       // to 9999.
       int  code = Random.Range(1000, 10000);

        // The PIN is the room name itself, so joining by code is a JoinRoom on that name.
        roomName = code.ToString();

        PhotonNetwork.CreateRoom(roomName, ro);
        pincodeDisplay.text = "Pin Code: " + roomName;

    }
    
    public override void OnCreateRoomFailed(short returnCode , string message)
    {
        // No room has the PIN shown, so the reason takes its place.
        pincodeDisplay.text = message;
    }
   
    public void OnRoomNameChanged(string nameIn)
    {
        roomName = nameIn;
    }

    public void CodeInput(string code )
    {
        joinPinCode = code;
    }
    public void JoinPrivateRoomOnClick()
    {
        // Resets the region counter so a failed join starts trying regions from the first one
        // again.
        a = 0;
        PhotonNetwork.JoinRoom(joinPinCode);
        // The prefix is added before the join result arrives; a region retry adds it only where it
        // is missing.
        PhotonNetwork.NickName = "P2 - " + PhotonNetwork.NickName;
        OnJoinedRoom();

    }
    public override void OnJoinRoomFailed(short returnCode, string message)
    {


      

        // Each failed join tries the next region once; its own failure moves on to the one after.
        if (a ==0)
        {
            client.ConnectToRegionMaster("asia");
            a++;

            SwitchRegionandJoin();
        }
        else if (a == 1)
        {
            client.ConnectToRegionMaster("au");
            a++;
            SwitchRegionandJoin();
        }

        else if (a == 2)
        {
            client.ConnectToRegionMaster("cae");
            a++;
            SwitchRegionandJoin();
        }

        else if (a == 3)
        {
            client.ConnectToRegionMaster("eu");
            a++;
            SwitchRegionandJoin();
        }

        else if (a == 4)
        {
            client.ConnectToRegionMaster("in");
            a++;
            SwitchRegionandJoin();
        }

        else if (a == 5)
        {
            client.ConnectToRegionMaster("jp");
            a++;
            SwitchRegionandJoin();
        }

        else if (a == 6)
        {
            client.ConnectToRegionMaster("ru");
            a++;
            SwitchRegionandJoin();
        }

        else if (a == 7)
        {
            client.ConnectToRegionMaster("rue");
            a++;
            SwitchRegionandJoin();
        }

        else if (a == 8)
        {
            client.ConnectToRegionMaster("za");
            a++;
            SwitchRegionandJoin();
        }
        else if (a == 9)
        {
            client.ConnectToRegionMaster("kr");
            a++;
            SwitchRegionandJoin();
        }
        else if (a == 10)
        {
            client.ConnectToRegionMaster("us");
            a++;
            SwitchRegionandJoin();
        }
        else if (a == 11)
        {
            client.ConnectToRegionMaster("usw");
            a++;
            SwitchRegionandJoin();
        }

        else if (a == 12)
        {
            client.ConnectToRegionMaster("sa");
            a++;
            SwitchRegionandJoin();
        }

    }


    // a is use for loop between different regions
    public int a;
    
    public void SwitchRegionandJoin()
    {
        PhotonNetwork.JoinRoom(joinPinCode);
        if (!PhotonNetwork.NickName.StartsWith("P2 - "))
            PhotonNetwork.NickName = "P2 - " + PhotonNetwork.NickName;
        OnJoinedRoom();
    }
    public void JoinLobbyOnClick()
    {
        if (!PhotonNetwork.InLobby)
        {
            PhotonNetwork.JoinLobby();
            Debug.Log("in lobby");
        }
    }

    public void BackOnClick()
    {
        createjoin.SetActive(true);
        lobbyGO.SetActive(false);
        backbuttonLobby.SetActive(false);
        privatelobby.SetActive(false);
        // Leaving the lobby stops room list updates while the create/join screen is shown.
        PhotonNetwork.LeaveLobby();

    }
}

/*
 * On start, takes the NetworkManager singleton, starts its matchmaker when none exists, and shows
 * any RoomName stored in PlayerPrefs in stat. SetRoomName only updates the private roomName.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using SyviZo.Examples;

	public class HostGame : MonoBehaviour
	{
		uint roomSize = 2;
		private string roomName;

		NetworkManager networkManager;

		[SerializeField]
		private Text stat;

		void Start() {
			Debug.Log ("lllllllllllllllllllllllllllllllllllll");
			networkManager = NetworkManager.singleton;
			if (networkManager.matchMaker == null) {
				networkManager.StartMatchMaker();
			}
			if (PlayerPrefs.HasKey("RoomName"))
			{
				roomName = PlayerPrefs.GetString("RoomName");
				stat.text = roomName;
				stat.color.a.Equals(0);
			}
		}

		public void SetRoomName (string _name) {
			roomName = _name;
		}
			
	}

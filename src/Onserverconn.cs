using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.SceneManagement;

#pragma warning disable CS0108
using SyviZo.Examples;
using Photon.Realtime;
using Photon.Pun;
using UnityEngine.UI;
#pragma warning restore CS0108


public class Onserverconn : MonoBehaviour {

	MultiplayerManager startit;
	protected int currentPlayers;
	public Text connlost;
	public GameObject Quit;
}

/*
 * Holds a MultiplayerManager reference, a player count, a connection-lost Text and a Quit object,
 * with no methods.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.SceneManagement;

using SyviZo.Examples;
using Photon.Realtime;
using Photon.Pun;
using UnityEngine.UI;


public class Onserverconn : MonoBehaviour {

	MultiplayerManager startit;
	protected int currentPlayers;
	public Text connlost;
	public GameObject Quit;
}

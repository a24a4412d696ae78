/*
 * Shows the assigned Panel when openQuitPanel is invoked.
 */
using UnityEngine;
using Photon.Pun;

public class LogoutCog : MonoBehaviour {
	public GameObject Panel;
	public void openQuitPanel () 
	{
		Panel.gameObject.SetActive (true); 
	}
}

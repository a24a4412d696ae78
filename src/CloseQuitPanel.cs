/*
 * Hides the assigned Panel object when closeQuitPanel is invoked.
 */
using UnityEngine;
using Photon.Pun;

public class CloseQuitPanel : MonoBehaviour {
	public GameObject Panel;
	public void closeQuitPanel () 
	{
		Panel.gameObject.SetActive (false); 
	}
}

/*
 * Closes the marble inventory panel and turns the TouchCircle on Circle and the CameraControl on
 * CamRot back on.
 */
using UnityEngine;
using Photon.Pun;

public class MarbleBagButtonExit : MonoBehaviour {
	public GameObject MarbleInvPanel;
	public GameObject Circle;
	public GameObject CamRot;

	public void MarbleBagExitButton () 
	{
		MarbleInvPanel.gameObject.SetActive (false);
		Circle.gameObject.GetComponent<TouchCircle>().enabled = true;
		CamRot.gameObject.GetComponent<CameraControl>().enabled = true;

	}

}

/*
 * SinglePlayer shows the loading object, then loads SinglePlayerScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Photon.Pun;


public class Gotit : MonoBehaviour {
	public GameObject loading;
	public void SinglePlayer()
	{
		loading.gameObject.SetActive (true);
		SceneManager.LoadScene ("SinglePlayerScene");

	}
}

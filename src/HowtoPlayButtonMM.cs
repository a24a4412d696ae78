/*
 * settings shows rotate and hides MMGameMenu.
 */
using UnityEngine;

public class HowtoPlayButtonMM : MonoBehaviour {

	public GameObject MMGameMenu;
	public GameObject rotate;


	public void settings ()
	{
		rotate.gameObject.SetActive (true);
		MMGameMenu.gameObject.SetActive (false);
	}
}

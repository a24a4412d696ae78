/*
 * Draws a transparent 480×240 button, centred horizontally, that reloads SinglePlayerScene when
 * pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameOver : MonoBehaviour {

	public Texture btnTexture;

	void OnGUI()
	{
		GUI.backgroundColor = Color.clear;
		if (GUI.Button(new Rect(Screen.width /2 - (480/2), Screen.height/3 - (240/2), (480), (240)), btnTexture))
		{
			SceneManager.LoadScene("SinglePlayerScene");
		}
	}
}

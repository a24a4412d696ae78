/*
 * Shows the best ScoreManager.score in a Text component each frame and stores it in PlayerPrefs,
 * loading it at start and saving it on quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class HighScoreManager : MonoBehaviour {

	public static int score;
	public static int highscore;

	Text text;



	void Start () {
		text = GetComponent<Text>();
		// With no stored key, the current static highscore is the default.
		highscore = PlayerPrefs.GetInt("High Score:  ", highscore);
	}
	void Update()
	{

		if (ScoreManager.score > highscore) 
		{
			highscore = ScoreManager.score;
		}
		text.text = "High Score:  " + highscore;
	}

	void OnApplicationQuit()
	{
		PlayerPrefs.SetInt("High Score:  ", highscore);
		PlayerPrefs.Save();

	}

}

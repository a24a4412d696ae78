/*
 * Saves the high score to PlayerPrefs, then reloads the single-player scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RestartGame : MonoBehaviour
{
    public void Restart()
    {
        PlayerPrefs.SetInt("High Score:  ", HighScoreManager.highscore);
        PlayerPrefs.Save();
            SceneManager.LoadScene("SinglePlayerScene");


    }

}

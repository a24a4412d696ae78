/*
 * Saves HighScoreManager.highscore under the PlayerPrefs key MainMenuScript reads, flushes prefs
 * to disk, then quits.
 */
using UnityEngine;

public class InMenuQuitButton : MonoBehaviour
{
    public void InMenuQuitGame()
    {
        PlayerPrefs.SetInt("High Score:  ", HighScoreManager.highscore);
        PlayerPrefs.Save();
        Application.Quit();
    }
}

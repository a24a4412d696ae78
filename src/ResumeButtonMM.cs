/*
 * Hides the MMGameMenu panel and reactivates the play, mp and settings buttons; all four
 * references must be assigned in the Inspector.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ResumeButtonMM : MonoBehaviour
{
    public GameObject MMGameMenu;
    public GameObject playbutton;
    public GameObject settingsbutton;
    public GameObject mpbutton;


    public void resume()
    {
        MMGameMenu.gameObject.SetActive(false);
        playbutton.gameObject.SetActive(true);
        mpbutton.gameObject.SetActive(true);
        settingsbutton.gameObject.SetActive(true);
    }




}

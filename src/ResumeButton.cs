/*
 * Hides the in-game menu and HighScore panel, turns touch and camera control back on, and shows
 * the settings button again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ResumeButton : MonoBehaviour
{
    public GameObject InGameMenu;
    public GameObject Circle;
    public GameObject CamRot;
    public GameObject settingsbutton;
    public GameObject HighScore;


    public void resume()
    {
        InGameMenu.gameObject.SetActive(false);
        // Enables the components, not the objects, so TouchCircle and CameraControl must be on the
        // assigned objects.
        Circle.GetComponent<TouchCircle>().enabled = true;
        CamRot.GetComponent<CameraControl>().enabled = true;
        settingsbutton.gameObject.SetActive(true);
        HighScore.gameObject.SetActive(false);
    }




}

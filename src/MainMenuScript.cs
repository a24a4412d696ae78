/*
 * Drives the single-player entry on the main menu. Awake locks portrait and keeps the screen
 * awake, and Start loads the saved high score. singleplaystart first triggers the IAPManager
 * purchase check, then either shows the rotate object for a low score or shows a loading object
 * and loads the single-player scene after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenuScript : MonoBehaviour
{
    public GameObject rotate; //object to rotate
    public GameObject playbutton; 
    public GameObject loading;
    public GameObject settingsbutton;
    public GameObject IAPcheck;
    public GameObject mpbutton;
    
    /// <summary>
    /// Used as the fallback in Start, so with no saved score it stays 0 and a first launch takes
    /// the low-score branch.
    /// </summary>
    static int highscore = 0;
    
    void Awake()
    {
      
        Screen.orientation = ScreenOrientation.Portrait; 
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Start()
    {
        highscore = PlayerPrefs.GetInt("High Score:  ", highscore); //set high score if pref is saved
    }



    public void singleplaystart()
    {
        IAPcheck.GetComponent<IAPManager>().CheckProdPlay();
        

        // Example: a saved score of 45 shows the rotate object and hides the three buttons; 60 or
        // more goes to loading.
        if (highscore < 60)
        {
            rotate.gameObject.SetActive(true); // if player is new, then he gets rot, player is new if high score is below 60

            playbutton.gameObject.SetActive(false);
            settingsbutton.gameObject.SetActive(false);
            mpbutton.gameObject.SetActive(false);
        }
        else
        {
            loading.gameObject.SetActive(true);
            StartCoroutine(PauseforPurchaseCheck());
            
        }

    }

    IEnumerator PauseforPurchaseCheck()
    {
        // The wait gives the purchase check started above time to set IAPManager.IAP_Purchased
        // before the scene loads; while purchasing is uninitialized, that check retries every two
        // seconds.
        yield return new WaitForSeconds(3);
        playgame();
    }




    private void playgame()
    {
        SceneManager.LoadScene("SinglePlayerScene");
    }

}

/*
 * Shows a rewarded Unity Ads video and restores gameplay controls through the listener callbacks.
 * Start registers this object as a listener before it initializes, so OnUnityAdsDidFinish can fire
 * for any ad that is shown. Each finish result hides the ad panel and re-enables touch, the camera
 * and the settings button. Only a finished video sets RewardVideoWatched and asks
 * SingleTurnManager to display chances.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class RewardAdManager : MonoBehaviour, IUnityAdsListener
{
    private string gameId = "YOUR_GAME_ID";
    private string myPlacementId = "video";
    /// <summary>
    /// Static, so it is shared by every instance and keeps its value across scene loads; skipped
    /// and failed results reset it to false.
    /// </summary>
    public static bool RewardVideoWatched;
    public GameObject AdPanel;

    bool testMode = true;
    public GameObject CamRot;
    public GameObject Circle;

    public GameObject settingsbutton;

    public GameObject SingleTManager;


    // Start is called before the first frame update
   void Start()
    {
        Advertisement.AddListener(this);
        Advertisement.Initialize(gameId, testMode);
       
    }

    void OnDestroy()
    {
        // Removes the listener so that a later ad does not call back into this destroyed object.
        Advertisement.RemoveListener(this);
    }
   /// <summary>
   /// The placementId argument is not checked, so a finish from any placement runs these branches.
   /// </summary>
   public void OnUnityAdsDidFinish(string placementId, ShowResult showResult)
    {
        if (showResult == ShowResult.Finished)
        {
            Debug.Log("Player gets reward");
            RewardVideoWatched = true;
            AdPanel.gameObject.SetActive(false);
            Circle.GetComponent<TouchCircle>().enabled = true;
            CamRot.GetComponent<CameraControl>().enabled = true;
            settingsbutton.gameObject.SetActive(true);
            //Script to give player another chance 
            SingleTManager.GetComponent<SingleTurnManager>().DisplayChances();
            
        }
        else if (showResult == ShowResult.Skipped)
        {
            Debug.Log("Player Skipped ad");
            RewardVideoWatched = false;
            AdPanel.gameObject.SetActive(false);
            Circle.GetComponent<TouchCircle>().enabled = true;
            CamRot.GetComponent<CameraControl>().enabled = true;
            settingsbutton.gameObject.SetActive(true);
            
        }
        else if(showResult == ShowResult.Failed)
        {
            Debug.LogWarning("The ad did not finish due to an error.");
            RewardVideoWatched = false;
            AdPanel.gameObject.SetActive(false);
            Circle.GetComponent<TouchCircle>().enabled = true;
            CamRot.GetComponent<CameraControl>().enabled = true;
            settingsbutton.gameObject.SetActive(true);
        }


    }
    public void ShowAd()
    {

        // If the placement is not ready, the call does nothing: nothing is retried and the player
        // sees no feedback.
        if (Advertisement.IsReady(myPlacementId))
        {
            Debug.Log("Ad Shown");

            Advertisement.Show(myPlacementId);
        }
       
    }

    public void OnUnityAdsDidStart(string placementId)
    {

    }

    public void OnUnityAdsDidError(string message)
    {
       
    }

    public void OnUnityAdsReady(string placementId)
    {
       
    }
    
  
}

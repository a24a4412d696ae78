/*
 * Plays a rewarded ad once it is ready and, if it is watched to the end, hides the ad panel and
 * loads LobbyScene. ShowAd shows the Loading object and starts a coroutine that checks readiness
 * every half second. Skipped or failed results only log, so the panel and the loading object stay
 * as they are.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class RewardAdManager_Multi : MonoBehaviour, IUnityAdsListener
{
    private string gameId = "YOUR_GAME_ID";
    private string myPlacementId = "rewardedVideo";
  
    public GameObject AdPanel;

    public GameObject Loading;
 
    bool testMode = true;


   

    void Start()
    {
        Advertisement.AddListener(this);
        Advertisement.Initialize(gameId, testMode);


    }

    public void OnUnityAdsDidFinish(string placementId, ShowResult showResult)
    {
        if (showResult == ShowResult.Finished)
        {
            Debug.Log("Ad Finished");
           

            AdPanel.gameObject.SetActive(false);
            SceneManager.LoadScene("LobbyScene");


        }
        else if (showResult == ShowResult.Skipped)
        {
            Debug.Log("Ad Skipped");
           

        }
        else if (showResult == ShowResult.Failed)
        {
            Debug.LogWarning("The ad did not finish due to an error.");
          
        }


    }
    
    public void ShowAd()
    {

        Loading.gameObject.SetActive(true);
        StartCoroutine(ShowAdWhenReady());

    }


    IEnumerator ShowAdWhenReady()
    {
        // Polls with no time limit; the coroutine ends only when the ad becomes ready or this
        // behaviour is destroyed or its object is deactivated.
        while (!Advertisement.IsReady(myPlacementId))
        {
            yield return new WaitForSeconds(0.5f);
        }
        Advertisement.Show(myPlacementId);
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

    public void OnDestroy()
    {
        Advertisement.RemoveListener(this);
    }
}

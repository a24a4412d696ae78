/*
 * Initializes Unity Ads on start with gameId, in test mode since testMode is true.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class RewardsInit : MonoBehaviour {
	string gameId = "YOUR_UNITY_ADS_GAME_ID";
	bool testMode = true;
	// Use this for initialization
	void Start () {
		Advertisement.Initialize (gameId, testMode);
	}
}

/*
 * Keeps the first enabled instance in GS so others can reach spawnPoints.
 */
using UnityEngine;

public class GameSetup : MonoBehaviour {

	public static GameSetup GS;
	public Transform[] spawnPoints;


	void OnEnable () {
		if (GS == null)
		{
			GS = this;
		}
	}
}

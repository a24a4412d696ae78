using UnityEngine;

/// <summary>
/// Start and Update are empty, so this component does nothing per frame.
/// </summary>
public class Finger_Anim : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}

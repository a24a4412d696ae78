/*
 * Moves the Finger object up and down in a loop: each frame a phase grows by scalespeed per
 * second, aCurve turns it into a height, and Finger is placed at this object's x with that height.
 */
using UnityEngine;
using SyviZo.Examples;
using Photon.Realtime;
using Photon.Pun;


public class Aim_Fing : MonoBehaviour {

	public GameObject Finger;

	public AnimationCurve aCurve;

	float starttransform;
	float step ;
	float objScale;


	// Use this for initialization
	void Start () {
		starttransform = 1;
	}
	
	// Update is called once per frame
	void Update () {
		step += scalespeed * Time.deltaTime;

		objScale = aCurve.Evaluate (step);
		starttransform = objScale;

		// With scalespeed 0.5 one loop takes about two seconds.
		if (step >= 1)
		{
			step = 0;
		}



		Finger.gameObject.GetComponent<Transform> ().transform.position = new Vector2 (transform.position.x,objScale);

	}

	[Range (0.25f, 5)]
	public float scalespeed = 0.5f;




}

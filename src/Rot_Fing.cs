/*
 * Moves Finger along x using aCurve: step grows by scalespeed each second, wraps to 0 at 1, and
 * the curve's value becomes Finger's x position.
 */
using UnityEngine;

public class Rot_Fing : MonoBehaviour {
    public GameObject Finger;
    public AnimationCurve aCurve;

    private float starttransform;

    [Range(0.25f, 5)]
    public float scalespeed = 0.5f;
    private float step = 0f;
    private float objScale;

	void Start () {
        starttransform = 1;
    }
	
	void Update () {
        step += scalespeed * Time.deltaTime;
        objScale = aCurve.Evaluate(step);
        starttransform = objScale;
        if (step >= 1f)
        {
            step = 0;
        }
        // The y position comes from this object, not from Finger; for example, a scalespeed of 0.5
        // gives one curve cycle every two seconds.
        Finger.GetComponent<Transform>().transform.position = new Vector2(objScale, transform.position.y);

    }
}

using UnityEngine;

public class TouchCircle : MonoBehaviour {

    public GameObject Circle;
    public PitchingPlayer m_mouseover;
    public PitchingPlayer m_circleposition;
    public SphereCollider spherecoll;

    public CameraControl CamRotating;

    public PitchingPlayer m_mouseDragging;


    public AnimationCurve aCurve;  //animation curve for alpha
    [Range(0.25f, 5.0f)]           //values for animation curve to be changed in scalespeed factor in inspector
    public float scalespeed = 0.5f;
    private float step;            //to work on curvePosition
    private float objScale;        //alpha

    // Update is called once per frame

    void Update()
    {
        // Only the first touch is read; any extra fingers are ignored.
        if (Input.touchCount >= 1)
        {
            Vector2 posi = Input.GetTouch(0).position;
            Touch tocG = Input.GetTouch(0);
            Ray ray = Camera.main.ScreenPointToRay(posi);
            RaycastHit hit;
            if (Physics.Raycast(ray.origin, ray.direction, out hit))
            {
                // Acts only in the Began phase, so a finger held on the circle calls Mouseover
                // once, not every frame.
                if (tocG.phase == TouchPhase.Began)
                {
                    if (hit.transform.tag == "Circle" || hit.transform.tag == "Player")
                    {
                        m_mouseover.Mouseover();
                        
                    }
                }
            }
        }

        // step climbs from 0 and wraps back to 0 once it reaches 1, so the glow loops; at
        // scalespeed 0.5 one cycle lasts two seconds.
        step += scalespeed * Time.deltaTime;
        //take alpha value from animation curve

        objScale = aCurve.Evaluate(step);
        if (step >= 1.0f)
            step = 0.0f;

        // Red and alpha follow the curve while green and blue stay 1: at 0 the circle is clear
        // cyan, at 1 opaque white.
        Circle.GetComponent<Renderer>().material.color = new Color(objScale, 1f, 1f, objScale);
        // Tracks the player's x and z at a fixed height of 0.51.
        Circle.transform.position = new Vector3(m_circleposition.transform.position.x, 0.51f, m_circleposition.transform.position.z);
    }
}

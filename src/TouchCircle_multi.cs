/*
 * Draws a pulsing circle under one Player-tagged marble and forwards touches to it. The master and
 * the other client map player numbers to opposite indices in j. Each frame Update re-finds the
 * players, picks triggers[j], handles a new touch and then animates the circle.
 */
using UnityEngine;
using Photon.Pun;

public class TouchCircle_multi : MonoBehaviour {

    public GameObject Circle;
    public PitchingPlayer m_mouseover;
    public PitchingPlayer m_circleposition;
    public SphereCollider spherecoll;

    public CameraControl_multi CamRotating;

    public PitchingPlayer m_mouseDragging;


    public AnimationCurve aCurve;  //animation curve for alpha
    [Range(0.25f, 5.0f)]           //values for animation curve to be changed in scalespeed factor in inspector
    public float scalespeed = 0.5f;
    private float step;            //to work on curvePosition
    private float objScale;        //alpha
    //provides the correct circle for player
    public int j;
    /// <summary>
    /// The master keeps i, while other clients swap 0 and 1, so SwitchCircle(0) gives j = 1 there;
    /// any other i stays as given.
    /// </summary>
    public void SwitchCircle(int i)
    {
        j = i;
        if (PhotonNetwork.IsMasterClient)
        {
            j = i;
        }
        else 
        {
            if (i == 0)
            {
                j = 1;
            }
            else if (i == 1)
            {
                j = 0;
            }
        }
    }
    /// <summary>
    /// Same result as SwitchCircle(0).
    /// </summary>
    public void SetPlayer1Circle()
    {
        j = 0;
        if (!PhotonNetwork.IsMasterClient)
        {
            j = 1;
        }
    }
    /// <summary>
    /// Same result as SwitchCircle(1).
    /// </summary>
    public void SetPlayer2Circle()
    {
        j = 1;
        if (!PhotonNetwork.IsMasterClient)
        {
            j = 0;
        }
    }

    // Update is called once per frame

    void Update()
    {
        GameObject[] triggers = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Throws if fewer than j + 1 Player-tagged objects exist.
        m_mouseover = triggers[j].GetComponent<PitchingPlayer>();
        m_circleposition = triggers[j].GetComponent<PitchingPlayer>();
        if (Input.touchCount >= 1)
        {
            Vector2 posi = Input.GetTouch(0).position;
            Touch tocG = Input.GetTouch(0);
            Ray ray = Camera.main.ScreenPointToRay(posi);
            RaycastHit hit;
            if (Physics.Raycast(ray.origin, ray.direction, out hit))
            {
                if (tocG.phase == TouchPhase.Began)
                {
                    // Only a touch that begins this frame and hits a Circle or Player tag calls
                    // Mouseover, on the selected player.
                    if (hit.transform.tag == "Circle" || hit.transform.tag == "Player")
                    {
                        m_mouseover.Mouseover();
                        
                    }
                }
            }
        }

        // With scalespeed 0.5, step reaches 1 after about two seconds and is then reset to 0,
        // giving one pulse per two seconds.
        step += scalespeed * Time.deltaTime;
        //take alpha value from animation curve
        objScale = aCurve.Evaluate(step);
        if (step >= 1.0f)
            step = 0.0f;

        // The curve value sets both red and alpha: at 0 the circle is transparent cyan, at 1
        // opaque white.
        Circle.GetComponent<Renderer>().material.color = new Color(objScale, 1f, 1f, objScale);
        // Follows the selected player in x and z at a fixed height of 0.51.
        Circle.transform.position = new Vector3(m_circleposition.transform.position.x, 0.51f, m_circleposition.transform.position.z);
    
    }



    
}

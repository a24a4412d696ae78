/*
 * Turns a touch drag into a launch for the Rigidbody it is attached to, and shows an on-screen aim
 * marker. Start builds a flattened capsule as the drag zone. Mouseover begins a drag, optionally
 * freezing time and showing the zone, and runs Update at once. Each Update projects touch 0 onto a
 * plane through the body, turns the offset into forceVector and tints the zone; FireDeMarble then
 * applies that force when the touch ends and restores time. FireDeMarble also sets aimfactor from
 * score and round, and OnGUI uses it to place the marker between the body and the touch point
 * mirrored through it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Uses a drag on the touch plane to aim and launch the marble; the aim marker moves toward the
/// marble as aimfactor shrinks.
/// </summary>
[RequireComponent(typeof(Rigidbody))]
[RequireComponent(typeof(Collider))]
public class PitchingPlayer : MonoBehaviour{
	
	/// <summary>
	/// The longest drag, in world units, that still adds force. Start also sizes the zone's radius
	/// to it. It must be positive, because magPercent divides by it.
	/// </summary>
	public float magBase;
	/// <summary>
	/// Turns drag distance into force. The strongest launch is magBase * 10, so magBase 2 gives at
	/// most 20.
	/// </summary>
	private float magMultiplier=10f; 
	/// <summary>
	/// With away, FireDeMarble negates forceVector, so the body flies opposite the drag, like a
	/// slingshot. With toward, it flies along the drag.
	/// </summary>
	public enum SnapDir {toward, away};
	public Vector3 dragPlaneNormal = Vector3.up;
	public SnapDir snapDirection = SnapDir.away;	
	public ForceMode forceTypeToApply = ForceMode.VelocityChange;
	/// <summary>
	/// When set, the body's current velocity is cancelled before the launch, so the launch alone
	/// sets the new speed.
	/// </summary>
	public bool overrideVelocity = true;
	/// <summary>
	/// When set, timeScale is 0 during the drag and set back to 1 on release, not to whatever value
	/// it had before.
	/// </summary>
	public bool pauseOnDrag = true;
	public Color noForceColor = Color.yellow;
    public Color maxForceColor = Color.red;
    string shaderString = "GUI/Text Shader";

    private Vector3 forceVector;
    /// <summary>
    /// Fraction of the maximum drag, from 0 to 1, used to blend the zone colour from noForceColor
    /// to maxForceColor.
    /// </summary>
    private float magPercent;

    public bool mouseDragging = false;
    private Vector3 mousePos3D;
    private float dragDistance;
    private Plane dragPlane;
    private Ray mouseRay;
    public GameObject dragZone;
  
    /// <summary>
    /// Fraction of the way from the body's screen point to the mirrored touch point where OnGUI
    /// draws the marker. At 1 the marker sits on the mirrored point, and smaller values pull it
    /// toward the body.
    /// </summary>
    private float aimfactor = 1f;
    Material dzMat;
    public AudioClip marbleshoot;
    public AudioSource marbleshootingsound;
    public AudioSource marblecollision;
    public AudioClip Collision_2;
    public Texture aTexture;
    MeshFilter powermesh;
    void Start()
	{
            Color A = noForceColor;

        dzMat = new Material(Shader.Find(shaderString));
        // The zone gets a copy of a capsule primitive's mesh. Destroying the capsule also removes
        // its collider, so the zone has a mesh and a renderer only.
        dragZone = new GameObject("dragZone_" + gameObject.name);
        MeshFilter tempMesh = dragZone.AddComponent<MeshFilter>();

        GameObject plate = GameObject.CreatePrimitive(PrimitiveType.Capsule);
       tempMesh.mesh = plate.GetComponent<MeshFilter>().mesh;

        Destroy(plate);

        dragZone.AddComponent<MeshRenderer>();
       
        dragZone.GetComponent<Renderer>().enabled = false;
		dragZone.name = "dragZone_" + gameObject.name;
        // The capsule primitive is 1 unit wide and 2 tall. X and Z of magBase * 2 therefore give a
        // radius of magBase, and Y 0.025 flattens it to 0.05.
        dragZone.transform.localScale = new Vector3(magBase * 2, .025f, magBase * 2);
        dragZone.GetComponent<Renderer>().material = dzMat;

        // Keeps noForceColor's hue at one fifth of its alpha; opaque yellow becomes alpha 0.2.
        dragZone.GetComponent<Renderer>().material.color = A * new Color(1, 1, 1, .2f);

        dragPlane = new Plane(dragPlaneNormal, transform.position);

        // A zero normal can't define a rotation, so the error is logged and the zone keeps its
        // current rotation.
        if (dragPlaneNormal != Vector3.zero)
            dragZone.transform.rotation = Quaternion.LookRotation(dragPlaneNormal) * new Quaternion(1, 0, 0, 1);
        else
            Debug.LogError("Drag plane normal cannot be equal to Vector3.zero.");


        dragZone.transform.position = this.transform.position;

     

    }
    /// <summary>
    /// Hitting an object tagged Plane pauses the collision sound. Any other contact plays
    /// Collision_2 and spawns HitVFX at PlayerMarble's position, not at the contact point, and
    /// removes it after 5 seconds.
    /// </summary>
    public void OnCollisionEnter(Collision collision)
    {

        if (collision.gameObject.CompareTag("Plane"))
        {
            marblecollision.clip = Collision_2;
            marblecollision.Pause();
        }
        else
        {
            marblecollision.clip = Collision_2;
            marblecollision.Play();
            GameObject Effecter = Instantiate(HitVFX, this.PlayerMarble.GetComponent<Transform>().transform.position, Quaternion.Euler(0, 0, 0));
            Destroy(Effecter, 5);
        }
        
    }

	public GameObject HitVFX;
    public GameObject PlayerMarble;

    /// <summary>
    /// Starts a drag. It rebuilds the plane and the zone at the body's current position, then calls
    /// Update directly so force and colour are computed this frame rather than the next.
    /// </summary>
    public void Mouseover()
    {
       
            mouseDragging = true;
            if (pauseOnDrag)
            {
                // Physics stops at timeScale 0, but Update and OnGUI still run, so aiming
                // continues while the body is frozen.
                Time.timeScale = 0;
            }

        dragPlane = new Plane(dragPlaneNormal, transform.position);

        if (dragPlaneNormal != Vector3.zero)
            dragZone.transform.rotation = Quaternion.LookRotation(dragPlaneNormal) * new Quaternion(1, 0, 0, 1);
        else
            Debug.LogError("Drag plane normal cannot be equal to Vector3.zero.");


        dragZone.transform.position = this.transform.position;

            dragZone.GetComponent<Renderer>().enabled = true;

            Update();
        
    }

    void Update()
	{
        Color A = noForceColor;
        // The plane is rebuilt whenever the body has moved off it, so the drag is always measured
        // in a plane through its current position.
        if (dragPlane.GetDistanceToPoint(transform.position) != 0){
			dragPlane = new Plane(dragPlaneNormal, transform.position);
		}

        // Reads touch 0 only while a finger is on the screen; with none, the last ray is kept.
        if (Input.touchCount > 0)
            mouseRay = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
        // Only a ray that hits the plane updates force and colour. On a miss, the previous
        // forceVector is kept.
        float rayDistance = 0f;
		
		if(dragPlane.Raycast(mouseRay, out rayDistance)){
			mousePos3D = mouseRay.GetPoint(rayDistance);

			// Drags shorter than 0.1 units fall below 1 after the multiplier and count as no
			// force. For example, with magBase 2, a touch 1.5 away gives force 15, and one 0.05
			// away gives 0.
			dragDistance = Mathf.Clamp( (mousePos3D - transform.position).magnitude, 0f, magBase);
			if (dragDistance * magMultiplier < 1)
                        {
				dragDistance = 0f;
			}
			forceVector = mousePos3D - transform.position;
			// Normalize leaves a zero vector in place, so a touch right on the body yields no
			// force.
			forceVector.Normalize();
			forceVector *= dragDistance * magMultiplier;

			// Reduces to dragDistance / magBase; the 1.5-of-2 drag above gives 0.75.
			magPercent = dragDistance * magMultiplier / (magBase * magMultiplier);

			// A linear blend: at 0.75, the colour is one quarter noForceColor and three quarters
			// maxForceColor.
			A = (noForceColor * (1 - magPercent))+(maxForceColor * magPercent);
            dragZone.GetComponent<Renderer>().material.color = A * new Color(1, 1, 1, .2f);
            // Dividing by magMultiplier draws the ray at drag length. It appears only in the Scene
            // view.
            Debug.DrawRay(transform.position, forceVector / magMultiplier, A);
		}
        
        dragZone.transform.position = this.transform.position;

		FireDeMarble();
	}
    /// <summary>
    /// Launches once per drag, on the frame touch 0 ends. It plays the shot sound, clears the drag
    /// flag, applies the force and hides the zone.
    /// </summary>
    void FireDeMarble()
	{
        if (mouseDragging)
        {
         

            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                marbleshootingsound.clip = marbleshoot;
                marbleshootingsound.Play();
                mouseDragging = false;
                if (overrideVelocity)
                {
                    // A velocity change equal to minus the velocity brings linear speed to zero.
                    // Spin is left alone.
                    GetComponent<Rigidbody>().AddForce(-GetComponent<Rigidbody>().velocity, ForceMode.VelocityChange);
                }

                int tempVal = 1;
                if (snapDirection == SnapDir.away)
                {
                    tempVal = -1;
                }

                // For example, forceVector (0,0,15) with away applies (0,0,-15).
                GetComponent<Rigidbody>().AddForce(tempVal * forceVector, forceTypeToApply);

                dragZone.GetComponent<Renderer>().enabled = false;

                if (pauseOnDrag)
                {
                    Time.timeScale = 1;
                }
            }
        }
            // These score checks test for exact values and run every frame, so aimfactor changes
            // only while the score equals one of them and otherwise keeps its last value.
            if (ScoreManager.score == 1100)
            {

            aimfactor = .4f;

            }
            if (ScoreManager.score == 2200)
            {


            aimfactor = .3f;

            }
            if (ScoreManager.score == 3300)
            {


            aimfactor = .2f;
            }
            if (ScoreManager.score == 4400)
            {


            aimfactor = .1f;

            }
        // The round checks run after the score checks, so they win when both apply. For example, a
        // score of 3300 in round 10 sets 0.2 and then 0.4.
        if (MultiplayerManager.round > 7 && MultiplayerManager.round < 16)
        {
            aimfactor = .4f;
        }

        
        if (MultiplayerManager.round > 15)
        {
            aimfactor = .3f;
        }

    }
    public static int m_setupcamera = 0;

   

    /// <summary>
    /// Draws the aim marker and the force number only while a drag is active.
    /// </summary>
    void OnGUI()
    {
        if (mouseDragging)
        {
            Vector2 point1, point2, pointD;

            point1 = GUIUtility.ScreenToGUIPoint(Input.GetTouch(0).position);
            point2 = Camera.main.WorldToScreenPoint(dragZone.transform.position);
          
            // Mirrors the touch through the body's screen point. For example, body (500,300) and
            // touch (600,300) give (400,300), and aimfactor 0.4 puts the marker at (460,300).
            pointD = 2 * point2 - point1;
            Vector2 getFromB = new Vector2();
       getFromB = Vector2.Lerp(point2, pointD, aimfactor);
               
            // Screen y grows upward and GUI y downward, hence Screen.height minus y. The marker is
            // a square of Screen.width/20 using integer division, centred on the point; 1080 gives
            // 54.
            GUI.DrawTexture(new Rect(getFromB.x - Screen.width / 20/2, Screen.height - getFromB.y - Screen.width / 20 / 2, Screen.width / 20, Screen.width / 20), aTexture);
            GUI.backgroundColor = Color.clear;
            GUI.Box(new Rect(getFromB.x - 15, Screen.height - getFromB.y, 30, 30), " " + Mathf.Round(forceVector.magnitude));
            // Set after the box is drawn, so the new size applies from the next OnGUI call onward.
            GUI.skin.box.fontSize = Screen.width / 50;
        }
    }

    /// <summary>
    /// Builds an 8-segment disc of radius r in the XZ plane. Vertices 0 to 8 are the centre and rim
    /// points at 45° steps; 9 to 17 repeat them with downward normals. The back fan is wound in
    /// reverse, for example 9,11,10, so it faces down.
    /// </summary>
    Mesh MakeDiscMeshBrute(float r)
	{
       

        Mesh m;
        Vector3[] v = new Vector3[18];
		Vector3[] n = new Vector3[18];
		Vector2[] u = new Vector2[18];
		int[] t = new int[48];
		
		int k = 0;
		
		m = new Mesh();
		
		
		v[0] = new Vector3(0,0,0);
		v[1] = new Vector3(0,0,r);
		v[2] = new Vector3(1,0,1).normalized*r;
		v[3] = new Vector3(r,0,0);
		v[4] = new Vector3(1,0,-1).normalized*r;
		v[5] = new Vector3(0, 0, -r);
		v[6] = new Vector3(-1, 0, -1).normalized * r;
		v[7] = new Vector3(-r, 0, 0);
		v[8] = new Vector3(-1, 0, 1).normalized * r;
		
		// Copies the first nine positions into the second half to form the back face.
		for(k= 0; k < v.Length/2;k++)
        {
			v[v.Length/2+k] = v[k];
		}
		
		//Set normals
		for(k=0; k < n.Length;k++)
        {
			if(k< n.Length/2)
				n[k] = Vector3.up;
			else
				n[k] = -Vector3.up;
		}
		
		//Set uv's
		u[0] = new Vector2(0,0);
		// UVs equal the X and Z coordinates, so they span -r to r rather than 0 to 1.
		u[1] = new Vector2(0,r);
		u[2] = new Vector2(1,1).normalized*r;
		u[3] = new Vector2(r,0);
		u[4] = new Vector2(1,-1).normalized*r;
		u[5] = new Vector2(0,-r);
		u[6] = new Vector2(-1,-1).normalized*r;
		u[7] = new Vector2(-r,0);
		u[8] = new Vector2(-1,1).normalized*r;
		
		for(k= 0; k < u.Length/2;k++)
        {
			u[u.Length/2+k] = u[k];
		}
		
		//Set Triangles
		t[0] = 0; 
		t[1] = 1;
		t[2] = 2;
		
		t[3] = 0;
		t[4] = 2;
		t[5] = 3;
		
		t[6] = 0;
		t[7] = 3;
		t[8] = 4;
		
		t[9] = 0;
		t[10] = 4;
		t[11] = 5;
		
		t[12] = 0;
		t[13] = 5;
		t[14] = 6;
		
		t[15] = 0;
		t[16] = 6;
		t[17] = 7;
		
		t[18] = 0;
		t[19] = 7;
		t[20] = 8;
		
		t[21] = 0;
		t[22] = 8;
		t[23] = 1;
		
        //second side
        
		t[24] = 9;
        t[25] = 11;
        t[26] = 10;

        t[27] = 9;

        t[28] = 12;
        t[29] = 11;

        t[30] = 9;
        t[31] = 13;
        t[32] = 12;

        t[33] = 9;
        t[34] = 14;
        t[35] = 13;

        t[36] = 9;
        t[37] = 15;
        t[38] = 14;

        t[39] = 9;
        t[40] = 16;
        t[41] = 15;

        t[42] = 9;
        t[43] = 17;
        t[44] = 16;

        t[45] = 9;
        t[46] = 10;
        t[47] = 17;

        m.vertices = v;
        m.uv = u;
        m.normals = n;
        m.triangles = t;
		
		return m;
	}
    public GameObject Matt;
    public MarbleMat_multi rcc;

}

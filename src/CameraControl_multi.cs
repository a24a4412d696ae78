/*
 * Moves, zooms and touch-rotates a camera rig like a single-player rig, but looks up each frame
 * the PitchingPlayer whose drag state and drag zone steer the rotation. Move and Zoom ease the rig
 * toward the active targets' average position and toward an orthographic size that fits them, with
 * FindAveragePosition filling m_DesiredPosition before FindRequiredSize reads it. The index j
 * picks the entry of the Player-tagged array from MarbleMat_multi.LocalFirst. SwitchCam,
 * Player1Cam and Player2Cam set j, swapping 0 and 1 on clients that are not the master.
 */
using UnityEngine;
using Photon.Pun;

	public class CameraControl_multi : MonoBehaviour {
		public Transform[] m_Targets;


		public float m_DampTime = 0.2f;
		private float m_ScreenEdgeBuffer = 17.5f;
		public float m_MinSize = 6.5f;

		float swipeResistance = 20f;
		private static float ZoomSpeedTouch = 0.1f;

		float smoothSpeed = 7.5f;

		private Camera m_Camera;
		public PitchingPlayer m_mousedragging;
		public PitchingPlayer m_dragzone;
		private float m_ZoomSpeed;
		private Vector3 m_MoveVelocity;
		private Vector3 m_DesiredPosition;
		private Transform camTransform;
		public VirtualJoystick JoyStick;
		Quaternion startrotation;
		float endrotation;
		private Vector3 desiredposition;

		public Vector2 swipe;
		public Vector2 touchPosition;
		public Vector2 marble;

		public Vector2 firstTouch;
		float swipeForce;
		public Vector2 camAngle;
		public float angle;

		public float endangle;
		public float totangle;
		public float tempAngle;

		bool wasZoomingLastFrame;
		Vector2[] lastZoomPositions;
		bool firstfingerdown;

		public bool rotatingcam;

		public int i;
		/// <summary>
		/// Index into the Player-tagged array that Update reads every frame; the camera-switch
		/// methods set it.
		/// </summary>
		public int j;


		private Vector3 MoveVector { get; set; }
		void Awake ()
		{
			m_Camera = GetComponentInChildren<Camera> ();

		}
		void FixedUpdate ()
		{
			Move ();
			Zoom ();
		}


	private void Move()
	{
		FindAveragePosition ();

		transform.position = Vector3.SmoothDamp (transform.position, m_DesiredPosition, ref m_MoveVelocity, m_DampTime);
	}


	private void FindAveragePosition ()
	{
		Vector3 averagePos = new Vector3 ();
		int numTargets = 0;


		for (int t = 0; t < m_Targets.Length; t++) {
			if (!m_Targets [t].gameObject.activeSelf)
				continue;

			averagePos += m_Targets [t].position;
			numTargets++;
		}
		// With no active target the average stays at the origin, avoiding a division by zero.
		if (numTargets > 0)
			averagePos /= numTargets;

		averagePos.y = transform.position.y;

		m_DesiredPosition = averagePos;
	}

		private void Zoom()
		{
			float requiredSize = FindRequiredSize();

			m_Camera.orthographicSize = Mathf.SmoothDamp (m_Camera.orthographicSize, requiredSize, ref m_ZoomSpeed, m_DampTime);
		}

		private float FindRequiredSize()
		{
			Vector3 desiredLocalPos = transform.InverseTransformPoint (m_DesiredPosition);

		float size = 0f;


		for (int t = 0; t < m_Targets.Length; t++)
		{
			if (!m_Targets[t].gameObject.activeSelf)
				continue;

			Vector3 targetLocalPos = transform.InverseTransformPoint(m_Targets[t].position);

			Vector3 desiredPosToTarget = targetLocalPos - desiredLocalPos;


			// The largest axis offset over aspect sets the size; e.g. aspect 2 and a z offset of
			// 10 give 5, then 22.5 with the buffer.
			size = Mathf.Max (size, Mathf.Abs (desiredPosToTarget.z) / m_Camera.aspect);

			size = Mathf.Max (size, Mathf.Abs (desiredPosToTarget.x) / m_Camera.aspect);

			size = Mathf.Max (size, Mathf.Abs (desiredPosToTarget.y) / m_Camera.aspect);

		}

		size += m_ScreenEdgeBuffer;


		return size;
		}


		public void SetStartPositionAndSize ()
		{
			FindAveragePosition ();

			transform.position = m_DesiredPosition;

			m_Camera.orthographicSize = FindRequiredSize();
		}

		/// <summary>
		/// The master client uses i as given; any other client maps 0 to 1 and 1 to 0, and any
		/// other value stays i. E.g. SwitchCam(0) on a non-master gives j = 1.
		/// </summary>
		public void SwitchCam (int i)
		{
			j = i;
			if (PhotonNetwork.IsMasterClient)
			{
				j = i;
				return;
			}
			if (i == 0)
			{
				j = 1;
			}
			if (i == 1)
			{
				j = 0;
			}
		}

		/// <summary>
		/// j becomes 0 on the master client and 1 elsewhere; Player2Cam does the reverse.
		/// </summary>
		public void Player1Cam ()
		{
			j = 0;
			if (!PhotonNetwork.IsMasterClient)
			{
				j = 1;
			}
		}

		public void Player2Cam ()
		{
			j = 1;
			if (!PhotonNetwork.IsMasterClient)
			{
				j = 0;
			}
		}

		void Update()
		{
			// With no Player object the lookup is skipped and the old references remain; j must be
			// below the array's length or the indexing throws.
			if (GameObject.FindGameObjectWithTag ("Player"))
			{
				GameObject[] draggers = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag ("Player"));
				m_mousedragging = draggers [j].GetComponent<PitchingPlayer> ();
				GameObject[] zones = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag ("Player"));
				m_dragzone = zones [j].GetComponent<PitchingPlayer> ();
			}

			if (Input.touchCount == 0)
				return;

			Vector2 down = GUIUtility.ScreenToGUIPoint (Input.GetTouch (0).position);
			Vector2 clone = Camera.main.WorldToScreenPoint (m_dragzone.dragZone.transform.position);

			Vector2 draggingToClone = clone - down;
			// touchPosition still holds the earlier touch start, since the Began branch below sets
			// it afterwards.
			firstTouch = touchPosition - clone;
			if (Input.touchCount == 1)
			{
				Touch t = Input.GetTouch(0);
				if (t.phase == TouchPhase.Began)
				{
					touchPosition = t.position;
					swipe = t.position;
				}

				if (t.phase == TouchPhase.Moved && !m_mousedragging.mouseDragging)
				{
					swipe = t.position;
					camAngle = swipe - clone;

					// The angle is unsigned; a negative cross-product z flips it to a clockwise
					// turn.
					angle = Vector2.Angle (firstTouch, camAngle);
					if (Vector3.Cross (firstTouch, camAngle).z < 0)
					{
						angle = -angle;
					}

					// Wraps the total into -180..180; e.g. -170 plus -20 gives -190, so endangle
					// is 170.
					totangle = tempAngle + angle;
					if (totangle <= -180)
					{
						endangle = totangle + 360;
					}
					if (totangle >= 180)
					{
						endangle = totangle - 360;
					}
					if (totangle > -180 && totangle < 180)
					{
						endangle = totangle;
					}

					transform.rotation = Quaternion.Euler (0, transform.rotation.y, 0);
					transform.rotation = Quaternion.Euler (0, endangle, 0);
					RotateCam ();
				}

				if (t.phase == TouchPhase.Ended)
				{
					settempangle ();
				}
			}

		}
		void RotateCam ()
		{

		}

		void settempangle()
		{
			tempAngle = endangle;
		}
		public void SlideCamera(bool left) {

			// endrotation grows by the touch start's x times twice the frame time, and its sign
			// depends on left.
			endrotation += touchPosition.x * Time.deltaTime * 2;
			if ( left ) {
				transform.rotation = Quaternion.Euler (0, endrotation, 0);
			} else {
				transform.rotation = Quaternion.Euler (0, -endrotation, 0);
			}
		}


		}

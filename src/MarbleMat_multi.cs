/*
 * Applies a chosen marble skin in a two-player Photon match. Each CollectN method gives the local
 * player's marble a render material loaded from Resources, its own copy of the "Bouncing" physic
 * material with set friction and bounciness, and set Rigidbody mass and drag. It then lights skin
 * button N−1 and sends RpcCollectN to the other clients. Each RpcCollectN shown writes the same
 * values on a receiving client to index 1 of the LocalFirst-ordered "Player" objects, which there
 * is the sender's marble. Every call reruns the tag search, so only the last result stays in
 * Playertoshoot and PV between calls.
 */
using System.Linq;
using UnityEngine;
using Photon.Pun;
using UnityEngine.UI;

public partial class MarbleMat_multi : MonoBehaviourPun
{
	public GameObject PlayerMarble;
	public UnityEngine.GameObject RedInner;
	/// <summary>
	/// Refilled by each Collect and Rpc method from the tag search. Index 0 is this client's marble
	/// and index 1 the other player's. Between calls it holds only the last search's result.
	/// </summary>
	private UnityEngine.GameObject[] Playertoshoot;
	private UnityEngine.GameObject[] MarbleInner;
	/// <summary>
	/// Reread from this object at the start of each Collect and Rpc method before it is used.
	/// </summary>
	private PhotonView PV;
	/// <summary>
	/// Skin buttons in selection order: CollectN uses Highlight[N−1], so Collect1 maps to index 0
	/// and Collect11 to index 10.
	/// </summary>
	public Image[] Highlight;
	private int i;
	private int t;
	/// <summary>
	/// Turns off the Image of the first `highlights` buttons, then turns on button t, so the chosen
	/// skin is the only one lit.
	/// </summary>
	public void DeHighlight(int t)
	{
		// `highlights` is 100 (declared in MarbleMat_multi.Skins95To100.cs), so this loop clears every
		// skin button.
		for (int a = 0; a < highlights; a++)
		{
			Highlight[a].GetComponent<Image>().enabled = false;
		}
		// This runs after the loop, so button t ends lit even though the loop just cleared it. For
		// example, Collect5 calls DeHighlight(4), which clears every button and lights
		// Highlight[4]. A t outside Highlight's bounds throws IndexOutOfRangeException.
		Highlight[t].GetComponent<Image>().enabled = true;

	}

	/// <summary>
	/// The tag search returns objects in no set order; this puts the ones of this phone's marble
	/// first, so index 0 is the local player's marble (or its inner part) and index 1 the other's.
	/// </summary>
	public static GameObject[] LocalFirst(GameObject[] found)
	{
		// OrderByDescending on a bool puts true before false. The sort is stable, so objects with
		// equal IsMine keep the order the search found them in. A tagged object with no PhotonView
		// on itself or a parent makes the lambda throw NullReferenceException.
		return found.OrderByDescending(g => g.GetComponentInParent<PhotonView>().IsMine).ToArray();
	}

	/// <summary>
	/// Applies the first skin to this player's marble, then mirrors it to the other clients. Every
	/// CollectN repeats these steps with its own asset name and numbers.
	/// </summary>
	public void Collect1()
	{

		// The RPC below goes out through this PhotonView, so this script's object must carry one.
		PV = GetComponent<PhotonView>();

		// LocalFirst puts the local player's marble at index 0, and the Rpc methods use index 1 for
		// the other player's copy. With fewer than two tagged objects, indexing throws.
		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		// Each marble gets its own copy of the "Bouncing" asset, so the friction and bounciness
		// written below stay with this marble.
		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Iceezy", typeof(Material)) as Material);
		// If the "Bouncing" asset is missing, Load returns null and Instantiate throws.
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		// Each value is written right after the copy is assigned. A later selection for this marble
		// gives it a new copy with all three values.
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.47f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.49f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.87f;

		// Mass, drag and angularDrag are set on each marble's own Rigidbody, so they stay per marble.
		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.95f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.95f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;

		// Collect1 lights button 0; each CollectN lights the button one below its own number.
		DeHighlight(0);
		// Photon matches the target by this name string against [PunRPC] methods, so renaming
		// RpcCollect1 without changing the string breaks the call. Others skips this client, and
		// the call is not buffered, so a player who joins later does not receive it.
		PV.RPC("RpcCollect1", RpcTarget.Others);

	}


	/// <summary>
	/// Runs on each other client when Collect1 is called there. It writes Collect1's values to the
	/// sender's marble and leaves the highlight buttons alone.
	/// </summary>
	[PunRPC]
	public void RpcCollect1()
	{
		PV = GetComponent<PhotonView>();

		// On this client IsMine marks the receiver's own marble, so the sender's marble sorts to
		// index 1.
		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		// LocalFirst puts the remote player's marble at index 1 on this client.
		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Iceezy", typeof(Material)) as Material);
		// The copy belongs to the sender's marble alone, so the receiver's own marble keeps its
		// friction and bounce values.
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		// These values must match Collect1's, or the two clients simulate the sender's marble with
		// different physics.
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.47f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.49f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.87f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.95f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.95f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
	}

	/// <summary>
	/// Divino skin: a softer bounce than Collect1 (0.82 against 0.87) and a lighter body (mass 0.9
	/// against 0.95).
	/// </summary>
	public void Collect2()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Divino", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.46f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.48f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.82f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.89f;

		// Index 1 is the second button, one less than the method's number.
		DeHighlight(1);
		PV.RPC("RpcCollect2", RpcTarget.Others);
	}


	/// <summary>
	/// Receiving side of Collect2. Its values copy Collect2's and must change with them.
	/// </summary>
	[PunRPC]
	public void RpcCollect2()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Divino", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.46f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.48f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.82f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.89f;
	}

	/// <summary>
	/// Conficle skin. Dynamic and static friction are equal (0.48 each), so the marble meets the
	/// same resistance to starting a slide as to keeping one going.
	/// </summary>
	public void Collect3()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Conficle", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.48f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.48f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.83f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.93f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.83f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.85f;

		DeHighlight(2);
		PV.RPC("RpcCollect3", RpcTarget.Others);
	}


	/// <summary>
	/// Receiving side of Collect3, writing to index 1, which is the sender's marble on this client.
	/// </summary>
	[PunRPC]
	public void RpcCollect3()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Conficle", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.48f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.48f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.83f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.93f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.83f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.85f;
	}

	/// <summary>
	/// Starlet skin: bounciness 0.87, the same as Collect1, but lower friction (0.44 and 0.45) and
	/// lower drag (0.85).
	/// </summary>
	public void Collect4()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Starlet", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.44f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.87f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.95f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.85f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.85f;

		DeHighlight(3);
		PV.RPC("RpcCollect4", RpcTarget.Others);
	}


	/// <summary>
	/// Receiving side of Collect4; its numbers must stay equal to Collect4's.
	/// </summary>
	[PunRPC]
	public void RpcCollect4()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Starlet", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.44f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.87f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.95f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.85f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.85f;
	}

	/// <summary>
	/// Turbulo skin. Static friction 0.56 is well above dynamic 0.45, so the marble resists
	/// starting to slide more than it resists sliding once moving.
	/// </summary>
	public void Collect5()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Turbulo", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.45f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.56f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.84f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.75f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;

		DeHighlight(4);
		PV.RPC("RpcCollect5", RpcTarget.Others);

	}


	/// <summary>
	/// Receiving side of Collect5, applied to index 1 on this client.
	/// </summary>
	[PunRPC]
	public void RpcCollect5()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Turbulo", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.45f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.56f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.84f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.75f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
	}

	/// <summary>
	/// Lava skin: the lightest body here at mass 0.8, and the lowest bounciness among these skins,
	/// also 0.8.
	/// </summary>
	public void Collect6()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));


		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Lava", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.4f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.8f;

		DeHighlight(5);
		PV.RPC("RpcCollect6", RpcTarget.Others);

	}


	/// <summary>
	/// Receiving side of Collect6; its values mirror Collect6's line for line.
	/// </summary>
	[PunRPC]
	public void RpcCollect6()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));


		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Lava", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.4f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.8f;
	}

	/// <summary>
	/// Slingzy skin. Its mass of 1 is the highest value here and is shared only with Collect8.
	/// </summary>
	public void Collect7()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));



		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Slingzy", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.35f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.8f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.8f;

		DeHighlight(6);
		PV.RPC("RpcCollect7", RpcTarget.Others);

	}


	/// <summary>
	/// Receiving side of Collect7, applied to the sender's marble at index 1.
	/// </summary>
	[PunRPC]
	public void RpcCollect7()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));



		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Slingzy", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.35f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.8f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.8f;
	}

	/// <summary>
	/// Goldzy skin, with the lowest friction (0.3) and the highest bounciness (0.9) among the skins
	/// in this class.
	/// </summary>
	public void Collect8()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));



		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Goldzy", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.75f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;

		DeHighlight(7);
		PV.RPC("RpcCollect8", RpcTarget.Others);
	}


	/// <summary>
	/// Receiving side of Collect8; its numbers must stay equal to Collect8's.
	/// </summary>
	[PunRPC]
	public void RpcCollect8()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));



		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Goldzy", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.75f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;

	}

	/// <summary>
	/// Seren skin. angularDrag 0.93 is above drag 0.85, so this skin damps rotation more strongly
	/// than movement.
	/// </summary>
	public void Collect9()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));


		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Seren", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.37f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.84f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.87f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.85f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.93f;

		DeHighlight(8);

		PV.RPC("RpcCollect9", RpcTarget.Others);
	}

	/// <summary>
	/// Receiving side of Collect9, applied to index 1 on this client.
	/// </summary>
	[PunRPC]
	public void RpcCollect9()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));


		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Seren", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.37f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.84f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.87f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.85f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.93f;
	}

	/// <summary>
	/// Dopso skin. Static friction 0.32 is set below dynamic 0.37, while every other skin here has
	/// static friction equal to or higher than dynamic.
	/// </summary>
	public void Collect10()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Dopso", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.37f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.32f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.83f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.89f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.85f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.85f;

		DeHighlight(9);
		PV.RPC("RpcCollect10", RpcTarget.Others);

	}

	/// <summary>
	/// Receiving side of Collect10; its values mirror Collect10's line for line.
	/// </summary>
	[PunRPC]
	public void RpcCollect10()
	{
		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Dopso", typeof(Material)) as Material);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.37f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.32f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.83f;

		Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.89f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.85f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.85f;
	}

	/// <summary>
	/// Nulo skin, which lights button 10. Like the other Collect methods, it reaches remote clients
	/// only through a [PunRPC] method whose name matches the string it sends.
	/// </summary>
	public void Collect11()
	{

		PV = GetComponent<PhotonView>();

		Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

		Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (Resources.Load("Nulo", typeof(Material)) as Material);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.34f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.36f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;

		Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.81f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.81f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.82f;

		DeHighlight(10);
		// The call goes out after the local change and the highlight, so this client's marble
		// already has the new values when it is sent.
		PV.RPC("RpcCollect11", RpcTarget.Others);
	}

}

/*
 * Gives a player's marble one of eleven skins, each pairing a render material from Resources with
 * its own friction, bounciness, mass and drag values. Collect75 to Collect84 dress the marble at
 * index 0 of the sorted "Player" array, pass a number to DeHighlight, and then call PV.RPC so that
 * every other client in the room runs the RpcCollect method of the same number. Those [PunRPC]
 * receivers repeat the same settings on index 1, so both sides must keep identical constants.
 * Every method looks up PV and Playertoshoot again before using them, so none of these methods
 * depends on values left by an earlier call.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.AI;
using Hashtable = ExitGames.Client.Photon.Hashtable;
using UnityEngine.UI;
using UnityEngine.Events;
using Photon.Pun;
using Photon.Realtime;
using ExitGames.Client.Photon;
using Photon.Pun.UtilityScripts;

public partial class MarbleMat_multi : MonoBehaviourPun
{
    /// <summary>
    /// Photon finds this receiver by the string name passed to PV.RPC and can call it only because
    /// of the PunRPC attribute. Renaming the method or dropping the attribute breaks the remote
    /// side, while the sender still applies the skin to its own marble. Skin 74 has the lowest
    /// bounciness (0.4) and the lightest mass (0.75) of these skins.
    /// </summary>
    [PunRPC]
    public void RpcCollect74()
    {
        // This runs on the receiving clients. It writes to index 1 of the "Player" array, while
        // the sender's Collect methods write to index 0. LocalFirst puts the remote player's marble
        // at index 1 on each receiver.
        // With fewer than two tagged objects, this line throws IndexOutOfRangeException.
        PV = GetComponent<PhotonView>();
        // FindGameObjectsWithTag promises no order for its results, and it throws UnityException
        // if the tag is not defined in the project. What index 0 and index 1 mean therefore rests
        // on the reordering done by LocalFirst.
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Resources.Load looks the asset up by path under a Resources folder. If "Kuffy" is absent
        // it returns null, and the renderer is left with no material rather than raising an
        // exception.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Kuffy");
        // Every skin gives the marble its own copy of the "Bouncing" PhysicMaterial asset, so the
        // friction and bounce writes that follow change this marble only.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        // These writes must follow the Instantiate above. Run before it, they would edit whatever
        // PhysicMaterial the collider held, which could be the asset used by every marble. Here
        // dynamic and static friction both become 0.45 on the copy.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.45f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.4f;
        // Mass, drag and angular drag are set on the Rigidbody itself. Like the collider
        // material, these values stay with this one marble.
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.75f;
		// Skins 74, 75, 77, 79 and 81 share this pair of drag 0.9 and angular drag 0.75. The other
		// skins change one or both values.
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// This is the local entry point for one skin. It applies the look and physics to index 0 of
    /// the "Player" array, lights only this skin's highlight, and then asks the
    /// other clients to apply the same skin.
    /// </summary>
    public void Collect75()
    {
        // PV is fetched again in every method instead of being cached, so the RPC below goes
        // through whatever PhotonView is on this object at call time. If there is none, PV is null
        // and PV.RPC throws NullReferenceException.
        PV = GetComponent<PhotonView>();
        // LocalFirst puts the local player's marble at index 0 on the sender. Collect methods
        // throw IndexOutOfRangeException if no object is tagged "Player".
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Assigning sharedMaterial points the renderer at the loaded asset itself, not at a copy
        // for this renderer. Any later edit to the "Splato" Material's properties would show on
        // every marble using it.
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Splato");
        // If the "Bouncing" asset is missing, Resources.Load returns null and Instantiate throws
        // ArgumentException. The method then stops before the RPC is sent, so other clients keep
        // the old skin.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.35f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.85f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // The argument is one less than this skin's number, so Collect75 lights 74 and Collect76
        // lights 75. The pattern holds from 75 through 84.
        DeHighlight(74);
        // RpcTarget.Others sends to every other client in the room but not to this one. That is
        // why the changes above are made directly here instead of through RpcCollect75. Because
        // the send comes last, an exception earlier in the method means no other client hears of
        // the change.
        PV.RPC("RpcCollect75", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect75()
    {
        // Each receiver repeats its sender's exact constants. Changing a skin's numbers in only
        // one of the pair gives players different physics for the same marble.
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Splato");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.35f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.85f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skin 76 has the highest static friction in this set, 0.6, with angular drag 0.9. Its
    /// material is "Junglo".
    /// </summary>
    public void Collect76()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Junglo");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.9f;
        DeHighlight(75);
        PV.RPC("RpcCollect76", RpcTarget.Others);
    }

    /// <summary>
    /// Photon calls this with no arguments. The skin is chosen only by the method name the sender
    /// used, so every skin needs its own receiver.
    /// </summary>
    [PunRPC]
    public void RpcCollect76()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Junglo");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.9f;
    }

    /// <summary>
    /// Skin 77 is the only skin here that replaces the outer material with "Transparent" and
    /// colours a separate inner object. Because of that it fills two tagged arrays instead of one.
    /// </summary>
    public void Collect77()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // The inner marbles are found by the "RedInner" tag, and LocalFirst puts the local player's
        // inner marble at index 0, matching the index used for Playertoshoot. If no object carries
        // that tag, the indexing below throws.
        MarbleInner=LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Transparent");
        // No other method here writes to MarbleInner. After a switch from skin 77 to another skin
        // in this set, the inner object keeps "BlueInner" while the outer marble takes the new
        // material.
        MarbleInner[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("BlueInner");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        // At 0.6 this is the highest dynamic friction in the set. Skins 77, 81 and 84 are the only
        // three whose dynamic friction is above their static friction.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        DeHighlight(76);
        PV.RPC("RpcCollect77", RpcTarget.Others);
    }

    /// <summary>
    /// Both arrays are indexed at 1, so this needs at least two objects tagged "RedInner" as well
    /// as two tagged "Player". With fewer, it throws IndexOutOfRangeException.
    /// </summary>
    [PunRPC]
    public void RpcCollect77()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        MarbleInner=LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Transparent");
        MarbleInner[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("BlueInner");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skin 78 ties with skins 80 and 83 for the lowest dynamic friction, 0.3. Its drag of 0.95 is
    /// shared only with skin 80.
    /// </summary>
    public void Collect78()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Hidbone");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        DeHighlight(77);
        PV.RPC("RpcCollect78", RpcTarget.Others);
    }

    /// <summary>
    /// Like every receiver except RpcCollect82, this calls no DeHighlight. On receiving clients
    /// only the components of the marble at index 1 change.
    /// </summary>
    [PunRPC]
    public void RpcCollect78()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Hidbone");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skins 74, 75, 79 and 80 keep dynamic and static friction equal. For this skin both are 0.5.
    /// </summary>
    public void Collect79()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Celeda");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        // A mass of 1, shared with skins 81 and 84, is the heaviest here; the others range from 0.75 to 0.9.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        DeHighlight(78);
        PV.RPC("RpcCollect79", RpcTarget.Others);
    }

    /// <summary>
    /// This mirrors Collect79, including mass 1. The mass must stay in step with the sender or the
    /// two clients disagree on how hard this marble hits.
    /// </summary>
    [PunRPC]
    public void RpcCollect79()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Celeda");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skin 80 has the lowest combined friction in the set, 0.3 dynamic plus 0.3 static. Skins 75
    /// and 83 come next at 0.35 plus 0.35 and 0.3 plus 0.4.
    /// </summary>
    public void Collect80()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Coral");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.95f;
		// An angular drag of 0.85 lies between the common 0.75 and the 0.9 of skin 76.
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.85f;
        DeHighlight(79);
        PV.RPC("RpcCollect80", RpcTarget.Others);
    }

    [PunRPC]
    public void RpcCollect80()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Coral");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.95f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.85f;
    }

    /// <summary>
    /// Skin 81 uses the bounciness of skin 77 (0.8), the mass of skin 79 (1) and the common drag
    /// pair 0.9 and 0.75. Only its friction pair, 0.5 dynamic and 0.4 static, is its own.
    /// </summary>
    public void Collect81()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Dangel");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        DeHighlight(80);
        PV.RPC("RpcCollect81", RpcTarget.Others);
    }

    [PunRPC]
    public void RpcCollect81()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Dangel");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skin 82 has the lowest drag in the set, 0.8, and the highest bounciness. With these, its
    /// marble keeps more of its speed than with any other skin here.
    /// </summary>
    public void Collect82()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("BlueLagoon");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
		// A bounciness of 0.9 is the highest among these skins.
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.8f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.8f;
        DeHighlight(81);
        PV.RPC("RpcCollect82", RpcTarget.Others);
    }

    [PunRPC]
    public void RpcCollect82()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("BlueLagoon");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.8f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.8f;
        // Unlike the other Rpc methods, this receiver also calls DeHighlight, using the same
        // number its sender lights.
        DeHighlight(81);
    }

    /// <summary>
    /// Skin 83 has the second-lowest bounciness after skin 74, at 0.6. It ties with skin 84 for the
    /// highest angular drag, 1.
    /// </summary>
    public void Collect83()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Opulous");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        DeHighlight(82);
        PV.RPC("RpcCollect83", RpcTarget.Others);
    }

    /// <summary>
    /// This receiver sets only the index 1 marble and calls nothing else. The highlight number 82
    /// used by its sender is not repeated here.
    /// </summary>
    [PunRPC]
    public void RpcCollect83()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Opulous");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;

    }

    /// <summary>
    /// Skin 84 has the widest gap between its frictions, 0.55 dynamic against 0.3 static. It joins
    /// skins 79 and 81 at mass 1.
    /// </summary>
    public void Collect84()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Shamy");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
		Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        DeHighlight(83);
        // This is the last skin number in this file. It lights highlight 83 and sends
        // RpcCollect84.
        PV.RPC("RpcCollect84", RpcTarget.Others);
    }

    /// <summary>
    /// Collect84 sends this to other clients. It writes only PV, Playertoshoot and the renderer,
    /// collider and rigidbody of the marble at index 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect84()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot=LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial=Resources.Load<Material>("Shamy");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial=Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
		Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
		Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
		Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;

    }
}

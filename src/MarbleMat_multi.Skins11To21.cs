/*
 * Applies marble skins 11 to 21 on Photon clients. Each skin sets a render material loaded from
 * Resources, a fresh copy of the "Bouncing" physic material with its own friction and bounciness,
 * and the Rigidbody's mass and drag values. Each CollectN runs on the client that picks skin N: it
 * writes to index 0 of the Player-tagged objects as ordered by LocalFirst, calls DeHighlight, and
 * then sends "RpcCollectN" to the other clients, where the matching Rpc method writes the same
 * values to index 1. Every method refreshes the shared PV and Playertoshoot fields before using
 * them, and skin 19 also fills MarbleInner.
 */
using UnityEngine;
using Photon.Pun;

public partial class MarbleMat_multi : MonoBehaviourPun
{
    /// <summary>
    /// Receiving side of skin 11: applies the "Nulo" material and its physics values to entry 1 and
    /// sends nothing on, so the call never travels back. The values are fixed in code rather than
    /// sent over the network, so two clients agree only while both builds hold the same numbers.
    /// </summary>
    [PunRPC]
    public void RpcCollect11()
    {
        // PV is looked up again on every call rather than relying on an earlier value, so the
        // method works even when it is the first one run on this component.
        PV = GetComponent<PhotonView>();
        // Indexing [1] below needs the LocalFirst result to have at least two entries; with fewer,
        // indexing throws before any property below is set.
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Renderer.sharedMaterial takes the loaded asset itself, not a copy, so every renderer
        // showing "Nulo" shares one material; Resources.Load returns null when no asset of that
        // name and type exists under a Resources folder.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Nulo");
        // Every skin gives the marble its own copy of the "Bouncing" asset, so the writes below
        // change this marble's collider only.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        // These writes go to the copy made just above. With dynamicFriction 0.34 below
        // staticFriction 0.36, a resting marble needs slightly more push to start sliding than it
        // meets while sliding.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.34f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.36f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;
        // mass, drag and angularDrag are set on the Rigidbody directly: how heavy the marble is
        // and how quickly its linear and spin speeds decay.
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.81f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.81f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.82f;
    }

	/// <summary>
	/// Local pick of skin 12. The order is: restyle our own marble (index 0), light this skin's
	/// highlight alone, then tell the other client to call the matching Rpc method.
	/// </summary>
	public void Collect12()
    {
        // PV has to be set here because the RPC call at the end of the method goes through it.
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Galaxy");
        // Instantiate throws if "Bouncing" cannot be loaded, since Resources.Load then hands it
        // null; in that case the physics values, the highlight and the RPC below are all skipped.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // The argument is always one less than the skin number: picking 12 lights slot 11, and
        // picking 13 lights slot 12.
        DeHighlight(11);
        // RpcTarget.Others delivers the call to every other client in the room but not to this
        // one, which is why the local marble was changed directly above. The string must match a
        // [PunRPC] method name exactly.
        PV.RPC("RpcCollect12", RpcTarget.Others);
    }
    /// <summary>
    /// Mirror of Collect12 for the receiving client: the same "Galaxy" material and numbers,
    /// written to entry 1 instead of 0, with no highlight change and no RPC of its own.
    /// </summary>
    [PunRPC]
    public void RpcCollect12()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Galaxy");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skin 13, "Ambro", is heavier and less bouncy than skin 12: mass and both drags are 0.9
    /// against 0.75, bounciness is 0.7 against 0.9, and both kinds of friction are 0.5.
    /// </summary>
    public void Collect13()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Ambro");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.9f;
        DeHighlight(12);
        // Sent only after the local changes and the highlight, so the picker's own view is already
        // updated even when no other client is in the room to receive it.
        PV.RPC("RpcCollect13", RpcTarget.Others);
    }
    /// <summary>
    /// Applies Collect13's "Ambro" values to entry 1. Any change to the numbers in one of these two
    /// methods has to be made in the other too, or the two clients simulate the marble differently.
    /// </summary>
    [PunRPC]
    public void RpcCollect13()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Ambro");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.9f;
    }
    /// <summary>
    /// Skin 14, "Soca": mass 0.95 and drag 0.9, with static friction 0.6 above dynamic 0.54.
    /// </summary>
    public void Collect14()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Soca");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.54f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.77f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        // The int literal 1 is widened to 1f; the same happens to the mass and drag values of 1 in
        // later skins.
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1;
        DeHighlight(13);
        PV.RPC("RpcCollect14", RpcTarget.Others);
    }
    /// <summary>
    /// Receiving counterpart of Collect14, writing the "Soca" numbers to entry 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect14()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Soca");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.54f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.77f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1;
    }

    /// <summary>
    /// Skin 15, "Lisious": dynamic and static friction are equal at 0.57, so sliding starts and
    /// continues against the same resistance, and mass is exactly 1.
    /// </summary>
    public void Collect15()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Lisious");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.57f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.57f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1;
        // Lights entry 14 alone, following the "skin minus one" rule used by every Collect method.
        DeHighlight(14);
        PV.RPC("RpcCollect15", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect15()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Lisious");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.57f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.57f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1;
        DeHighlight(14);
    }

    /// <summary>
    /// Skin 16, "Bomber": static friction 0.6 sits just above dynamic 0.56, bounciness is 0.87, and
    /// angularDrag 0.99 is a hair below drag-free spin loss of skin 14's 1.
    /// </summary>
    public void Collect16()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Bomber");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.56f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.87f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.99f;
        DeHighlight(15);
        PV.RPC("RpcCollect16", RpcTarget.Others);
    }
    /// <summary>
    /// Entry-1 twin of Collect16. The physic material copy made here belongs to that marble alone,
    /// so the two marbles' colliders never share one friction or bounciness object, while their
    /// renderers may share one material asset.
    /// </summary>
    [PunRPC]
    public void RpcCollect16()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Bomber");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.56f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.87f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.99f;
    }

    /// <summary>
    /// Skin 17, "Freeco": drag and angularDrag are equal at 0.88, the lowest pair among skins 12 to
    /// 21 apart from skin 12's 0.75.
    /// </summary>
    public void Collect17()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Freeco");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.88f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.88f;
        DeHighlight(16);
        PV.RPC("RpcCollect17", RpcTarget.Others);
    }
    /// <summary>
    /// Receives skin 17 and repeats the "Freeco" values on entry 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect17()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Freeco");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.88f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.88f;
    }

    /// <summary>
    /// Skin 18, "Inko", is the only skin in this file whose static friction (0.55) is set below its
    /// dynamic friction (0.59).
    /// </summary>
    public void Collect18()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Inko");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.88f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1;
        DeHighlight(17);
        PV.RPC("RpcCollect18", RpcTarget.Others);
    }
    /// <summary>
    /// Entry-1 counterpart of Collect18, with the same "Inko" numbers.
    /// </summary>
    [PunRPC]
    public void RpcCollect18()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Inko");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.88f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1;
    }

    /// <summary>
    /// Skin 19 changes two renderers: the marble gets "Transparent" and the RedInner-tagged object
    /// gets "YellowInner". The tag itself is left alone, so the same "RedInner" lookup still finds
    /// that object after its material changes. No other skin in this file touches MarbleInner.
    /// </summary>
    public void Collect19()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Needs an object tagged "RedInner". LocalFirst puts the one inside Playertoshoot[0] at
        // index 0.
        MarbleInner = LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Transparent");
        // If MarbleInner has no entry 0, this line throws after the marble has already taken
        // "Transparent", so the physics values, the highlight and the RPC below are skipped.
        MarbleInner[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("YellowInner");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.54f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1;
        DeHighlight(18);
        PV.RPC("RpcCollect19", RpcTarget.Others);
    }
    /// <summary>
    /// Entry-1 twin of Collect19, including the inner object at MarbleInner[1]; it needs at least
    /// two entries in the RedInner lookup as well as in the Player lookup.
    /// </summary>
    [PunRPC]
    public void RpcCollect19()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        MarbleInner = LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Transparent");
        // The inner object is restyled before the collider copy is made, so a failure in the
        // lookup above leaves the physics values of entry 1 unchanged.
        MarbleInner[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("YellowInner");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.54f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1;
    }

    /// <summary>
    /// Skin 20, "Gumzy": bounciness 0.9 ties skin 12 for the highest in this file, with mass 1 and
    /// angularDrag 0.95.
    /// </summary>
    public void Collect20()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Gumzy");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.57f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.57f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;
        DeHighlight(19);
        PV.RPC("RpcCollect20", RpcTarget.Others);
    }
    /// <summary>
    /// Repeats Collect20's "Gumzy" values on entry 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect20()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Gumzy");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.57f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.57f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
    }

    /// <summary>
    /// Skin 21, "Pinky": drag and angularDrag are both 1, the strongest damping in this file,
    /// paired with a light mass of 0.8 and friction 0.59 of both kinds.
    /// </summary>
    public void Collect21()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Pinky");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.59f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.89f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1;
        // Lights entry 20 alone. Any skin added after 21 would follow the same pattern and pass 21 here.
        DeHighlight(20);
        // The method name passed here must stay in step with the [PunRPC] method defined below;
        // renaming one without the other stops the call from reaching other clients.
        PV.RPC("RpcCollect21", RpcTarget.Others);
    }

    /// <summary>
    /// Receiving side of skin 21: it changes only entry 1 and sends nothing back, so one pick leads
    /// to exactly one RPC per other client.
    /// </summary>
    [PunRPC]
    public void RpcCollect21()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Pinky");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.59f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.89f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1;
    }
   
}

/*
 * Gives a marble one of six skins, each a render material plus its own copy of the "Bouncing"
 * physics material with set friction, bounciness, mass and drag. Each CollectN method runs on the
 * acting client: it styles the marble at index 0 of the LocalFirst ordering, lights one highlight,
 * then sends RpcCollectN to the other clients. On each receiving client, RpcCollectN applies the
 * same values to index 1, which is the sender's marble there, so all clients show the same look
 * and physics for that marble. PV and Playertoshoot are fetched again at the start of every method
 * and then shared through the class's fields.
 */
using UnityEngine;
using Photon.Pun;

public partial class MarbleMat_multi : MonoBehaviourPun
{

    /// <summary>
    /// Receiving-side handler for the "Rattle" skin. It styles index 1, which on this client is the
    /// marble of the player who sent the call.
    /// </summary>
    [PunRPC]
    public void RpcCollect95()
    {
        // PV is reassigned here, but this handler never sends with it; only the CollectN methods
        // call PV.RPC.
        PV = GetComponent<PhotonView>();
        // Needs at least two tagged players, or index 1 throws. LocalFirst puts the local marble
        // at index 0 and the remote one at index 1.
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        // sharedMaterial makes the renderer use the loaded asset itself rather than a per-renderer
        // copy, so a later edit to that Material changes every marble using it. If "Rattle" is not
        // in a Resources folder, the load gives null and the marble is left with no material.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Rattle", typeof(Material)) as Material;
        // Each marble gets its own copy of "Bouncing", so the friction and bounciness set below
        // stay with this marble.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        // These three values go onto the copy assigned just above. Set before that line, they
        // would land on whatever material the collider had before.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.35f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        // Mass and both drags are written straight to the Rigidbody. They replace the prefab's
        // values and stay until another skin call overwrites them.
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    private int highlights = 100;

    /// <summary>
    /// Local side of a marble pick: styles index 0, lights only highlight 95, then tells the other
    /// clients to run RpcCollect96 on their index 1.
    /// </summary>
    public void Collect96()
    {
        // PV must be this object's PhotonView, because the RPC at the end is sent through it.
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Nicey", typeof(Material)) as Material;
        // Its own copy of "Bouncing", as in the RPC handlers, so these friction values stay with
        // this marble.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.7f;
        // Each CollectN lights highlight N-1, so Collect96 lights 95 and Collect100 lights 99.
        DeHighlight(95);
        // This is sent only after the local marble is styled. RpcTarget.Others leaves this client
        // out, so index 0 here is not styled a second time. Photon finds the handler by this
        // string at run time, so renaming RpcCollect96 without changing the string breaks the
        // remote side with no compile error.
        PV.RPC("RpcCollect96", RpcTarget.Others);
    }

    /// <summary>
    /// On the receiving client, LocalFirst puts that client's own marble at 0, so index 1 is the
    /// marble of the player who called Collect96. These values must stay equal to Collect96's, or
    /// the clients simulate that marble differently.
    /// </summary>
    [PunRPC]
    public void RpcCollect96()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Nicey", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.7f;
    }

    /// <summary>
    /// "Drago" skin, in the same order as Collect96: style index 0, light highlight 96, then send
    /// RpcCollect97 to the others.
    /// </summary>
    public void Collect97()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Drago", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.8f;
        DeHighlight(96);
        PV.RPC("RpcCollect97", RpcTarget.Others);
    }
    /// <summary>
    /// Mirror of Collect97 for index 1. Any value changed in one must be changed in the other.
    /// </summary>
    [PunRPC]
    public void RpcCollect97()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Drago", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.8f;
    }

    /// <summary>
    /// "Splotcha" skin. It is the only one of the six whose static friction (0.4) is above its
    /// dynamic friction (0.3).
    /// </summary>
    public void Collect98()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Splotcha", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.8f;
        DeHighlight(97);
        PV.RPC("RpcCollect98", RpcTarget.Others);
    }
    /// <summary>
    /// Mirror of Collect98 for index 1. The friction, bounciness and Rigidbody values must match it
    /// one for one.
    /// </summary>
    [PunRPC]
    public void RpcCollect98()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Splotcha", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.8f;
    }

    /// <summary>
    /// "BlackPearl" skin. At mass 1.0 it is the heaviest of the six; the others are 0.8 or 0.9.
    /// </summary>
    public void Collect99()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("BlackPearl", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1.0f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.9f;
        DeHighlight(98);
        PV.RPC("RpcCollect99", RpcTarget.Others);
    }
    /// <summary>
    /// Mirror of Collect99 for the sender's marble at index 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect99()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("BlackPearl", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1.0f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.9f;
    }

    /// <summary>
    /// Same steps as Collect96 with the "Genesis" look, and lights highlight 99.
    /// </summary>
    public void Collect100()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Genesis", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // The highlights passed by these methods run from 95 to 99, one per skin from Collect96 to
        // Collect100.
        DeHighlight(99);
        PV.RPC("RpcCollect100", RpcTarget.Others);
    }
    /// <summary>
    /// Receiving-side handler for "Genesis". Its values must match Collect100's line for line.
    /// </summary>
    [PunRPC]
    public void RpcCollect100()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Genesis", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

}

/*
 * Gives a two-player marble the skin numbered 22 to 32. Each skin swaps the marble's render
 * material, gives its sphere collider its own tuned copy of the "Bouncing" physics material, and
 * sets its Rigidbody mass and drag. Each CollectN runs on the client that chose the skin. It
 * styles element 0 of the LocalFirst-ordered "Player" list, calls DeHighlight with N minus one,
 * then sends "RpcCollectN" to the other clients through this object's PhotonView. The RpcCollectN
 * methods here apply the same values to element 1, which on the receiving client is the sender's
 * marble. Every call first rewrites the PV and Playertoshoot fields, so no method depends on
 * values an earlier call left behind.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Photon.Pun;

public partial class MarbleMat_multi:MonoBehaviourPun {

    /// <summary>
    /// Applies skin 22 to the local marble, element 0 of the "Player" tag search once LocalFirst
    /// has put it first. At least one tagged object must exist, or the index throws before
    /// anything is applied.
    /// </summary>
    public void Collect22() {
    // PV is fetched again from this GameObject on every call and is needed for the RPC at the end.
    // PUN matches that call to the same view, by its ID, on each other client, so this component's
    // counterpart there receives it.
    PV = GetComponent<PhotonView>();
     // Playertoshoot is a field shared by every Collect and Rpc method here, so each call rebuilds
     // it rather than trusting the order a previous call stored.
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // The loaded Material asset itself is assigned, not a copy. Any other renderer given "Tamozy"
     // shows that same material, so a change to its properties would appear on both marbles.
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Tamozy");
     // Resources.Load hands back the one "Bouncing" asset; Instantiate gives element 0 its own
     // copy, so the friction and bounce values written below reach this marble only.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     // These writes reach the copy made just above, because sharedMaterial now returns that
     // instance. Friction and bounciness both use Unity's 0 to 1 range, and 0.9 is near the top of
     // it.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
     // Mass and drag are written on this marble's own Rigidbody, so they stay per marble.
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.99f;
        // DeHighlight always gets the skin number minus one, here 22 - 1 = 21. In this pair it
        // runs only on the sending client, because RpcCollect22 does not call it.
        DeHighlight(21);
        // The string must match the [PunRPC] method name exactly, or the call cannot be delivered.
        // RpcTarget.Others leaves out this client, which has already styled index 0.
        PV.RPC("RpcCollect22", RpcTarget.Others);
    }
    /// <summary>
    /// PUN invokes this method by name when "RpcCollect22" arrives, on the receiving client and
    /// never on the sender.
    /// </summary>
    [PunRPC]
    public void RpcCollect22() {
    // The receiver rebuilds PV and Playertoshoot from its own scene, so element 1 is chosen by
    // that client's LocalFirst ordering.
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // Index 1 needs at least two objects tagged "Player". With only one, this line throws and
     // none of the skin is applied on this client.
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Tamozy");
     // The sender's marble gets its own copy of "Bouncing" here too.
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     // These values mirror Collect22 exactly, which keeps the sender's marble behaving the same on
     // both clients. Any change to one method of a pair has to be made in the other too.
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.99f;
    }

    /// <summary>
    /// Skin 23 ("Lemondrop"), with the same pattern: element 0 locally, then an RPC to the other
    /// client for element 1.
    /// </summary>
    public void Collect23() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // Resources.Load returns null when no asset of this name and type is found under a Resources
     // folder.
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Lemondrop");
     // If "Bouncing" is not found, Instantiate receives null and throws, so the friction writes,
     // DeHighlight and the RPC below never run.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     // Skin 23 grips and bounces a little less than 22, with friction 0.5 against 0.6 and
     // bounciness 0.8 against 0.9. Its angular drag rises from 0.99 to 1.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        DeHighlight(22);
        // Only the method name is sent, with no arguments, so the receiver relies on the same
        // literal values written into RpcCollect23.
        PV.RPC("RpcCollect23", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect23() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Lemondrop");
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
        // This receiver also calls DeHighlight(22), so the other client updates the same index as
        // the sender. RpcCollect25 and RpcCollect26 do the same, and the other receivers here do
        // not.
        DeHighlight(22);
    }
    /// <summary>
    /// Skin 24 ("Germzy") is the first in this range with a lighter body: mass 0.8 instead of 1,
    /// with drag and angular drag both at 1.
    /// </summary>
    public void Collect24() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Germzy");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     // Dynamic friction 0.55 is below static friction 0.6, so the marble needs slightly more push
     // to start sliding than to keep sliding.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        DeHighlight(23);
        PV.RPC("RpcCollect24", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect24() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // Element 1 gets the Germzy values from Collect24 unchanged, and no DeHighlight call follows
     // on this side.
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Germzy");
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
    }
    /// <summary>
    /// Skin 25 ("Slushy") keeps mass 1 and drag 0.9 like skin 23, but its bounciness is 0.83
    /// instead of 0.8.
    /// </summary>
    public void Collect25() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Slushy");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.83f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        // DeHighlight(24) runs here on the sender and again inside RpcCollect25 on the receiver.
        DeHighlight(24);
        PV.RPC("RpcCollect25", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect25() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Slushy");
     // Each call makes a fresh PhysicMaterial copy. Choosing this skin twice therefore replaces
     // the collider's earlier copy instead of editing it.
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.83f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
        DeHighlight(24);
    }
    /// <summary>
    /// Skin 26 ("Tassy") differs from Germzy in one value only: static friction 0.58 instead of
    /// 0.6. Bounciness 0.85, mass 0.8 and both drags of 1 are the same.
    /// </summary>
    public void Collect26() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Tassy");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.58f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        DeHighlight(25);
        // The receiver of "RpcCollect26" also calls DeHighlight(25), the same index used just
        // above.
        PV.RPC("RpcCollect26", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect26() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Tassy");
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.58f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
        DeHighlight(25);
    }
    /// <summary>
    /// Skin 27 ("Murple") is nearly full mass at 0.98, with drag and angular drag both 0.95.
    /// </summary>
    public void Collect27() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Murple");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
     // Dynamic friction 0.59 is above static 0.5 here, the reverse of Germzy and Tassy, so a
     // sliding marble is held back more than one about to start.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
     // Bounciness 0.71 is the lowest in skins 22 to 32, tied with skin 31.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.71f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.98f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.95f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;
        DeHighlight(26);
        PV.RPC("RpcCollect27", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect27() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // Element 1 gets the Murple values, and unlike RpcCollect23, 25 and 26, no DeHighlight call
     // is made here.
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Murple");
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.71f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.98f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.95f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
    }
    /// <summary>
    /// Skin 28 ("Swampzy") uses equal friction of 0.53 and a mass of 0.85.
    /// </summary>
    public void Collect28() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Swampzy");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.53f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.53f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.73f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.85f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
     // Angular drag 0.8 is the lowest in this range, so this marble's spin dies away more slowly
     // than with any other skin here.
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.8f;
        DeHighlight(27);
        PV.RPC("RpcCollect28", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect28() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // The receiver repeats every Swampzy value from Collect28 on element 1.
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Swampzy");
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.53f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.53f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.73f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.85f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.8f;
    }
    /// <summary>
    /// Skin 29 ("Farry") sets friction close to equal, 0.51 dynamic against 0.52 static.
    /// </summary>
    public void Collect29() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Farry");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.51f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.52f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.72f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.89f;
     // Linear drag 0.98 is the highest value below 1 in this range, and angular drag is 0.88.
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.98f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.88f;
        DeHighlight(28);
        PV.RPC("RpcCollect29", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect29() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // Element 1 on the receiving client gets Farry with the same six physics values.
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Farry");
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.51f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.52f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.72f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.89f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.98f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.88f;
    }
    /// <summary>
    /// Skin 30 ("Brazy") keeps mass near 1 at 0.99, with drag and angular drag of 0.9.
    /// </summary>
    public void Collect30() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Brazy");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
     // Static 0.6 over dynamic 0.5 gives a gap of 0.1, the widest in favour of static friction
     // among these skins.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.79f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.99f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.9f;
        DeHighlight(29);
        PV.RPC("RpcCollect30", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect30() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // The receiver applies Brazy to element 1, which needs a second tagged "Player" object.
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Brazy");
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.79f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.99f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.9f;
    }
    /// <summary>
    /// Skin 31 ("Tango") is close to Murple: friction 0.59 dynamic and 0.51 static against 0.59 and
    /// 0.5, and the same bounciness of 0.71.
    /// </summary>
    public void Collect31() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Tango");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.51f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.71f;
     // Mass 0.89 matches Farry, while drag and angular drag are both 0.91.
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.89f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.91f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.91f;
        DeHighlight(30);
        PV.RPC("RpcCollect31", RpcTarget.Others);
    }
    [PunRPC]
    public void RpcCollect31() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     // Element 1 gets the Tango values. The receiver makes no DeHighlight call.
     Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Tango");
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.51f;
     Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.71f;
     Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.89f;
     Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.91f;
     Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.91f;
    }
    /// <summary>
    /// Skin 32 ("Yardie") follows the same steps and needs at least one tagged "Player" object
    /// before element 0 can be styled.
    /// </summary>
    public void Collect32() {
    PV = GetComponent<PhotonView>();
     Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
     Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Yardie");
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));
     // Dynamic friction 0.6 over static 0.54 again puts sliding resistance above starting
     // resistance, as with Murple and Tango.
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.54f;
     Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.78f;
     Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.91f;
     Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
     Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.91f;
        // DeHighlight(31) follows the minus-one rule, 32 - 1, and is the highest index passed in
        // this range.
        DeHighlight(31);
        // The name "RpcCollect32" must match a [PunRPC] method on this component for the other
        // client to apply the skin to element 1.
        PV.RPC("RpcCollect32", RpcTarget.Others);
    }
}

/*
 * Switches a marble's look and physics to one of skins 53 to 63 and mirrors the switch to the
 * other players over Photon. Each CollectN runs on the machine where the skin is picked. It
 * rewrites Playertoshoot[0] with a render material, a fresh copy of the "Bouncing" physic material
 * tuned for friction and bounce, and a rigidbody mass and drag. It then calls DeHighlight and
 * sends RpcCollectN to the others, which repeat the same values on Playertoshoot[1]. The PV,
 * Playertoshoot and MarbleInner fields are shared by every method, and each call refills them from
 * new scene lookups before reading them.
 */
using UnityEngine;
using Photon.Pun;
using Photon.Realtime;

public partial class MarbleMat_multi : MonoBehaviourPun
{
    /// <summary>
    /// Remote half of skin 53. Photon finds this method through the [PunRPC] attribute and the
    /// exact name string the sender passes to PV.RPC, so renaming it stops delivery. It edits index
    /// 1, the marble that on this machine stands for the sender, and not index 0.
    /// </summary>
    [PunRPC]
    public void RpcCollect53()
    {
        // PV is refilled from this object's own PhotonView on every call, so this method does not
        // rely on the field having been set anywhere else.
        PV = GetComponent<PhotonView>();
        // The player list is searched again on each call, so marbles spawned since the last skin
        // change are found. With fewer than two tagged players, reading index 1 throws and none of
        // the steps below run.
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // The renderer is given the loaded asset itself, not a copy, so every marble wearing
        // "Pastelo" draws from one shared material. If no asset has that name, Resources.Load
        // returns null and the renderer gets null.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Pastelo", typeof(Material)) as Material;
        // Resources.Load returns the single loaded "Bouncing" asset, and each marble gets its own
        // copy of it, so the friction and bounce writes below change this marble only.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        // Static friction 0.6 is used by no other skin in this range. The rigidbody values below
        // (mass 0.85, drag 0.9, angularDrag 0.95) are the same as skin 56's.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
    }

    /// <summary>
    /// Local half of skin 54, which edits index 0. Its values must stay equal to those in
    /// RpcCollect54, or the two machines will simulate the same skin with different physics.
    /// </summary>
    public void Collect54()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Blozy", typeof(Material)) as Material;
        // If "Bouncing" cannot be loaded, Instantiate receives null and throws. The rigidbody
        // lines, DeHighlight and the RPC are then skipped, but the render material set just above
        // stays changed.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        // These values are written into this marble's own copy of the "Bouncing" asset.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        // Lights slot 53, this skin's highlight, and turns the others off. Each CollectN passes N-1,
        // the zero-based slot of its own skin.
        DeHighlight(53);
        // The RPC is sent only after the local changes and DeHighlight finish, so an exception
        // above stops the broadcast and leaves the other players unchanged. RpcTarget.Others
        // leaves out the sender, which has already applied the skin itself.
        PV.RPC("RpcCollect54", RpcTarget.Others);
    }

    /// <summary>
    /// Receives the call that Collect54 sends from another machine, and runs only there, because
    /// the sender uses RpcTarget.Others.
    /// </summary>
    [PunRPC]
    public void RpcCollect54()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Blozy", typeof(Material)) as Material;
        // The receiver also makes its own copy, so the friction writes below change neither the
        // loaded asset nor any other marble on this machine.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
    }

    /// <summary>
    /// Local handler for skin 55. The order is: apply the values locally, light highlight slot
    /// 54 alone, then notify the other player.
    /// </summary>
    public void Collect55()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Diffro", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;
        // A mass of 1 is the heaviest in this range and is shared only by skin 62. A drag of 0.85
        // appears in no other skin here.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.85f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // Lights slot 54, this skin's highlight, following the N-1 rule.
        DeHighlight(54);
        PV.RPC("RpcCollect55", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect55. Every value must match that method line for line, because
    /// nothing checks that the two agree.
    /// </summary>
    [PunRPC]
    public void RpcCollect55()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Index 1 is written here, while the sender wrote its own index 0. For both screens to
        // show the same marble in "Diffro", this machine's index 1 must be the sending player's
        // marble.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Diffro", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.85f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skin 56 shares friction 0.3/0.3 and bounciness 0.9 with skin 61. They differ only in the
    /// rigidbody values: here mass 0.85, drag 0.9 and angularDrag 0.95, against 0.8, 1 and 1 there.
    /// </summary>
    public void Collect56()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Bengal", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;
        // Lights highlight slot 55 alone.
        DeHighlight(55);
        // Photon looks up the method on the receiving side by this string, so it has to match the
        // name RpcCollect56 exactly. The compiler does not check it.
        PV.RPC("RpcCollect56", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect56. It uses the same "Bengal" material and the same six physics
    /// values on index 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect56()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Bengal", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
    }

    /// <summary>
    /// Skins 57 and 58 share friction (0.3 dynamic, 0.55 static) and bounciness 0.7. Skin 57 is
    /// heavier, with mass 0.95 against 0.8, and has angularDrag 0.95 against 1.
    /// </summary>
    public void Collect57()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Lozy", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;
        // Lights highlight slot 56 alone.
        DeHighlight(56);
        PV.RPC("RpcCollect57", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect57. Changing a number in one of the pair without the other makes the
    /// two machines disagree on this skin's physics.
    /// </summary>
    [PunRPC]
    public void RpcCollect57()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Lozy", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
    }

    /// <summary>
    /// Local half of skin 58. Its rigidbody values (mass 0.8, drag 0.9, angularDrag 1) are the same
    /// as skin 54's, and so is the order of steps: local changes, DeHighlight(57), then the RPC.
    /// </summary>
    public void Collect58()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Brusal", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        // Lights highlight slot 57 alone.
        DeHighlight(57);
        PV.RPC("RpcCollect58", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect58. It changes index 1 only and does not call DeHighlight, so the
    /// highlight changes only on the machine where the skin was picked.
    /// </summary>
    [PunRPC]
    public void RpcCollect58()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Brusal", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
    }

    /// <summary>
    /// Skin 59 is the only skin in this range that also changes an inner object. The outer shell
    /// gets "Transparent" and the RedInner object gets "BlackInner". No other method here touches
    /// MarbleInner, so switching to another of these skins leaves the inner material as skin 59 set
    /// it.
    /// </summary>
    public void Collect59()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // The inner objects are looked up separately from the players; LocalFirst puts the one
        // inside Playertoshoot[0] at index 0.
        MarbleInner = LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Transparent", typeof(Material)) as Material;
        // If no RedInner object exists, indexing throws here after the shell is already set to
        // "Transparent". The physics values, DeHighlight and the RPC then do not run.
        MarbleInner[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("BlackInner", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        // Dynamic friction (0.55) is higher than static (0.3) here, as in skin 63.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        // A drag of 0.75 is the lowest in this range and is used by no other skin. The angularDrag
        // of 0.75 is shared with skins 55, 60, 62 and 63.
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // Lights highlight slot 58 alone.
        DeHighlight(58);
        PV.RPC("RpcCollect59", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect59. It needs at least two RedInner objects on this machine, because
    /// index 1 is read.
    /// </summary>
    [PunRPC]
    public void RpcCollect59()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // After LocalFirst, index 1 of the RedInner list is the inner part of Playertoshoot[1].
        MarbleInner = LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Transparent", typeof(Material)) as Material;
        // The inner object at index 1 is recoloured apart from the shell. If the two lists were
        // ordered differently, the black inner would land inside the wrong marble.
        MarbleInner[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("BlackInner", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skin 60 is the lightest in this range, with mass 0.75. No other skin uses it.
    /// </summary>
    public void Collect60()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Figloly", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // Lights highlight slot 59 alone.
        DeHighlight(59);
        // Sent last, so the other players switch to "Figloly" only after the local marble and the
        // highlight have both been updated without error.
        PV.RPC("RpcCollect60", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect60. It applies mass 0.75, drag 0.9 and angularDrag 0.75 to index 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect60()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Figloly", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Skin 61 uses drag 1, like skin 63, and the same friction and bounciness as skin 56. Its
    /// angularDrag is 1, as in skins 54 and 58.
    /// </summary>
    public void Collect61()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Halua", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        // Lights highlight slot 60 alone.
        DeHighlight(60);
        PV.RPC("RpcCollect61", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect61. It uses the same "Halua" material and values on index 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect61()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Halua", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
    }

    /// <summary>
    /// Skin 62 pairs the heaviest mass (1) with bounciness 0.9 and both frictions at 0.55. No other
    /// skin in this range combines all three.
    /// </summary>
    public void Collect62()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Lepordo", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // Lights highlight slot 61 alone.
        DeHighlight(61);
        // Photon looks up the method on the receiving side by this name. It runs there even if the
        // receiver never picked the skin itself.
        PV.RPC("RpcCollect62", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect62. It must repeat the "Lepordo" values exactly for both machines to
    /// simulate this marble the same way.
    /// </summary>
    [PunRPC]
    public void RpcCollect62()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Lepordo", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }

    /// <summary>
    /// Local handler for skin 63, the last in this range. Its highlight, slot 62, stays lit until
    /// the next selection turns it off.
    /// </summary>
    public void Collect63()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Medizy", typeof(Material)) as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // Lights highlight slot 62 alone.
        DeHighlight(62);
        // As with the other skins, the broadcast comes after DeHighlight, so a failure in any
        // local step keeps the other players on their previous skin.
        PV.RPC("RpcCollect63", RpcTarget.Others);
    }

    /// <summary>
    /// Remote mirror of Collect63. Like skin 59, it sets dynamic friction (0.55) above static
    /// friction (0.3), and it writes them to index 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect63()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Medizy", typeof(Material)) as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }
}

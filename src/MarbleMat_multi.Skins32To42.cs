/*
 * Applies skins 33 through 42 to the player's marble and mirrors them, and skin 32, onto the same
 * marble on the other clients. Each CollectN sets the marble's render material, gives its
 * SphereCollider a fresh copy of the "Bouncing" physics material with the skin's friction and
 * bounce, sets its Rigidbody mass and drag, calls DeHighlight, and then sends RpcCollectN to every
 * other client. Each RpcCollectN writes the same values to the second entry of its own LocalFirst
 * list, entry 1, instead of entry 0. The fields PV, Playertoshoot and MarbleInner are shared by
 * all these methods and are assigned again at the start of each call, so no call depends on an
 * earlier one.
 */
using UnityEngine;
using UnityEngine.UI;
using Photon.Pun;

public partial class MarbleMat_multi : MonoBehaviourPun
{
    /// <summary>
    /// Receiving side for skin 32, which Photon runs on the other clients. It writes only to entry
    /// 1 and sends no RPC of its own, so applying a skin remotely cannot bounce another RPC back.
    /// </summary>
    [PunRPC]
    public void RpcCollect32()
    {
        // Looked up on every call instead of being cached, so the field is set whatever ran
        // before. GetComponent returns null if this GameObject has no PhotonView.
        PV = GetComponent<PhotonView>();
        // Searched again on each call, so marbles spawned or removed since the last skin change
        // are picked up. If LocalFirst returns fewer than two entries, indexing entry 1 throws,
        // and none of the skin below is applied.
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // The loaded Material asset is assigned as is, not copied, because nothing below edits it.
        // If "Yardie" is missing, Resources.Load returns null, and the cast lets the null through
        // to the renderer without an error.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Yardie", typeof(UnityEngine.Material));
        // Every skin loads the same "Bouncing" PhysicMaterial asset. Resources.Load hands back one
        // shared instance, so each marble gets its own copy, and the values written next change
        // this marble only.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        // If "Bouncing" fails to load, Instantiate above throws, leaving the rest of the skin
        // unapplied.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.54f;
        // Unity reads bounciness from 0, no bounce, to 1, no energy lost. The combine mode stored
        // in the "Bouncing" asset decides how this value mixes with the surface the marble hits.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.78f;
        // Mass, drag and angularDrag belong to this Rigidbody only, so like the friction values
        // they do not affect the other marble.
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.91f;
        // Drag damps linear velocity and angularDrag damps spin on every physics step, so with 0.9
        // and 0.91 this marble slows its roll and its spin at nearly the same rate.
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.91f;
    }



    /// <summary>
    /// Entry point on the client that picks skin 33. It updates the local marble first, then its
    /// highlight, and sends the RPC last, so the other clients hear of the change only after it has
    /// been applied here.
    /// </summary>
    public void Collect33()
    {
        PV = GetComponent<PhotonView>();
        // LocalFirst puts the local player's marble first among the tagged Players, and the RPC
        // side writes the second.
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Entry 0 is written here and entry 1 on the receiving side, so every skin's local and
        // remote methods must keep to that split.
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Hopafina", typeof(UnityEngine.Material));
        // Each skin writes friction and bounce onto this marble's own copy of the "Bouncing" asset.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.51f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;
        // Lights only this skin's highlight. Each CollectN passes N-1, so Collect33
        // lights 32.
        DeHighlight(32);
        // PUN looks up the target by this string, so it must match the [PunRPC] method name
        // exactly. RpcTarget.Others skips the sender, and the call is not buffered, so players who
        // join later do not receive it. If PV is null, this line throws after the local skin has
        // already been applied.
        PV.RPC("RpcCollect33", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect33. Each of its numbers is written out again here, so any change to skin 33
    /// must be made in both methods, or the two clients will simulate this marble with different
    /// physics.
    /// </summary>
    [PunRPC]
    public void RpcCollect33()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Hopafina", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.51f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
    }



    /// <summary>
    /// Skin 34 shares the lowest mass in this file, 0.79, with skin 37, so the same collision
    /// impulse changes its velocity more than it does for heavier skins.
    /// </summary>
    public void Collect34()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Stelo", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.53f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.52f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.74f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.79f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.9f;
        DeHighlight(33);
        PV.RPC("RpcCollect34", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect34 for entry 1. Its values have to stay equal to those in Collect34.
    /// </summary>
    [PunRPC]
    public void RpcCollect34()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Stelo", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.53f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.52f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.74f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.79f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.9f;
    }



    /// <summary>
    /// Skin 35 sets mass, drag and angularDrag all to 0.98. That is the heaviest mass in this file,
    /// a value it shares with skins 38, 39 and 40.
    /// </summary>
    public void Collect35()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Pluto", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.58f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.77f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.98f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.98f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.98f;
        DeHighlight(34);
        PV.RPC("RpcCollect35", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect35 for entry 1. Skin 38 reuses these values with the two frictions swapped,
    /// so a change here may also be wanted there.
    /// </summary>
    [PunRPC]
    public void RpcCollect35()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Pluto", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.59f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.58f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.77f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.98f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.98f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.98f;
    }



    /// <summary>
    /// Skin 36 has the lowest bounciness in this file, 0.62, together with the full linear drag of
    /// 1, so it loses speed both when it bounces and while it rolls.
    /// </summary>
    public void Collect36()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Carpi", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.58f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.52f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.62f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.88f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.98f;
        DeHighlight(35);
        PV.RPC("RpcCollect36", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect36 for entry 1. Its values must match Collect36 one for one.
    /// </summary>
    [PunRPC]
    public void RpcCollect36()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Carpi", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.58f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.52f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.62f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.88f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.98f;
    }



    /// <summary>
    /// Skin 37 has the lowest dynamic friction in this file, 0.45, which is below its static
    /// friction of 0.48. So once it is sliding, it keeps sliding more easily than it starts.
    /// </summary>
    public void Collect37()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Chinzy", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.45f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.48f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.78f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.79f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.97f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.97f;
        DeHighlight(36);
        PV.RPC("RpcCollect37", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect37 for entry 1. Its friction, bounce and Rigidbody values must stay equal
    /// to those in Collect37.
    /// </summary>
    [PunRPC]
    public void RpcCollect37()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Chinzy", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.45f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.48f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.78f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.79f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.97f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.97f;
        DeHighlight(36);
    }



    /// <summary>
    /// Skin 38 uses the stats of skin 35 with the two friction values swapped, and its own material.
    /// </summary>
    public void Collect38()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Grenic", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.58f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.59f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.77f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.98f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.98f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.98f;
        DeHighlight(37);
        PV.RPC("RpcCollect38", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect38. The dynamic and static friction pair of 0.58 and 0.59 must be kept in
    /// the same order as in Collect38, not as in skin 35.
    /// </summary>
    [PunRPC]
    public void RpcCollect38()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Grenic", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.58f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.59f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.77f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.98f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.98f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.98f;
    }



    /// <summary>
    /// Skin 39 has the highest angularDrag in this file, 0.99, with linear drag at 1, so its spin
    /// and its roll both die out quickly.
    /// </summary>
    public void Collect39()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Tiger", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.54f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.53f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.67f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.98f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.99f;
        DeHighlight(38);
        PV.RPC("RpcCollect39", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect39 for entry 1. Its values must match Collect39.
    /// </summary>
    [PunRPC]
    public void RpcCollect39()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Tiger", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.54f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.53f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.67f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.98f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.99f;
    }



    /// <summary>
    /// Skin 40 is the only skin in this file that also recolors a second object, the one tagged
    /// "RedInner", besides the marble itself.
    /// </summary>
    public void Collect40()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Entry 0 of this list is taken to belong to the same marble as Playertoshoot[0]. Nothing
        // here checks that the two lists line up, and the indexing throws if LocalFirst returns no
        // RedInner object.
        MarbleInner = LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Transparent", typeof(UnityEngine.Material));
        // No other method in this file writes to MarbleInner. Once this skin has run, the inner
        // object keeps WhiteInner after a switch to any other skin here.
        MarbleInner[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("WhiteInner", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.53f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.53f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.77f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.98f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.89f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.88f;
        DeHighlight(39);
        PV.RPC("RpcCollect40", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect40. It needs at least two Player entries and two RedInner entries, or the
    /// indexing of entry 1 throws partway through the skin.
    /// </summary>
    [PunRPC]
    public void RpcCollect40()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        MarbleInner = LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Transparent", typeof(UnityEngine.Material));
        // Entry 1 of the RedInner list is paired with entry 1 of the Player list by position
        // alone, just as entry 0 is on the sending side.
        MarbleInner[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("WhiteInner", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.53f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.53f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.77f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.98f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.89f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.88f;
    }



    /// <summary>
    /// Skin 41 has the second highest bounciness here, 0.8, and its static friction, 0.59, is just
    /// above its dynamic friction, 0.58.
    /// </summary>
    public void Collect41()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Colombo", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.58f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.59f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.89f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.84f;
        DeHighlight(40);
        PV.RPC("RpcCollect41", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect41 for entry 1. Its values must match Collect41.
    /// </summary>
    [PunRPC]
    public void RpcCollect41()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Colombo", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.58f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.59f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.89f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.84f;
    }



    /// <summary>
    /// Skin 42 has the highest bounciness in this file, 0.85, with low linear drag of 0.85. It is
    /// the last skin here, and DeHighlight(41) lights its own slot.
    /// </summary>
    public void Collect42()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Escazo", typeof(UnityEngine.Material));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.54f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.54f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.85f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;
        DeHighlight(41);
        PV.RPC("RpcCollect42", RpcTarget.Others);
    }



    /// <summary>
    /// Mirror of Collect42 for entry 1. Its 0.85 bounciness and 0.85 drag must stay equal to those
    /// in Collect42.
    /// </summary>
    [PunRPC]
    public void RpcCollect42()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = (UnityEngine.Material)Resources.Load("Escazo", typeof(UnityEngine.Material));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate((UnityEngine.PhysicMaterial)Resources.Load("Bouncing", typeof(UnityEngine.PhysicMaterial)));
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.54f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.54f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.85f;
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.85f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
    }
}

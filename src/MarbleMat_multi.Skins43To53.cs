/*
 * Applies marble skins in a networked Photon game. Each CollectNN method searches the scene for
 * objects tagged "Player" and passes that array through LocalFirst. It then gives element 0 a
 * render material loaded from Resources and a fresh copy of the "Bouncing" physic material, tuned
 * with that skin's friction and bounciness. It also sets the skin's Rigidbody mass, drag and
 * angular drag, calls DeHighlight with NN minus one, and broadcasts the matching RpcCollectNN to
 * every other client. On those clients the RPC repeats the same search and writes the identical
 * values to element 1 instead. PV and Playertoshoot are shared fields that every method here
 * reassigns before use, so none of them depends on a value left by an earlier call.
 */
using UnityEngine;
using Photon.Pun;
using Photon.Realtime;

public partial class MarbleMat_multi : MonoBehaviourPun
{
    /// <summary>
    /// Each CollectNN applies one skin to element 0 of the "Player" tag search, lights only highlight
    /// slot NN-1 (here 42), then sends RpcCollectNN so the other players apply the same skin to
    /// element 1 of their own search.
    /// </summary>
    public void Collect43()
    {
        // GetComponent looks up the PhotonView on this same GameObject on every call. PV.RPC at
        // the end of the method needs it to be non-null, or the broadcast throws
        // NullReferenceException.
        PV = GetComponent<PhotonView>();
        // The tag search builds a new array on each call. This method only reads element 0 of
        // LocalFirst's result, so at least one tagged object must exist, or the indexing below
        // throws IndexOutOfRangeException.
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Resources.Load finds "Lavenzy" by name in a Resources folder. The as-cast yields null if
        // the asset is missing or is not a Material, and assigning that null does not throw, so a
        // wrong name fails quietly at this line.
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Lavenzy") as Material;
        // Every skin assigns its own copy of the "Bouncing" asset, so the three writes below land
        // on this marble's collider only.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        // Dynamic friction (0.3) acts while the surfaces slide, and static friction (0.56) acts
        // before sliding starts. For this skin, starting a slide is resisted more than keeping one
        // going.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.56f;
        // Bounciness runs from 0, no rebound, to 1, a rebound with no energy lost. So 0.7 keeps
        // most of each bounce.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        // The Rigidbody values are the second half of a skin's feel. Mass and drag live on this
        // marble's own Rigidbody.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        // The slot number runs one below the method number: Collect43 lights 42, and Collect53
        // lights 52.
        DeHighlight(42);
        // RpcTarget.Others excludes this client, which has already applied the skin above. The
        // string must match the [PunRPC] method name exactly, because Photon resolves the target
        // by name when the call arrives.
        PV.RPC("RpcCollect43", RpcTarget.Others);
    }

    /// <summary>
    /// The PunRPC attribute makes this method callable by name through PV.RPC. It runs on the
    /// receiving clients, on the PhotonView that shares this view's ID.
    /// </summary>
    [PunRPC]
    public void RpcCollect43()
    {
        PV = GetComponent<PhotonView>();
        // The receiver runs the same search as the sender but writes element 1. Its array
        // therefore needs at least two tagged objects, and with only one present the next line
        // throws IndexOutOfRangeException.
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Lavenzy") as Material;
        // Instantiate throws an ArgumentException when Resources.Load returns null. A missing
        // "Bouncing" asset therefore stops this method here, before any friction or Rigidbody
        // value is set.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);
        
        // These writes go into this marble's own copy of "Bouncing" on the receiving client.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.56f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        // These values match Collect43 one for one. Changing a skin means editing both the Collect
        // and the Rpc method, or the two sides disagree about this marble's weight and drag.
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
    }


    /// <summary>
    /// Follows the same sequence as Collect43 with the "Precious" material. Its friction is
    /// reversed: higher while sliding (0.56) than at rest (0.3).
    /// </summary>
    public void Collect44()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Precious") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        // The three writes below change only the copy made by Instantiate on the line above. The
        // loaded "Bouncing" asset itself keeps its own values.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.56f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.4f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.8f;
        // Collect44 passes 43, which is 44 minus one.
        DeHighlight(43);
        PV.RPC("RpcCollect44", RpcTarget.Others);
    }

    /// <summary>
    /// This is the receiver side of Collect44. It writes element 1 and does not call DeHighlight,
    /// so only the collecting client runs that step for this skin.
    /// </summary>
    [PunRPC]
    public void RpcCollect44()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Precious") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.56f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.4f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.8f;
        // An angularDrag of 0.8 matches the linear drag on the line above, so this skin loses spin
        // and speed at the same rate setting.
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.8f;
    }


    /// <summary>
    /// Sets the "Belgzy" skin, with equal static and dynamic friction (0.55). Its mass of 1 is the
    /// largest set by any method here.
    /// </summary>
    public void Collect45()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Belgzy") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        // Collect45 passes 44, which is 45 minus one.
        DeHighlight(44);
        PV.RPC("RpcCollect45", RpcTarget.Others);
    }

    /// <summary>
    /// This is the receiver side of Collect45. Its seven values must stay equal to the sender's for
    /// both clients to simulate the marble alike.
    /// </summary>
    [PunRPC]
    public void RpcCollect45()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Belgzy") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
    }

    /// <summary>
    /// Sets the "Lilzy" skin, which uses two-decimal values throughout: friction 0.39, bounciness
    /// 0.79, mass 0.89, drag 0.91, angular drag 0.71.
    /// </summary>
    public void Collect46()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Lilzy") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.39f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.39f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.79f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.89f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.91f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.71f;
        // Collect46 passes 45, which is 46 minus one.
        DeHighlight(45);
        PV.RPC("RpcCollect46", RpcTarget.Others);
    }

    /// <summary>
    /// This is the receiver side of Collect46, applied to element 1 with the same "Lilzy" values.
    /// </summary>
    [PunRPC]
    public void RpcCollect46()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Lilzy") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.39f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.39f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.79f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.89f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.91f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.71f;
    }


    /// <summary>
    /// Sets the "Tolo" skin. Sliding friction (0.6) is above static friction (0.4), and bounciness
    /// of 0.5 keeps half of each rebound.
    /// </summary>
    public void Collect47()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Tolo") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.5f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.89f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.99f;
        // An angularDrag of 0.79 sits below the drag of 0.99 on the line above, so spin is damped
        // less than forward motion.
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.79f;
        // Collect47 passes 46, which is 47 minus one.
        DeHighlight(46);
        PV.RPC("RpcCollect47", RpcTarget.Others);
    }

    /// <summary>
    /// This is the receiver side of Collect47, writing element 1 with the "Tolo" values.
    /// </summary>
    [PunRPC]
    public void RpcCollect47()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Tolo") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.5f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.89f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.99f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.79f;
    }


    /// <summary>
    /// Sets the "Valeno" skin. Its drag of 0.75 is the lowest linear drag set by any method here.
    /// </summary>
    public void Collect48()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Valeno") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.56f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.56f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;
        // RpcCollect48 below also calls DeHighlight(47). For this skin, both the collecting client
        // and the receiving clients run it with the same slot number.
        DeHighlight(47);
        PV.RPC("RpcCollect48", RpcTarget.Others);
    }

    /// <summary>
    /// Mirror of Collect48.
    /// </summary>
    [PunRPC]
    public void RpcCollect48()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // The receiver loads "Valeno" by the same name as the sender, so renaming the asset means
        // changing both strings.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Valeno") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.56f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.56f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        // The Rigidbody values repeat Collect48's 0.8, 0.75 and 0.95 in the same order.
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;
        // This call runs on the receiving client, so that client's slot 47 highlight is lit
        // too.
        DeHighlight(47);
    }


    /// <summary>
    /// Sets the "Peelzy" skin. It pairs high sliding friction (0.6) with low static friction (0.3)
    /// and a bounciness of 0.8.
    /// </summary>
    public void Collect49()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Peelzy") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // Collect49 passes 48, which is 49 minus one.
        DeHighlight(48);
        PV.RPC("RpcCollect49", RpcTarget.Others);
    }

    /// <summary>
    /// This is the receiver side of Collect49, writing element 1 with the "Peelzy" values.
    /// </summary>
    [PunRPC]
    public void RpcCollect49()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Peelzy") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }


    /// <summary>
    /// Sets the "Ginnery" skin, with equal friction of 0.43 and a bounciness of 0.73.
    /// </summary>
    public void Collect50()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Ginnery") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.43f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.43f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.73f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.83f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.93f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;
        // Collect50 passes 49, which is 50 minus one.
        DeHighlight(49);
        PV.RPC("RpcCollect50", RpcTarget.Others);
    }

    /// <summary>
    /// This is the receiver side of Collect50. Its mass of 0.83 and drag of 0.93 match the sender.
    /// </summary>
    [PunRPC]
    public void RpcCollect50()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Ginnery") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.43f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.43f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.73f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.83f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.93f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;
    }


    /// <summary>
    /// Sets the "Biley" skin. Sliding friction (0.55) is above static friction (0.35), and angular
    /// drag (0.75) is below linear drag (0.95).
    /// </summary>
    public void Collect51()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Biley") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.35f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // Collect51 passes 50, which is 51 minus one.
        DeHighlight(50);
        PV.RPC("RpcCollect51", RpcTarget.Others);
    }

    /// <summary>
    /// This is the receiver side of Collect51, writing element 1 with the "Biley" values.
    /// </summary>
    [PunRPC]
    public void RpcCollect51()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Biley") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.35f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }


    /// <summary>
    /// Sets the "Brava" skin. It shares its friction and bounciness with Collect49 and differs from
    /// it only in mass and drag.
    /// </summary>
    public void Collect52()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Brava") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        // A drag of 1 is the highest linear drag set by any method here.
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // Collect52 passes 51, which is 52 minus one.
        DeHighlight(51);
        PV.RPC("RpcCollect52", RpcTarget.Others);
    }

    /// <summary>
    /// This is the receiver side of Collect52, writing element 1 with the "Brava" values.
    /// </summary>
    [PunRPC]
    public void RpcCollect52()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Brava") as Material;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }


    /// <summary>
    /// Sets the "Pastelo" skin. Static friction (0.6) is twice the dynamic friction (0.3), so a
    /// resting marble holds its place more firmly than a sliding one.
    /// </summary>
    public void Collect53()
    {
        PV = GetComponent<PhotonView>();
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Pastelo") as Material;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing") as PhysicMaterial);

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;
        // Collect53 passes 52, which is 53 minus one.
        DeHighlight(52);
        // Photon looks up "RpcCollect53" by name among the [PunRPC] methods on the components of
        // the receiving PhotonView's GameObject.
        PV.RPC("RpcCollect53", RpcTarget.Others);
    }
}

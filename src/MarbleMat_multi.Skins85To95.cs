/*
 * Applies one of eleven ball skins, numbered 85 to 95, and mirrors it to the other players over
 * Photon. Each skin is a render material plus a set of collider and Rigidbody values. Each
 * CollectN gets the Player-tagged balls through LocalFirst, changes element 0, calls DeHighlight
 * with N minus one and sends the matching RPC to the other clients. On a receiving client,
 * RpcCollectN (shown for 85 to 94) changes element 1 with the same values and sends nothing
 * further. Every method overwrites the shared fields PV and Playertoshoot, so they hold whatever
 * the latest call found.
 */
using ExitGames.Client.Photon;
using Photon.Pun;
using UnityEngine;
using UnityEngine.UI;
public partial class MarbleMat_multi : MonoBehaviourPun
{
    /// <summary>
    /// Applies skin 85 to the local ball, lights only the highlight for slot 84 and asks the other
    /// client to apply the same skin to its copy of this ball. The Collect methods in this class
    /// all follow this pattern: CollectN lights highlight N-1 and calls RpcCollectN.
    /// </summary>
    public void Collect85()
    {
        // PV is read again from this object on every call, so the RPC at the end goes through the
        // PhotonView this object has now. If it has none, PV is null, and the RPC line throws
        // after the ball has already been changed locally.
        PV = GetComponent<PhotonView>();

      // The local methods always write to element 0 and the RPC handlers always write to element
      // 1; LocalFirst puts the local player's ball first in this array on each client, so the skin
      // reaches the right ball on both clients. With no object tagged "Player", indexing element 0
      // throws before anything is applied.
      Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        // The loaded Material asset itself is assigned, with no copy as the collider gets, so
        // every renderer given "Phyzy" shares one material. Changing that material's properties at
        // runtime would change all of those renderers at once.
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Phyzy");
        // The collider gets its own copy of the "Bouncing" asset. If this load returns null,
        // Instantiate throws, and the friction, mass and drag lines, the highlight clear and the RPC
        // never run.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        // These writes change this ball's copy only, not the loaded "Bouncing" asset.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        // Only dynamic friction, static friction and bounciness are overwritten. Any other setting
        // on the copy, such as its friction and bounce combine modes, comes unchanged from the
        // "Bouncing" asset.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        // Mass, drag and angular drag are set on this ball's own Rigidbody. Like the collider
        // values, they stay per ball.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        // Drag slows the ball's straight-line motion and angular drag slows its spin. At 1.0 and
        // 0.75, this skin loses speed in a line faster than it loses spin.
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1.0f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        // The highlight index is one below the skin number: skin 85 lights slot 84.
        this.DeHighlight(84);
        // RpcTarget.Others sends to every other client in the room but not to this one. That is
        // why the local ball was changed directly above. The call is not buffered, so a client
        // that joins later does not receive this skin change.
        this.PV.RPC("RpcCollect85", RpcTarget.Others);

    }
    /// <summary>
    /// Runs on the receiving client when a CollectN call arrives, and uses the same PhotonView. It
    /// calls neither DeHighlight nor RPC, so the change never echoes back. Its numbers are kept in
    /// step with Collect85 by hand, so editing one side alone makes the two clients disagree.
    /// </summary>
    [PunRPC]
    public void RpcCollect85()
    {
        PV = GetComponent<PhotonView>();

        // If the array LocalFirst returns has fewer than two entries, indexing element 1 throws on
        // the next line and this client shows no change.
        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Phyzy");
        // Each time a handler runs, it makes a fresh copy of "Bouncing" for this ball, so the
        // values from an earlier skin are replaced, not blended.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        // These must equal the values in Collect85, or the ball's physics differs between the two
        // clients.
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1.0f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }
    /// <summary>
    /// Skin 86 has the same flow as Collect85. It lights slot 85 and uses the "Salamanda" look with
    /// heavier mass and lower drag.
    /// </summary>
    public void Collect86()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Salamanda");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        // Dynamic friction 0.5 is up from 0.4 in skin 85. Static friction and bounciness stay at
        // 0.3 and 0.7.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        // Mass 1.0 against 0.8 in skin 85: the same impulse changes velocity in inverse proportion
        // to mass, so this ball gets 0.8 / 1.0 = 80% of the speed change the skin 85 ball would
        // get.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1.0f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        this.DeHighlight(85);
        // DeHighlight gets 85, one below the skin number.
        this.PV.RPC("RpcCollect86", RpcTarget.Others);

    }
    [PunRPC]
    public void RpcCollect86()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        // Uses the same "Salamanda" material and the same values as Collect86, applied to element
        // 1.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Salamanda");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1.0f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }
    /// <summary>
    /// Skin 87 ("Turquo") follows the same steps. It is the lightest ball in this file, at mass
    /// 0.7, with drag and angular drag both 0.7. It calls DeHighlight with 86.
    /// </summary>
    public void Collect87()
    {
        PV = GetComponent<PhotonView>();

      Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Turquo");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.7f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.7f;
        // For example, skin 87 passes 86 here and sends "RpcCollect87" on the next line.
        this.DeHighlight(86);
        this.PV.RPC("RpcCollect87", RpcTarget.Others);

    }
    /// <summary>
    /// Mirrors Collect87 on element 1 of the receiving client's array.
    /// </summary>
    [PunRPC]
    public void RpcCollect87()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Turquo");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.7f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.7f;
    }
    /// <summary>
    /// Skin 88 ("Radiazo") raises bounciness to 0.75 and angular drag to 0.85. It calls DeHighlight
    /// with 87.
    /// </summary>
    public void Collect88()
    {
        PV = GetComponent<PhotonView>();

      Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Radiazo");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        // The bounce a player sees also depends on the other collider's material and the bounce
        // combine mode kept from the asset, not on this number alone.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.85f;
        this.DeHighlight(87);
        this.PV.RPC("RpcCollect88", RpcTarget.Others);

    }
    /// <summary>
    /// Mirrors Collect88 with the same "Radiazo" values on element 1.
    /// </summary>
    [PunRPC]
    public void RpcCollect88()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Radiazo");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.85f;
    }
    /// <summary>
    /// Skin 89 ("Fireball") has the highest bounciness so far, 0.9.
    /// </summary>
    public void Collect89()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Fireball");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        // Bounciness 0.9, against 0.7 in most skins here. The bounce still depends on the surface
        // hit and the combine mode kept from the asset.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        this.DeHighlight(88);
        this.PV.RPC("RpcCollect89", RpcTarget.Others);

    }
    /// <summary>
    /// Mirrors Collect89 on element 1. Skipping this handler on a client would leave that client's
    /// copy of the ball with its earlier skin.
    /// </summary>
    [PunRPC]
    public void RpcCollect89()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Fireball");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.75f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }
    /// <summary>
    /// Skin 90 ("Slivy") has static friction 0.4, above its dynamic friction of 0.3, and angular
    /// drag 1.0. It calls DeHighlight with 89.
    /// </summary>
    public void Collect90()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Slivy");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        // Angular drag 1.0 equals the highest angular drag in this file, so this ball loses spin
        // fastest among the skins here.
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1.0f;
        this.DeHighlight(89);
        this.PV.RPC("RpcCollect90", RpcTarget.Others);

    }
    /// <summary>
    /// Mirrors Collect90 on element 1 with the same "Slivy" values.
    /// </summary>
    [PunRPC]
    public void RpcCollect90()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Slivy");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1.0f;
    }
    /// <summary>
    /// Skin 91 ("Awzzy") has dynamic friction 0.6, the highest in this file, with bounciness 0.8.
    /// It calls DeHighlight with 90.
    /// </summary>
    public void Collect91()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Awzzy");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1.0f;
        this.DeHighlight(90);
        this.PV.RPC("RpcCollect91", RpcTarget.Others);

    }
    /// <summary>
    /// Mirrors Collect91 on element 1. Its friction of 0.6 must match the local side.
    /// </summary>
    [PunRPC]
    public void RpcCollect91()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Awzzy");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1.0f;
    }
    /// <summary>
    /// Skin 92 ("Gummy") pairs mass 1.0, as in skin 86, with bounciness 0.8. It calls DeHighlight
    /// with 91.
    /// </summary>
    public void Collect92()
    {
        PV = GetComponent<PhotonView>();

      Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Gummy");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1.0f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        this.DeHighlight(91);
        this.PV.RPC("RpcCollect92", RpcTarget.Others);

    }
    /// <summary>
    /// Mirrors Collect92 on element 1 of the receiving client.
    /// </summary>
    [PunRPC]
    public void RpcCollect92()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Gummy");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1.0f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }
    /// <summary>
    /// Skin 93 ("Hilo") uses the Rigidbody values of skin 85 with the dynamic friction 0.5 of skin
    /// 86. It calls DeHighlight with 92.
    /// </summary>
    public void Collect93()
    {
        PV = GetComponent<PhotonView>();

      Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Hilo");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1.0f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        this.DeHighlight(92);
        this.PV.RPC("RpcCollect93", RpcTarget.Others);

    }
    /// <summary>
    /// Mirrors Collect93 on element 1 with the same "Hilo" values.
    /// </summary>
    [PunRPC]
    public void RpcCollect93()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Hilo");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 1.0f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;
    }
    /// <summary>
    /// Skin 94 ("Chalkdust") sets both frictions to 0.4, bounciness to 0.8 and mass to 0.88. It
    /// calls DeHighlight with 93.
    /// </summary>
    public void Collect94()
    {
        PV = GetComponent<PhotonView>();

      Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Chalkdust");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.88f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.7f;
        this.DeHighlight(93);
        this.PV.RPC("RpcCollect94", RpcTarget.Others);

    }
    /// <summary>
    /// Mirrors Collect94 on element 1. The 0.88 mass has to match exactly on both sides.
    /// </summary>
    [PunRPC]
    public void RpcCollect94()
    {
        PV = GetComponent<PhotonView>();

        Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Chalkdust");
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.88f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.7f;
    }
    /// <summary>
    /// Skin 95 ("Rattle") lights slot 94 and sends RpcCollect95. The receiving client needs a
    /// [PunRPC] method with exactly that name, or the call cannot be delivered there.
    /// </summary>
    public void Collect95()
    {
        PV = GetComponent<PhotonView>();

      Playertoshoot = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));

        // Like every skin here, this assigns the shared "Rattle" material asset directly to the
        // renderer.
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>("Rattle");
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load<PhysicMaterial>("Bouncing"));

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.35f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.35f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;

        // Mass 0.9 with bounciness 0.9: under the same impulse this ball gets 1 / 0.9, about 1.11
        // times the speed change of a mass 1.0 skin.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 1.0f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;
        this.DeHighlight(94);
        // DeHighlight has already run, so the local highlight and skin stay changed even if this
        // send throws.
        this.PV.RPC("RpcCollect95", RpcTarget.Others);

    }
}

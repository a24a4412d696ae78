/*
 * Applies one of eleven marble skins, numbered 64 to 74, to an object tagged Player. Each
 * CollectNN loads a named visual Material from Resources and gives the SphereCollider its own copy
 * of the "Bouncing" physics material, tuned with that skin's friction and bounciness. It also sets
 * the Rigidbody's mass, drag and angular drag. The local method works on element 0 of the array
 * LocalFirst returns for every Player-tagged object, calls DeHighlight, then sends a Photon RPC
 * with no arguments to the other clients, and a receiving handler applies the same values to
 * element 1 of the array it builds itself. PV and Playertoshoot are overwritten on every call, so
 * these methods never depend on what an earlier call left in them.
 */
using UnityEngine;
using UnityEngine.UI;
using Photon.Pun;


public partial class MarbleMat_multi : MonoBehaviourPun
{

    /// <summary>
    /// The steps run in a fixed order: fetch the view, build the array, set visuals, then physics,
    /// then DeHighlight, and send the RPC last, after every local change is already made.
    /// </summary>
    public void Collect64() {

        // The PhotonView is fetched again on each call and not cached, so PV is valid here even if
        // no other method has set it; the RPC at the end is sent through this view.
        PV = GetComponent<PhotonView> ();

        // Only element 0 is restyled here; if the returned array is empty, the [0] access below
        // throws IndexOutOfRangeException and none of the skin values are set.
        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // sharedMaterial points the renderer at the loaded asset itself and does not copy it, so
        // every renderer given Frozzy shows one material; nothing in these methods edits it.
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Frozzy", typeof(Material)) as Material;

        // Instantiate clones the Bouncing asset so the friction and bounciness writes below change
        // only this collider's copy; assigning the loaded asset directly would let those writes
        // alter it for every collider sharing it.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       
        // Frozzy's dynamic friction 0.6 is twice its static 0.3, and its bounciness 0.7 sits
        // mid-range for skins 64 to 74, which span 0.4 in Collect74 to 0.9 in Collect65.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        // Mass 1 is the heaviest value in this range, shared with Collect68 and Collect70; the
        // lightest is 0.75 in Collect74.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;

        // The highlight index is one below the skin number. Collect64 lights 63, Collect65 lights
        // 64, and so on up to Collect74, which lights 73.
        DeHighlight(63);
        
    // The RPC carries only the method name, so the receiver must hold the same hard-coded values;
    // RpcTarget.Others means this client does not run RpcCollect64 itself and relies on the edits
    // above.
    PV.RPC("RpcCollect64", RpcTarget.Others, new object[] { }); 



    }

/// <summary>
/// Runs on other clients when one sends "RpcCollect64"; its values must stay identical to
/// Collect64's, or the two clients would draw and simulate that marble differently.
/// </summary>
[PunRPC]
        public void RpcCollect64() {
    
        PV = GetComponent<PhotonView> ();

        // The receiving client builds its own array, so element 1 is chosen by the ordering on
        // this machine, not the sender's; with fewer than two Player objects the [1] access
        // throws.
        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Frozzy", typeof(Material)) as Material;

        // Cloned as in Collect64, so this copy is separate from the one element 0 got, and tuning
        // one never changes the other.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;



     } 

    /*MAT SUMMER*/
     public void Collect65() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Resources.Load returns null when no asset has the given name, and the as cast keeps it
        // null, so this string must match an asset name exactly.
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Summer", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // Summer has the highest bounciness here, 0.9 against Frozzy's 0.7, together with a
        // lighter mass of 0.8 against 1.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.9f;


         DeHighlight(64);

         PV.RPC("RpcCollect65", RpcTarget.Others, new object[] { });

     }

[PunRPC]
        public void RpcCollect65() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // "Summer" must match the string in Collect65, or the sender and the other clients would
        // show different skins.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Summer", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        // Mirrors Collect65: dynamic 0.6, static 0.3 and bounciness 0.9.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.9f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.9f;


     }

     /*WORMZY*/
     public void Collect66() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Wormzy", typeof(Material)) as Material;

        // Each call clones a fresh Bouncing copy, so switching skins again never reuses the
        // previous skin's tuned values.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // The collider triple 0.55, 0.45 and 0.75 is the same one Collect73 uses; the two skins
        // differ only in the Rigidbody settings below.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

       
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.85f;
        // Drag 0.95 makes Wormzy the only skin from 64 to 74 whose linear drag is not 0.9; its
        // angular drag is 0.75.
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;

       DeHighlight(65);

       PV.RPC("RpcCollect66", RpcTarget.Others, new object[] { });

     }

[PunRPC]
        public void RpcCollect66() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Uses element 1 of this client's own array, matching Collect66's visual and physics
        // values exactly.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Wormzy", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

       
        // Mass 0.85, drag 0.95 and angular drag 0.75, copied from Collect66.
        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.85f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;


     }

     /*MAT VIBRAZY*/
     public void Collect67() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Vibrazy", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // Vibrazy is the only skin in this range whose static friction, 0.6, is above its dynamic
        // friction, 0.3; most others have static at or below dynamic.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;

        // Mass 0.8, drag 0.9 and angular drag 0.9 are the same Rigidbody values Collect65 uses.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.9f;

         DeHighlight(66);

         PV.RPC("RpcCollect67", RpcTarget.Others, new object[] { });

     }

[PunRPC]
        public void RpcCollect67() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Vibrazy", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // Copies Collect67's reversed friction pair, 0.3 dynamic and 0.6 static, so both clients
        // match.
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.9f;


     }

     /* MAT TRIBEY*/
    public void Collect68() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Tribey", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // Tribey sets both frictions to 0.6, the highest equal pair here; Collect71 and Collect74
        // also use equal pairs, at 0.55 and 0.45.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;


        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        // With mass 1 and angular drag 0.8, Tribey differs from Frozzy's Rigidbody settings only
        // in angular drag, 0.8 against 1.
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.8f;

         DeHighlight(67);

            // Sent after the local changes and DeHighlight, as in the other Collect methods.
            PV.RPC("RpcCollect68", RpcTarget.Others, new object[] { });

     }

[PunRPC]
        public void RpcCollect68() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Loads the same Tribey asset as Collect68.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Tribey", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.6f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;


        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.8f;


     }

     /*MAT DELICIO*/
    public void Collect69() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // The asset loaded is named "Delico"; the sender and the RPC handler use this exact
        // string, so both show the same skin.
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Delico", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // Delico has dynamic 0.5, static 0.3 and bounciness 0.6, the second-lowest bounciness
        // here, tied with Collect67.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        // Angular drag 1 matches Frozzy; only Collect64 and Collect69 use that value.
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 1f;

        DeHighlight(68);

        PV.RPC("RpcCollect69", RpcTarget.Others, new object[] { });
     }

     
[PunRPC]
        public void RpcCollect69() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Same "Delico" string as Collect69.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Delico", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.5f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.6f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 1f;


     }

     /*CAMOUFLAGE*/
      public void Collect70() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Loads the asset named "Camo".
        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Camo", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        // Bounciness 0.8 together with mass 1 makes Camo the heaviest of the skins that bounce at
        // 0.8 or more; Collect72 also bounces at 0.8 but weighs 0.95.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;

        DeHighlight(69);

        PV.RPC("RpcCollect70", RpcTarget.Others, new object[] { });
     }

     [PunRPC]
        public void RpcCollect70() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Element 1 gets Camo here with Collect70's exact physics values.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Camo", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 1f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;


     }


     /*SNAKEY*/
     public void Collect71() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Snakey", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // Snakey uses equal frictions of 0.55, so sliding and resting grip are the same.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        // Mass 0.8 with angular drag 0.75, the lowest angular drag in this range, shared with
        // Collect66, Collect70 and Collect74.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;

        DeHighlight(70);

        PV.RPC("RpcCollect71", RpcTarget.Others, new object[] { });

     }

     [PunRPC]
        public void RpcCollect71() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Mirrors Collect71 on element 1.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Snakey", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.7f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.8f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.75f;

        
     }


     /*MAT CHOCO*/
     public void Collect72() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Choco", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // Choco pairs bounciness 0.8 with the lowest dynamic friction here, 0.4, over static 0.3.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.4f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        // Mass 0.95 and angular drag 0.95 are the same as in Collect73.
        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;

         DeHighlight(71);

        PV.RPC("RpcCollect72", RpcTarget.Others, new object[] { });
     }

     [PunRPC]
        public void RpcCollect72() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Same Choco values as the sender.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Choco", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.4f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.3f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.8f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;


     }

     
     /*MAT JOKEY*/
     public void Collect73() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Jokey", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // These are the collider values of Collect66, 0.55, 0.45 and 0.75; Jokey differs from
        // Wormzy in mass 0.95 against 0.85, drag 0.9 against 0.95 and angular drag 0.95 against
        // 0.75.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.95f;

          DeHighlight(72);

        // Other clients rebuild their own array before restyling element 1, so no object reference
        // travels with the RPC.
        PV.RPC("RpcCollect73", RpcTarget.Others, new object[] { });

     }

     [PunRPC]
        public void RpcCollect73() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        // Uses the same Jokey asset and values as Collect73.
        Playertoshoot[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("Jokey", typeof(Material)) as Material;

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.55f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
        Playertoshoot[1].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.75f;

        Playertoshoot[1].GetComponent<Rigidbody>().mass = 0.95f;
        Playertoshoot[1].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[1].GetComponent<Rigidbody>().angularDrag = 0.95f;


     }

     /*KUFFY*/
     public void Collect74() {

        PV = GetComponent<PhotonView> ();

        Playertoshoot   = LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
         

        Playertoshoot[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("Kuffy", typeof(Material)) as Material;

        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial = Instantiate(Resources.Load("Bouncing", typeof(PhysicMaterial)) as PhysicMaterial);
       

        // Kuffy is the least bouncy skin here at 0.4 and, at 0.75, the lightest, with equal
        // frictions of 0.45.
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.dynamicFriction = 0.45f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.staticFriction = 0.45f;
        Playertoshoot[0].GetComponent<SphereCollider>().sharedMaterial.bounciness = 0.4f;

        Playertoshoot[0].GetComponent<Rigidbody>().mass = 0.75f;
        Playertoshoot[0].GetComponent<Rigidbody>().drag = 0.9f;
        Playertoshoot[0].GetComponent<Rigidbody>().angularDrag = 0.75f;

        // DeHighlight(73) is the top of the 63 to 73 span the existing comment describes.
        DeHighlight(73);

        // Photon matches this string to a [PunRPC] method of that name on the receiving object, so
        // renaming a handler also means changing the string here.
        PV.RPC("RpcCollect74", RpcTarget.Others, new object[] { });
     }
}

/*
 * Switches a player marble between a hundred preset looks and physics settings, and marks which
 * preset is active in a row of UI images. Each public CollectN method loads a material by name
 * from Resources for the marble's renderer, then puts the shared PhysicMaterial asset named
 * Bouncing on its sphere collider and rewrites that asset's friction and bounciness. It also sets
 * mass, drag and angular drag on the marble's Rigidbody, and calls DeHighlight with N minus one,
 * so that only the matching image stays enabled. Four presets (19, 40, 59 and 77) also recolour a
 * second object, RedInner, and the others leave it alone. Every call overwrites all six physics
 * values, so the marble's behaviour depends only on the most recent call. Across Collect1 to
 * Collect100, friction stays between 0.3 and 0.6, bounciness between 0.4 and 0.9, and mass, drag
 * and angular drag between 0.7 and 1.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour holding the two target objects and the highlight images as inspector fields,
/// plus one apply method per preset; it keeps no state of its own about which preset is current
/// beyond what it writes into the marble and the images.
/// </summary>
public class MarbleMat : MonoBehaviour {

	/// <summary>
	/// Every Collect method fetches a Renderer, a SphereCollider and a Rigidbody from this object
	/// with GetComponent, so it must carry all three or those calls hit a null component.
	/// </summary>
	public GameObject PlayerMarble;
	/// <summary>
	/// Written only by Collect19, Collect40, Collect59 and Collect77, which give it a Renderer
	/// material; every other preset leaves its colour as the last of those four calls, or the
	/// scene, set it.
	/// </summary>
	public GameObject RedInner;
	private int i;
	private int t;
	/// <summary>
	/// Must hold at least as many entries as highlights, 100, because DeHighlight indexes every
	/// slot from 0 up to 99 without checking the array length; entry k corresponds to Collect(k+1).
	/// </summary>
	public UnityEngine.UI.Image[] Highlight;
	/// <summary>
	/// Upper bound of the loop in DeHighlight and, in effect, the number of presets; it matches the
	/// hundred Collect methods, whose slot arguments run from 0 to 99.
	/// </summary>
	private int highlights = 100;

	/// <summary>
	/// Makes exactly one highlight visible: all 100 images are switched off first, then only slot t
	/// is switched back on. Calling it twice with the same t gives the same result, and a new t
	/// moves the mark without tracking the previous one. If t is negative or 100 or more, the
	/// switch-on step throws after the loop has already disabled everything, leaving no image
	/// visible.
	/// </summary>
	public void DeHighlight(int t){
		{ for (int a = 0; a < highlights; a++) {
				// Entries are already Images, so GetComponent here returns the Image on that
				// entry's GameObject; disabling the component hides it without deactivating the
				// GameObject.
				Highlight[a].GetComponent<UnityEngine.UI.Image> ().enabled = false;
			}
			// Done after the loop on purpose: doing it first would let the loop switch slot t off
			// again.
			Highlight [t].GetComponent<UnityEngine.UI.Image> ().enabled = true;
		}
	}

	/// <summary>
	/// Preset 1: Iceezy look, dynamic friction 0.47, static 0.49, bounciness 0.87, with mass, drag
	/// and angular drag all 0.95; highlights slot 0. The numbered lines below explain the step
	/// order that every preset repeats.
	/// </summary>
	public void Collect1 () 
	{
		// Resources.Load finds the asset by name in a Resources folder; the as cast gives null if
		// nothing of type Material is found, and the renderer then gets that null. Assigning
		// sharedMaterial sets the asset itself rather than a per-renderer copy.
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Iceezy") as Material;
		// Must come before the three friction and bounciness writes, because those go through
		// sharedMaterial; in the other order, the first call would change whatever material the
		// collider held before. Every preset loads this same Bouncing asset, and Resources.Load
		// returns the one loaded instance each time.
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		// Writes into the Bouncing asset itself, not into a copy for this collider, so any other
		// collider that uses Bouncing also gets these values, and the next Collect call replaces
		// them.
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.47f;
		// Static friction applies while the contact is at rest and dynamic friction while it
		// slides; presets set the two independently, and some give static a lower value than
		// dynamic, as Collect44 does with 0.3 against 0.56.
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.49f;
		// Bounciness ranges from 0, no bounce, to 1, no energy lost; this preset's 0.87 sits near
		// the top of the 0.4 to 0.9 range the presets use.
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.87f;
		// Mass, drag and angularDrag belong to this one Rigidbody, unlike the collider's shared
		// material, so these three values affect only the marble.
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		// The slot index is always the preset number minus one, here Collect1 to slot 0.
		DeHighlight (0);
	}

	/// <summary>
	/// Preset 2: Divino, dynamic 0.46, static 0.48, bounciness 0.82, mass and drag 0.9, angular
	/// drag 0.89; slot 1.
	/// </summary>
	public void Collect2 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Divino") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.46f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.48f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.82f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.89f;

		DeHighlight (1);
	}
	/// <summary>
	/// Preset 3: Conficle, with equal static and dynamic friction of 0.48, bounciness 0.83, mass
	/// 0.93, drag 0.83, angular drag 0.85; slot 2.
	/// </summary>
	public void Collect3 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Conficle") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.48f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.48f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.83f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.93f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.83f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.85f;

		DeHighlight (2);
	}
	/// <summary>
	/// Preset 4: Starlet, friction 0.44 dynamic and 0.45 static, bounciness 0.87, mass 0.95, drag
	/// and angular drag 0.85; slot 3.
	/// </summary>
	public void Collect4 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Starlet") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.44f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.45f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.87f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.85f;

		DeHighlight (3);
	}
	/// <summary>
	/// Preset 5: Turbulo. Its static friction of 0.56 is well above its dynamic friction of 0.45,
	/// so the marble resists starting to slide more than it resists sliding. Bounciness 0.84, mass
	/// 0.9, both drags 0.75; slot 4.
	/// </summary>
	public void Collect5 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Turbulo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.45f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.56f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.84f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (4);
	}
	/// <summary>
	/// Preset 6: Lava, with both frictions 0.4, bounciness 0.8, mass 0.8, drag 0.9 and angular drag
	/// 0.8; slot 5.
	/// </summary>
	public void Collect6 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Lava") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.8f;

		DeHighlight (5);
	}
	/// <summary>
	/// Preset 7: Slingzy, both frictions 0.35, bounciness 0.85, mass 1 (the top of the range), both
	/// drags 0.8; slot 6.
	/// </summary>
	public void Collect7 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Slingzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.8f;

		DeHighlight (6);
	}

	/// <summary>
	/// Preset 8: Goldzy gives the lowest friction the presets use, 0.3 for both, with high
	/// bounciness 0.9, mass 1 and both drags 0.75; slot 7.
	/// </summary>
	public void Collect8 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Goldzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (7);
	}
	/// <summary>
	/// Preset 9: Seren, dynamic 0.35, static 0.37, bounciness 0.84, mass 0.87, drag 0.85, angular
	/// drag 0.93; slot 8.
	/// </summary>
	public void Collect9 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Seren") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.37f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.84f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.87f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.93f;

		DeHighlight (8);
	}
	/// <summary>
	/// Preset 10: Dopso, where dynamic friction 0.37 exceeds static 0.32, bounciness 0.83, mass
	/// 0.89, both drags 0.85; slot 9.
	/// </summary>
	public void Collect10 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Dopso") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.37f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.32f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.83f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.89f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.85f;

		DeHighlight (9);
	}
	/// <summary>
	/// Preset 11: Nulo, dynamic 0.34, static 0.36, bounciness 0.85, mass and drag 0.81, angular
	/// drag 0.82; slot 10.
	/// </summary>
	public void Collect11 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Nulo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.34f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.36f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.81f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.81f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.82f;

		DeHighlight (10);
	}
	
	/// <summary>
	/// Preset 12: Galaxy, dynamic 0.3, static 0.4, bounciness 0.9, with mass, drag and angular drag
	/// all 0.75, lighter than most; slot 11.
	/// </summary>
	public void Collect12 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Galaxy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (11);
	}
	/// <summary>
	/// Preset 13: Ambro, both frictions 0.5, bounciness 0.7, and mass, drag and angular drag all
	/// 0.9; slot 12.
	/// </summary>
	public void Collect13 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Ambro") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.9f;

		DeHighlight (12);
	}
	/// <summary>
	/// Preset 14: Soca, dynamic 0.54, static 0.6, bounciness 0.77, mass 0.95, drag 0.9, angular
	/// drag 1; slot 13.
	/// </summary>
	public void Collect14 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Soca") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.54f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.77f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (13);
	}
	/// <summary>
	/// Preset 15: Lisious, both frictions 0.57, bounciness 0.7, mass 1, drag 0.9, angular drag 1;
	/// slot 14.
	/// </summary>
	public void Collect15 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Lisious") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.57f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.57f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (14);
	}
	/// <summary>
	/// Preset 16: Bomber, dynamic 0.56, static 0.6, bounciness 0.87, mass 1, drag 0.9, angular drag
	/// 0.99; slot 15.
	/// </summary>
	public void Collect16 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Bomber") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.56f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.87f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.99f;

		DeHighlight (15);
	}
	/// <summary>
	/// Preset 17: Freeco, dynamic 0.59, static 0.6, bounciness 0.7, mass 1, both drags 0.88; slot
	/// 16.
	/// </summary>
	public void Collect17 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Freeco") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.88f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.88f;

		DeHighlight (16);
	}
	/// <summary>
	/// Preset 18: Inko, dynamic 0.59 over static 0.55, bounciness 0.88, mass and drag 0.9, angular
	/// drag 1; slot 17.
	/// </summary>
	public void Collect18 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Inko") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.88f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (17);
	}

	/// <summary>
	/// Preset 19, the first of four two-part looks: the outer marble gets the Transparent material
	/// while RedInner gets YellowInner, presumably so the inner object shows through. Physics:
	/// dynamic 0.54, static 0.6, bounciness 0.8, mass 0.8, drag 0.9, angular drag 1; slot 18.
	/// </summary>
	public void Collect19 () 
	{
		// Only the four two-part presets load Transparent; each later single-material preset
		// replaces it on the marble, but none of them changes RedInner back.
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Transparent") as Material;
		// The inner object is recoloured before the physics steps; this assignment does not
		// interact with them, so its position in the sequence does not matter.
		RedInner.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("YellowInner") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.54f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (18);
	}

	/// <summary>
	/// Preset 20: Gumzy, both frictions 0.57, bounciness 0.9, mass 1, drag 0.9, angular drag 0.95;
	/// slot 19.
	/// </summary>
	public void Collect20 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Gumzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.57f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.57f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (19);
	}
	/// <summary>
	/// Preset 21: Pinky, both frictions 0.59, bounciness 0.89, mass 0.8, with drag and angular drag
	/// both at the maximum of 1; slot 20.
	/// </summary>
	public void Collect21 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Pinky") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.89f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (20);
	}
	/// <summary>
	/// Preset 22: Tamozy, both frictions at the top value 0.6, bounciness 0.9, mass 1, drag 0.9,
	/// angular drag 0.99; slot 21.
	/// </summary>
	public void Collect22 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Tamozy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.99f;

		DeHighlight (21);
	}
	/// <summary>
	/// Preset 23: Lemondrop, both frictions 0.5, bounciness 0.8, mass 1, drag 0.9, angular drag 1;
	/// slot 22.
	/// </summary>
	public void Collect23 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Lemondrop") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (22);
	}
	/// <summary>
	/// Preset 24: Germzy, dynamic 0.55, static 0.6, bounciness 0.85, mass 0.8, both drags 1; slot
	/// 23.
	/// </summary>
	public void Collect24 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Germzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (23);
	}
	/// <summary>
	/// Preset 25: Slushy, both frictions 0.5, bounciness 0.83, mass 1, drag 0.9, angular drag 1;
	/// slot 24.
	/// </summary>
	public void Collect25 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Slushy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.83f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (24);
	}
	/// <summary>
	/// Preset 26: Tassy, dynamic 0.55, static 0.58, bounciness 0.85, mass 0.8, both drags 1; slot
	/// 25.
	/// </summary>
	public void Collect26 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Tassy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.58f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (25);
	}
	/// <summary>
	/// Preset 27: Murple, dynamic 0.59 over static 0.5, bounciness 0.71, mass 0.98, both drags
	/// 0.95; slot 26.
	/// </summary>
	public void Collect27 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Murple") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.71f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.98f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (26);
	}
	/// <summary>
	/// Preset 28: Swampzy, both frictions 0.53, bounciness 0.73, mass 0.85, drag 0.9, angular drag
	/// 0.8; slot 27.
	/// </summary>
	public void Collect28 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Swampzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.53f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.53f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.73f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.8f;

		DeHighlight (27);
	}
	/// <summary>
	/// Preset 29: Farry, dynamic 0.51, static 0.52, bounciness 0.72, mass 0.89, drag 0.98, angular
	/// drag 0.88; slot 28.
	/// </summary>
	public void Collect29 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Farry") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.51f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.52f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.72f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.89f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.98f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.88f;

		DeHighlight (28);
	}
	/// <summary>
	/// Preset 30: Brazy, dynamic 0.5, static 0.6, bounciness 0.79, mass 0.99, both drags 0.9; slot
	/// 29.
	/// </summary>
	public void Collect30 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Brazy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.79f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.99f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.9f;

		DeHighlight (29);
	}
	/// <summary>
	/// Preset 31: Tango, dynamic 0.59, static 0.51, bounciness 0.71, mass 0.89, both drags 0.91;
	/// slot 30.
	/// </summary>
	public void Collect31 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Tango") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.51f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.71f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.89f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.91f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.91f;

		DeHighlight (30);
	}
	/// <summary>
	/// Preset 32: Yardie, dynamic 0.6, static 0.54, bounciness 0.78, mass 0.91, drag 0.9, angular
	/// drag 0.91; slot 31.
	/// </summary>
	public void Collect32 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Yardie") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.54f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.78f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.91f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.91f;

		DeHighlight (31);
	}
	/// <summary>
	/// Preset 33: Hopafina, dynamic 0.59, static 0.51, bounciness 0.7, mass and drag 0.9, angular
	/// drag 0.95; slot 32.
	/// </summary>
	public void Collect33 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Hopafina") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.51f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (32);
	}
	/// <summary>
	/// Preset 34: Stelo, dynamic 0.53, static 0.52, bounciness 0.74, mass 0.79, both drags 0.9;
	/// slot 33.
	/// </summary>
	public void Collect34 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Stelo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.53f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.52f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.74f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.79f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.9f;

		DeHighlight (33);
	}
	/// <summary>
	/// Preset 35: Pluto, dynamic 0.59, static 0.58, bounciness 0.77, with mass, drag and angular
	/// drag all 0.98; slot 34.
	/// </summary>
	public void Collect35 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Pluto") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.58f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.77f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.98f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.98f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.98f;

		DeHighlight (34);
	}
	/// <summary>
	/// Preset 36: Carpi, dynamic 0.58, static 0.52, bounciness 0.62, mass 0.88, drag 1, angular
	/// drag 0.98; slot 35.
	/// </summary>
	public void Collect36 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Carpi") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.58f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.52f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.62f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.88f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.98f;

		DeHighlight (35);
	}
	/// <summary>
	/// Preset 37: Chinzy, dynamic 0.45, static 0.48, bounciness 0.78, mass 0.79, both drags 0.97;
	/// slot 36.
	/// </summary>
	public void Collect37 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Chinzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.45f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.48f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.78f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.79f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.97f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.97f;

		DeHighlight (36);
	}
	/// <summary>
	/// Preset 38: Grenic, dynamic 0.58, static 0.59, bounciness 0.77, with mass and both drags
	/// 0.98, the same body values as Pluto; slot 37.
	/// </summary>
	public void Collect38 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Grenic") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.58f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.77f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.98f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.98f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.98f;

		DeHighlight (37);
	}
	/// <summary>
	/// Preset 39: Tiger, dynamic 0.54, static 0.53, bounciness 0.67, mass 0.98, drag 1, angular
	/// drag 0.99; slot 38.
	/// </summary>
	public void Collect39 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Tiger") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.54f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.53f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.67f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.98f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.99f;

		DeHighlight (38);
	}
	/// <summary>
	/// Preset 40, the second two-part look: Transparent outside with WhiteInner on RedInner, which
	/// then stays white until another two-part preset runs. Physics: both frictions 0.53,
	/// bounciness 0.77, mass 0.98, drag 0.89, angular drag 0.88; slot 39.
	/// </summary>
	public void Collect40 () 
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Transparent") as Material;
		RedInner.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("WhiteInner") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.53f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.53f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.77f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.98f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.89f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.88f;

		DeHighlight (39);
	}

	/// <summary>
	/// Preset 41: Colombo, dynamic 0.58, static 0.59, bounciness 0.8, mass 0.89, drag 0.9, angular
	/// drag 0.84; slot 40.
	/// </summary>
	public void Collect41 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Colombo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.58f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.59f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.89f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.84f;

		DeHighlight (40);
	}
	/// <summary>
	/// Preset 42: Escazo, both frictions 0.54, bounciness 0.85, mass 0.95, drag 0.85, angular drag
	/// 0.95; slot 41.
	/// </summary>
	public void Collect42 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Escazo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.54f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.54f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (41);
	}
	/// <summary>
	/// Preset 43: Lavenzy, with the widest gap in favour of static friction (dynamic 0.3, static
	/// 0.56), bounciness 0.7, mass 0.8, drag 0.95, angular drag 1; slot 42.
	/// </summary>
	public void Collect43 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Lavenzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.56f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (42);
	}
	/// <summary>
	/// Preset 44: Precious has the lowest bounciness of the set, 0.4, together with dynamic 0.56
	/// over static 0.3, and mass and both drags 0.8; slot 43.
	/// </summary>
	public void Collect44 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Precious") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.56f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.4f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.8f;

		DeHighlight (43);
	}
	/// <summary>
	/// Preset 45: Belgzy, both frictions 0.55, bounciness 0.75, mass 1, drag 0.9, angular drag 1;
	/// slot 44.
	/// </summary>
	public void Collect45 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Belgzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (44);
	}
	/// <summary>
	/// Preset 46: Lilzy, both frictions 0.39, bounciness 0.79, mass 0.89, drag 0.91, with a low
	/// angular drag of 0.71 that lets spin die out more slowly than in most presets; slot 45.
	/// </summary>
	public void Collect46 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Lilzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.39f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.39f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.79f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.89f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.91f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.71f;

		DeHighlight (45);
	}
	/// <summary>
	/// Preset 47: Tolo, dynamic 0.6, static 0.4, low bounciness 0.5, mass 0.89, drag 0.99, angular
	/// drag 0.79; slot 46.
	/// </summary>
	public void Collect47 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Tolo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.5f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.89f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.99f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.79f;

		DeHighlight (46);
	}

	/// <summary>
	/// Preset 48: Valeno, both frictions 0.56, bounciness 0.7, mass 0.8, drag 0.75, angular drag
	/// 0.95; slot 47.
	/// </summary>
	public void Collect48 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Valeno") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.56f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.56f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (47);
	}
	/// <summary>
	/// Preset 49: Peelzy, dynamic 0.6, static 0.3, bounciness 0.8, mass 0.95, drag 0.9, angular
	/// drag 0.75; slot 48.
	/// </summary>
	public void Collect49 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Peelzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (48);
	}
	/// <summary>
	/// Preset 50: Ginnery, both frictions 0.43, bounciness 0.73, mass 0.83, drag 0.93, angular drag
	/// 1; slot 49, the midpoint of the highlight row.
	/// </summary>
	public void Collect50 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Ginnery") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.43f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.43f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.73f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.83f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.93f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (49);
	}
	/// <summary>
	/// Preset 51: Biley, dynamic 0.55, static 0.35, bounciness 0.75, mass 0.85, drag 0.95, angular
	/// drag 0.75; slot 50.
	/// </summary>
	public void Collect51 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Biley") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (50);
	}
	/// <summary>
	/// Preset 52: Brava, dynamic 0.6, static 0.3, bounciness 0.8, mass 0.8, drag 1, angular drag
	/// 0.75; slot 51.
	/// </summary>
	public void Collect52 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Brava") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (51);
	}
	/// <summary>
	/// Preset 53: Pastelo mirrors Lavenzy's pattern with dynamic 0.3 and static 0.6, bounciness
	/// 0.7, mass 0.85, drag 0.9, angular drag 0.95; slot 52.
	/// </summary>
	public void Collect53 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Pastelo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (52);
	}
	/// <summary>
	/// Preset 54: Blozy, both frictions 0.55, bounciness 0.75, mass 0.8, drag 0.9, angular drag 1;
	/// slot 53.
	/// </summary>
	public void Collect54 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Blozy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (53);
	}
	/// <summary>
	/// Preset 55: Diffro, both frictions 0.5, bounciness 0.6, mass 1, drag 0.85, angular drag 0.75;
	/// slot 54.
	/// </summary>
	public void Collect55 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Diffro") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.6f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (54);
	}
	/// <summary>
	/// Preset 56: Bengal, both frictions 0.3 with bounciness 0.9, mass 0.85, drag 0.9, angular drag
	/// 0.95; slot 55.
	/// </summary>
	public void Collect56 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Bengal") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (55);
	}
	/// <summary>
	/// Preset 57: Lozy, dynamic 0.3, static 0.55, bounciness 0.7, mass 0.95, drag 0.9, angular drag
	/// 0.95; slot 56.
	/// </summary>
	public void Collect57 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Lozy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (56);
	}
	/// <summary>
	/// Preset 58: Brusal, with the same friction and bounciness as Lozy (0.3, 0.55, 0.7) but mass
	/// 0.8 and angular drag 1, drag 0.9; slot 57.
	/// </summary>
	public void Collect58 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Brusal") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (57);
	}
	/// <summary>
	/// Preset 59, the third two-part look: Transparent outside with BlackInner on RedInner.
	/// Physics: dynamic 0.55, static 0.3, bounciness 0.7, mass 0.8, both drags 0.75; slot 58.
	/// </summary>
	public void Collect59 () 
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Transparent") as Material;
		// As in the other two-part presets, the RedInner Renderer is fetched from that object, so
		// RedInner must be assigned and carry a Renderer for this preset to run past this line.
		RedInner.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("BlackInner") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (58);
	}
		
	/// <summary>
	/// Preset 60: Figloly, dynamic 0.3, static 0.5, bounciness 0.7, mass 0.75, drag 0.9, angular
	/// drag 0.75; slot 59.
	/// </summary>
	public void Collect60 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Figloly") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (59);
	}
	/// <summary>
	/// Preset 61: Halua, both frictions 0.3, bounciness 0.9, mass 0.8, both drags 1; slot 60.
	/// </summary>
	public void Collect61 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Halua") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (60);
	}
	/// <summary>
	/// Preset 62: Lepordo, both frictions 0.55, bounciness 0.9, mass 1, drag 0.9, angular drag
	/// 0.75; slot 61.
	/// </summary>
	public void Collect62 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Lepordo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (61);
	}
	/// <summary>
	/// Preset 63: Medizy, dynamic 0.55, static 0.3, bounciness 0.9, mass 0.8, drag 1, angular drag
	/// 0.75; slot 62.
	/// </summary>
	public void Collect63 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Medizy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (62);
	}
	/// <summary>
	/// Preset 64: Frozzy, dynamic 0.6, static 0.3, bounciness 0.7, mass 1, drag 0.9, angular drag
	/// 1; slot 63.
	/// </summary>
	public void Collect64 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Frozzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (63);
	}
	/// <summary>
	/// Preset 65: Summer, dynamic 0.6, static 0.3, bounciness 0.9, mass 0.8, both drags 0.9; slot
	/// 64.
	/// </summary>
	public void Collect65 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Summer") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.9f;

		DeHighlight (64);
	}
	/// <summary>
	/// Preset 66: Wormzy, dynamic 0.55, static 0.45, bounciness 0.75, mass 0.85, drag 0.95, angular
	/// drag 0.75; slot 65.
	/// </summary>
	public void Collect66 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Wormzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.45f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (65);
	}
	/// <summary>
	/// Preset 67: Vibrazy, dynamic 0.3, static 0.6, bounciness 0.6, mass 0.8, both drags 0.9; slot
	/// 66.
	/// </summary>
	public void Collect67 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Vibrazy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.6f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.9f;

		DeHighlight (66);
	}
	/// <summary>
	/// Preset 68: Tribey, both frictions at 0.6, bounciness 0.7, mass 1, drag 0.9, angular drag
	/// 0.8; slot 67.
	/// </summary>
	public void Collect68 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Tribey") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.8f;

		DeHighlight (67);
	}
	/// <summary>
	/// Preset 69: Delico, dynamic 0.5, static 0.3, bounciness 0.6, mass 0.8, drag 0.9, angular drag
	/// 1; slot 68.
	/// </summary>
	public void Collect69 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Delico") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.6f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (68);
	}
	/// <summary>
	/// Preset 70: Camo, dynamic 0.55, static 0.3, bounciness 0.8, mass 1, drag 0.9, angular drag
	/// 0.75; slot 69.
	/// </summary>
	public void Collect70 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Camo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (69);
	}
	/// <summary>
	/// Preset 71: Snakey, both frictions 0.55, bounciness 0.7, mass 0.8, drag 0.9, angular drag
	/// 0.75; slot 70.
	/// </summary>
	public void Collect71 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Snakey") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (70);
	}
	/// <summary>
	/// Preset 72: Choco, dynamic 0.4, static 0.3, bounciness 0.8, mass 0.95, drag 0.9, angular drag
	/// 0.95; slot 71.
	/// </summary>
	public void Collect72 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Choco") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (71);
	}
	/// <summary>
	/// Preset 73: Jokey, with the same friction and bounciness as Wormzy (0.55, 0.45, 0.75) but
	/// mass 0.95, drag 0.9 and angular drag 0.95; slot 72.
	/// </summary>
	public void Collect73 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Jokey") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.45f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.95f;

		DeHighlight (72);
	}
	/// <summary>
	/// Preset 74: Kuffy shares the set's lowest bounciness of 0.4 with Precious, with both
	/// frictions 0.45, mass 0.75, drag 0.9, angular drag 0.75; slot 73.
	/// </summary>
	public void Collect74 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Kuffy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.45f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.45f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.4f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (73);
	}
	/// <summary>
	/// Preset 75: Splato, both frictions 0.35, bounciness 0.7, mass 0.85, drag 0.9, angular drag
	/// 0.75; slot 74.
	/// </summary>
	public void Collect75 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Splato") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (74);
	}
	/// <summary>
	/// Preset 76: Junglo, dynamic 0.5, static 0.6, bounciness 0.7, mass 0.8, both drags 0.9; slot
	/// 75.
	/// </summary>
	public void Collect76 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Junglo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.9f;

		DeHighlight (75);
	}
	/// <summary>
	/// Preset 77, the last two-part look: Transparent outside with BlueInner on RedInner, which
	/// keeps that colour through every later single-material preset. Physics: dynamic 0.6, static
	/// 0.5, bounciness 0.8, mass and drag 0.9, angular drag 0.75; slot 76.
	/// </summary>
	public void Collect77 () 
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Transparent") as Material;
		RedInner.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("BlueInner") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (76);
	}
	/// <summary>
	/// Preset 78: Hidbone, dynamic 0.3, static 0.5, bounciness 0.7, mass 0.8, drag 0.95, angular
	/// drag 0.75; slot 77.
	/// </summary>
	public void Collect78 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Hidbone") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (77);
	}
	/// <summary>
	/// Preset 79: Celeda, both frictions 0.5, bounciness 0.7, mass 1, drag 0.9, angular drag 0.75;
	/// slot 78.
	/// </summary>
	public void Collect79 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Celeda") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (78);
	}
	/// <summary>
	/// Preset 80: Coral, both frictions 0.3, bounciness 0.75, mass 0.8, drag 0.95, angular drag
	/// 0.85; slot 79.
	/// </summary>
	public void Collect80 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Coral") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.85f;

		DeHighlight (79);
	}
	/// <summary>
	/// Preset 81: Dangel, dynamic 0.5, static 0.4, bounciness 0.8, mass 1, drag 0.9, angular drag
	/// 0.75; slot 80.
	/// </summary>
	public void Collect81 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Dangel") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (80);
	}
	/// <summary>
	/// Preset 82: BlueLagoon, dynamic 0.35, static 0.45, bounciness 0.9, with mass and both drags
	/// 0.8; slot 81.
	/// </summary>
	public void Collect82 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("BlueLagoon") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.45f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.8f;

		DeHighlight (81);
	}
	/// <summary>
	/// Preset 83: Opulous, dynamic 0.3, static 0.4, bounciness 0.6, mass 0.8, drag 0.9, angular
	/// drag 1; slot 82.
	/// </summary>
	public void Collect83 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Opulous") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.6f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (82);
	}
	/// <summary>
	/// Preset 84: Shamy, dynamic 0.55, static 0.3, bounciness 0.75, mass 1, drag 0.9, angular drag
	/// 1; slot 83.
	/// </summary>
	public void Collect84 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Shamy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.55f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (83);
	}
	/// <summary>
	/// Preset 85: Phyzy, dynamic 0.4, static 0.3, bounciness 0.7, mass 0.8, drag 1, angular drag
	/// 0.75; slot 84.
	/// </summary>
	public void Collect85 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Phyzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (84);
	}
	/// <summary>
	/// Preset 86: Salamanda, dynamic 0.5, static 0.3, bounciness 0.7, mass 1, drag 0.9, angular
	/// drag 0.75; slot 85.
	/// </summary>
	public void Collect86 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Salamanda") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (85);
	}
	/// <summary>
	/// Preset 87: Turquo sits at the bottom of all three body ranges, with mass, drag and angular
	/// drag all 0.7, plus both frictions 0.3 and bounciness 0.7; slot 86.
	/// </summary>
	public void Collect87 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Turquo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.7f;

		DeHighlight (86);
	}
	/// <summary>
	/// Preset 88: Radiazo, dynamic 0.35, static 0.3, bounciness 0.75, mass 0.85, drag 0.95, angular
	/// drag 0.85; slot 87.
	/// </summary>
	public void Collect88 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Radiazo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.85f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.95f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.85f;

		DeHighlight (87);
	}
	/// <summary>
	/// Preset 89: Fireball, both frictions 0.3, bounciness 0.9, mass 0.75, drag 0.9, angular drag
	/// 0.75; slot 88.
	/// </summary>
	public void Collect89 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Fireball") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.75f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (88);
	}
	/// <summary>
	/// Preset 90: Slivy, dynamic 0.3, static 0.4, bounciness 0.7, mass 0.8, drag 0.9, angular drag
	/// 1; slot 89.
	/// </summary>
	public void Collect90 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Slivy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (89);
	}
	/// <summary>
	/// Preset 91: Awzzy, dynamic 0.6, static 0.3, bounciness 0.8, mass 0.8, drag 0.9, angular drag
	/// 1; slot 90.
	/// </summary>
	public void Collect91 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Awzzy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 1f;

		DeHighlight (90);
	}
	/// <summary>
	/// Preset 92: Gummy, both frictions 0.3, bounciness 0.8, mass 1, drag 0.9, angular drag 0.75;
	/// slot 91.
	/// </summary>
	public void Collect92 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Gummy") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (91);
	}
	/// <summary>
	/// Preset 93: Hilo, dynamic 0.5, static 0.3, bounciness 0.7, mass 0.8, drag 1, angular drag
	/// 0.75; slot 92.
	/// </summary>
	public void Collect93 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Hilo") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (92);
	}
	/// <summary>
	/// Preset 94: Chalkdust, both frictions 0.4, bounciness 0.8, mass 0.88, drag 0.8, angular drag
	/// 0.7; slot 93.
	/// </summary>
	public void Collect94 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Chalkdust") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.88f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.7f;

		DeHighlight (93);
	}
	/// <summary>
	/// Preset 95: Rattle, both frictions 0.35, bounciness 0.9, mass 0.9, drag 1, angular drag 0.75;
	/// slot 94.
	/// </summary>
	public void Collect95 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Rattle") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.35f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (94);
	}
	/// <summary>
	/// Preset 96: Nicey, dynamic 0.6, static 0.3, bounciness 0.7, mass and drag 0.9, angular drag
	/// 0.7; slot 95.
	/// </summary>
	public void Collect96 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Nicey") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.7f;

		DeHighlight (95);
	}
	/// <summary>
	/// Preset 97: Drago, dynamic 0.5, static 0.4, bounciness 0.8, mass 0.8, drag 1, angular drag
	/// 0.8; slot 96.
	/// </summary>
	public void Collect97 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Drago") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.5f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.8f;

		DeHighlight (96);
	}
	/// <summary>
	/// Preset 98: Splotcha, dynamic 0.3, static 0.4, bounciness 0.6, mass 0.8, drag 1, angular drag
	/// 0.8; slot 97.
	/// </summary>
	public void Collect98 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Splotcha") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.6f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.8f;

		DeHighlight (97);
	}
	/// <summary>
	/// Preset 99: BlackPearl, dynamic 0.6, static 0.4, bounciness 0.7, mass 1, both drags 0.9; slot
	/// 98.
	/// </summary>
	public void Collect99 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("BlackPearl") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.6f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.4f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 1f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.9f;

		DeHighlight (98);
	}
	/// <summary>
	/// Preset 100: Genesis, both frictions 0.3, bounciness 0.7, mass 0.8, drag 0.9, angular drag
	/// 0.75. It passes slot 99, the highest index DeHighlight can enable while highlights is 100,
	/// so a further preset would also need a larger highlights value and a longer Highlight array.
	/// </summary>
	public void Collect100 ()
	{
		PlayerMarble.GetComponent<Renderer> ().sharedMaterial = Resources.Load ("Genesis") as Material;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial = Resources.Load ("Bouncing") as PhysicMaterial;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.dynamicFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.staticFriction = 0.3f;
		PlayerMarble.GetComponent<SphereCollider> ().sharedMaterial.bounciness = 0.7f;
		PlayerMarble.GetComponent<Rigidbody> ().mass = 0.8f;
		PlayerMarble.GetComponent<Rigidbody> ().drag = 0.9f;
		PlayerMarble.GetComponent<Rigidbody> ().angularDrag = 0.75f;

		DeHighlight (99);
	}
}

using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger volume for the ring; a marble counts as inside between its enter and exit events.
/// </summary>
public class RingManager : MonoBehaviour {
    /// <summary>
    /// Set by OnTriggerEnter and cleared by OnTriggerExit for the object tagged "Player".
    /// </summary>
    public bool PlayerInside;      //stores a bool value that tells us if the trigger has been entered

    //Player1
    public bool Player1Inside;      //Used in multiplayer

    //player2
    public bool Player2Inside;    //Used in multiplayer



    public bool PlayerStoppedInside;  //stores a bool value that tells us if the player has stopped, this is necessary so that player doesn't get penalized before the player stops
    //player1
    public bool Player1StoppedInside;  //Used in Multiplayer
    //Player2
    public bool Player2StoppedInside;  //Used in multiplayer

    
    /// <summary>
    /// The numbered flags below are set by tag on exit; nothing in this class ever clears them, so
    /// each flag stays true for the rest of the scene.
    /// </summary>
    public int TargetMarbleKnockedOut;
    public bool TargetMarbleKnockedOut1;
    public bool TargetMarbleKnockedOut2;
    public bool TargetMarbleKnockedOut3;
    public bool TargetMarbleKnockedOut4;
    public bool TargetMarbleKnockedOut5;
    public bool TargetMarbleKnockedOut6;
    public bool TargetMarbleKnockedOut7;
    public bool TargetMarbleKnockedOut8;
    public bool TargetMarbleKnockedOut9;
    public bool TargetMarbleKnockedOut10;
    public bool TargetMarbleKnockedOut11;
    public bool TargetMarbleKnockedOut12;
    public bool TargetMarbleKnockedOut13;
    public bool TargetMarbleKnockedOut14;
    public bool TargetMarbleKnockedOut15;
    public bool TargetMarbleKnockedOut16;
    public bool TargetMarbleKnockedOut17;
    public bool TargetMarbleKnockedOut18;
    public bool TargetMarbleKnockedOut19;
    public bool TargetMarbleKnockedOut20;

    //Getting a reference to the PlayerMarble
    public GameObject PlayerMarble;

    //PLayer1
    public GameObject Player1Marble;
    //Player2
    public GameObject Player2Marble;

    //Getting a reference to the SpawnPoint
    public GameObject SpawnPoint;

    //Player1
    public GameObject SpawnPoint1;
    //Player2
    public GameObject SpawnPoint2;

    //These are getting a reference to the target marble spawn points
    public GameObject TMSpawnPoint1;
    public GameObject TMSpawnPoint2;

    public GameObject TMSpawnPoint21;
    public GameObject TMSpawnPoint22;
    public GameObject TMSpawnPoint23;
    public GameObject TMSpawnPoint24;

    public GameObject TMSpawnPoint31;
    public GameObject TMSpawnPoint32;
    public GameObject TMSpawnPoint33;
    public GameObject TMSpawnPoint34;
    public GameObject TMSpawnPoint35;
    public GameObject TMSpawnPoint36;

    public GameObject TMSpawnPoint41;
    public GameObject TMSpawnPoint42;
    public GameObject TMSpawnPoint43;
    public GameObject TMSpawnPoint44;
    public GameObject TMSpawnPoint45;
    public GameObject TMSpawnPoint46;
    public GameObject TMSpawnPoint47;
    public GameObject TMSpawnPoint48;

    public Renderer rend;


    /// <summary>
    /// Each tag is checked on its own, so one object with a matching tag sets only its own flag; an
    /// object with none of these tags changes nothing.
    /// </summary>
    public void OnTriggerExit(Collider obj)
    {

        if (obj.gameObject.CompareTag("Player"))
        {
            PlayerInside = false;
        }
        if (obj.gameObject.CompareTag("Player1"))
        {
            Player1Inside = false;
        }
        if (obj.gameObject.CompareTag("Player2"))
        {
            Player2Inside = false;
        }


        // Any target marble leaving the ring turns rend green; the color is never reset here, so
        // it stays green after the first knock-out.
        if (obj.gameObject.CompareTag("TargetMarble1"))
        {
            TargetMarbleKnockedOut1 = true;
            // Reading .material gives rend its own material instance, so the color change does not
            // touch other objects that share the same material.
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }

        if (obj.gameObject.CompareTag("TargetMarble2"))
        {
            TargetMarbleKnockedOut2 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble3"))
        {
            TargetMarbleKnockedOut3 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble4"))
        {
            TargetMarbleKnockedOut4 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble5"))
        {
            TargetMarbleKnockedOut5 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble6"))
        {
            TargetMarbleKnockedOut6 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble7"))
        {
            TargetMarbleKnockedOut7 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble8"))
        {
            TargetMarbleKnockedOut8 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble9"))
        {
            TargetMarbleKnockedOut9 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble10"))
        {
            TargetMarbleKnockedOut10 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }

        // The tags from "TargetMarble11" to "TargetMarble20" must exist in the project's tag list,
        // or CompareTag raises an error for them.
        if (obj.gameObject.CompareTag("TargetMarble11"))
        {
            TargetMarbleKnockedOut11 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble12"))
        {
            TargetMarbleKnockedOut12 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble13"))
        {
            TargetMarbleKnockedOut13 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble14"))
        {
            TargetMarbleKnockedOut14 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble15"))
        {
            TargetMarbleKnockedOut15 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble16"))
        {
            TargetMarbleKnockedOut16 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble17"))
        {
            TargetMarbleKnockedOut17 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble18"))
        {
            TargetMarbleKnockedOut18 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble19"))
        {
            TargetMarbleKnockedOut19 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }
        if (obj.gameObject.CompareTag("TargetMarble20"))
        {
            TargetMarbleKnockedOut20 = true;
            rend.GetComponent<Renderer>().material.SetColor("_Color", Color.green);
        }

    }

    /// <summary>
    /// Entering sets only the inside flags; the knocked-out flags are never cleared by a re-entry.
    /// </summary>
    public void OnTriggerEnter(Collider obj)
    {


        if (obj.gameObject.CompareTag("Player"))    //This conditional statement checks to see if the Player enters the trigger
        {

            PlayerInside = true;    //if player enters the trigger, value is set to true                   
        }

        if (obj.gameObject.CompareTag("Player1"))    //This conditional statement checks to see if the Player enters the trigger
        {
            Player1Inside = true;    //if player enters the trigger, value is set to true                   
        }
        if (obj.gameObject.CompareTag("Player2"))    //This conditional statement checks to see if the Player enters the trigger
        {
            Player2Inside = true;    //if player enters the trigger, value is set to true                   
        }



    }

}

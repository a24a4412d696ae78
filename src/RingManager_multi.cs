using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Multiplayer ring; a player flag follows the collider that fired, as the first or second object
/// carrying the "Player" tag.
/// </summary>
public class RingManager_multi : MonoBehaviour {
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
    /// Every trigger exit, whatever its tag, also runs the player flag updates below; only the
    /// player that left has its flag cleared.
    /// </summary>
    public void OnTriggerExit(Collider obj)
    {

        // The lookup runs on every exit; the order of the returned array is not tied to player one
        // or player two. IndexOf gives -1 for an object that is not a player, with any number of
        // players.
        GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
        if (obj.gameObject.CompareTag("Player"))
        {
            PlayerInside = false;
        }
        if (System.Array.IndexOf(Players, obj.gameObject) == 0)
        {
            Player1Inside = false;
        }
        if (System.Array.IndexOf(Players, obj.gameObject) == 1)
        {
            Player2Inside = false;
        }


        // Marbles 1 to 4 only set their flag; from marble 5 on, the ring is also turned green.
        // Tags past 6 are ignored here.
        if (obj.gameObject.CompareTag("TargetMarble1"))
        {
            TargetMarbleKnockedOut1 = true;
        }

        if (obj.gameObject.CompareTag("TargetMarble2"))
        {
            TargetMarbleKnockedOut2 = true;
        }
        if (obj.gameObject.CompareTag("TargetMarble3"))
        {
            TargetMarbleKnockedOut3 = true;
        }
        if (obj.gameObject.CompareTag("TargetMarble4"))
        {
            TargetMarbleKnockedOut4 = true;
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
    }

    public void OnTriggerEnter(Collider obj)
    {

        // Same lookup as on exit; only the player that entered has its flag set.
        GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
        if (obj.gameObject.CompareTag("Player"))    //This conditional statement checks to see if the Player enters the trigger
        {

            PlayerInside = true;    //if player enters the trigger, value is set to true                   
        }

        if (System.Array.IndexOf(Players, obj.gameObject) == 0)
        {
            Player1Inside = true;
        }
        if (System.Array.IndexOf(Players, obj.gameObject) == 1)
        {
            Player2Inside = true;
        }



    }

}

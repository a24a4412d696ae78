using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Multiplayer ring; both player flags are driven by how many objects carry the "Player" tag, not
/// by which collider fired.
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
    /// Every trigger exit, whatever its tag, also runs the player flag updates below.
    /// </summary>
    public void OnTriggerExit(Collider obj)
    {

        // The lookup runs on every exit; the order of the returned array is not tied to player one
        // or player two.
        GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
        if (obj.gameObject.CompareTag("Player"))
        {
            PlayerInside = false;
        }
        // With no "Player" objects Players[0] is out of range, and with only one Players[1] is; in
        // either case the rest of this method does not run.
        if (Players[0])
        {
            Player1Inside = false;
        }
        if (Players[1])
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

        // Same lookup and the same index limits as on exit; any entering object sets both flags
        // while two players exist.
        GameObject[] Players = GameObject.FindGameObjectsWithTag("Player");
        if (obj.gameObject.CompareTag("Player"))    //This conditional statement checks to see if the Player enters the trigger
        {

            PlayerInside = true;    //if player enters the trigger, value is set to true                   
        }

        if (Players[0])
        {
            Player1Inside = true;
        }
        if (Players[1])
        {
            Player2Inside = true;
        }



    }

}

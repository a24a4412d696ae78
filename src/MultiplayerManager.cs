/*
 * Runs a two-player networked marble game over Photon PUN. Each client spawns its own marble, and
 * the master client tosses a coin to pick who shoots first; turns then pass between player 1 (the
 * master's marble, turn index 0) and player 2 (turn index 1). Update watches the shooter's speed
 * to detect a shot and its stop, counts targets knocked out of the ring, and on the shooter's
 * client pays them into that player's bank and keeps or passes the turn. A countdown passes the
 * turn on timeout, RpcGameLoop stakes marbles for each new round, and an empty bank ends the game.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using System;
using Photon.Pun;
using UnityEngine.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Shared state such as banks, knockout counts and the turn index is copied between the two clients
/// by RPCs that carry the sender's values, so the client that acts sends its numbers and the other
/// one overwrites its own.
/// </summary>
public class MultiplayerManager : MonoBehaviour
{

    /// <summary>
    /// Holds a scene reference to an inner part of a marble.
    /// </summary>
    public GameObject RedInner;
    /// <summary>
    /// Set by RpcP1Win or RpcP2Win. After that, further win calls no longer change Wins or Loses,
    /// the countdown will not start, and OnGUI shows the end screen and saves the record.
    /// </summary>
    private bool GameOver;
    private string Player;

    private readonly float screenh = Screen.height;
    private readonly float screenw = Screen.width;
    /// <summary>
    /// Marbles player 1 holds outside the ring. It starts at 10 and Syncup takes the first stake,
    /// leaving 7. Each knocked-out target adds one, and RpcGameLoop takes the next stake.
    /// </summary>
    public int Marble1Bank = 10;
    public int Marble2Bank = 10;
    /// <summary>
    /// Stake each player puts into the ring per round, from 1 to 3. The ring holds twice this many
    /// targets, so a round is complete when TotalMarbleKnockedOut reaches 2, 4 or 6.
    /// </summary>
    public int MarblePerPlayerinRing = 3;
    public CameraControl_multi m_CameraControl;
    public TouchCircle_multi m_Circle;

    public PitchingPlayer m_Play;
    public TM1 takeover1;
    public TM2 takeover2;
    public TM3 takeover3;
    public TM4 takeover4;
    public TM5 takeover5;

    public TM6 takeover6;
    public GameObject Quit;
    public RawImage Restart;
    public GameObject MainMenuButton;
    public GameObject Circle;
    public bool myplayer;

    /// <summary>
    /// Set in Update once player 1's marble moves faster than 0.2 during turn 0. Cleared when it
    /// slows to 0.05 or less, which also raises Player1MarbleStopped.
    /// </summary>
    public bool Marble1Shot;
    public bool Marble2Shot;

    /// <summary>
    /// Raised when player 1's shot has come to rest. It is consumed by Update's scoring block on
    /// the master, which clears it so each shot is scored once.
    /// </summary>
    public bool Player1MarbleStopped;
    public bool Player2MarbleStopped;
    /// <summary>
    /// Turn index: 0 while player 1 shoots and 1 while player 2 shoots. Set by
    /// RpcSetStartingPlayer1/2 and RpcCircleServerOn/ClientOn, and passed to the circle, the camera
    /// and the six owner calls.
    /// </summary>
    public int i;


    public GameObject TargetMarble_1;
    public GameObject TargetMarble_2;
    public GameObject TargetMarble_3;
    public GameObject TargetMarble_4;
    public GameObject TargetMarble_5;
    public GameObject TargetMarble_6;
    public GameObject RingBoundary;
    /// <summary>
    /// Targets knocked out so far in the current round, summed across shots. Compared with 2, 4 or
    /// 6 to detect round end, and reset to 0 by RpcGameLoop.
    /// </summary>
    public int TotalMarbleKnockedOut;
    public Renderer rend;
    /// <summary>
    /// Targets counted out during the current shot. Update adds one when a ring flag is set and
    /// that target has slowed to 5 or less; scoring moves the count into a bank and
    /// TotalMarbleKnockedOut.
    /// </summary>
    public int TargetMarbleKnockedOut;
    private AudioSource blob;
    public GameObject ParticleEff;
    public GameObject PointsAddParent;
    public bool RoundEnd;
    public GameObject Spawnpoint1;
    public GameObject Spawnpoint2;
    public TM_1 TargetM_1;
    public TM_2 TargetM_2;
    public TM_3 TargetM_3;
    public TM_4 TargetM_4;
    public TM_5 TargetM_5;
    public TM_6 TargetM_6;
    public Text m_MessageText;
    /// <summary>
    /// Either "Player 1" or "Player 2". StartRound and Rpcwhogotnext read it so the next round is
    /// started by the other player.
    /// </summary>
    public string LastRoundStarter;
    public GameObject mePlayInd;
    public GameObject mePlayInd2;
    public GameObject servarrow;
    public GameObject cliarrow;
    public GameObject servarrowanim;
    public GameObject cliarrowanim;
    /// <summary>
    /// These static counters and MarbleCollection are filled from the second save file when a game
    /// starts.
    /// </summary>
    public static int AchCounter;
    public static int FiveoutCounter;
    public static int ScoreCounter;
    public int MarbleCollection;
    public Text m_coll;
    public MarbleAchSel m_MarbleAchSel;


    /// <summary>
    /// Round number. It is reset in Start, incremented by the client that ends a round, and pushed
    /// to the other client by roundendvarsync.
    /// </summary>
    public static int round;
    /// <summary>
    /// Turn-timeout flag. It is set to 15 when a shot is detected or the turn switches, and set to
    /// 0 only when a countdown runs to the end uninterrupted; the end of countdown passes the turn
    /// only when it is 0.
    /// </summary>
    private int countdowntimer = 5;
    /// <summary>
    /// Keeps Rpccountdown from starting a second countdown. The countdown sets it and never clears
    /// it; scoring, RpcSwitchPlayer and RpcSetStartingPlayer1/2 clear it, and a running countdown
    /// blanks its text once it sees it cleared.
    /// </summary>
    public bool countdownongoing;
    public int SpeedCheck;
    /// <summary>
    /// The local player's own lifetime record, read from and written to the first save file.
    /// WinsP1/LosesP1 hold the master's record and WinsP2/LosesP2 the other client's, for display.
    /// </summary>
    public int Wins;
    public int Loses;
    public int WinsP1;
    public int WinsP2;
    public int LosesP1;
    public int LosesP2;
    public int WinstempP2;
    public int LosestempP2;
    public Text wintext;
    public Text losestext;
    public Text wintext2;
    public Text losestext2;
    public GameObject settingsbutton;
    public Texture btnTexture;
    public GameObject MInvPanel;
    public GameObject InvPanelQuit;
    public GameObject countdowntext;

    /// <summary>
    /// Used for every RPC. It is fetched in Syncup and again in coinTossHeads, before any RPC is
    /// sent.
    /// </summary>
    private PhotonView PV;
    /// <summary>
    /// The player marbles as returned by MarbleMat_multi.LocalFirst. RpcSetCameraTargetsforPlayer
    /// indexes it with p, so its order must match the order used when player1 and player2 were
    /// assigned.
    /// </summary>
    private GameObject[] Playertoshoot;
    private GameObject player1;
    private GameObject player2;
    private GameObject[] MarbleInner;

    public int p;

    /// <summary>
    /// Random x coordinate at which this client's marble is spawned.
    /// </summary>
    private float randy;

    // Start is called before the first frame update
    private void Start()
    {

        // Locks the screen to portrait for this scene.
        Screen.orientation = ScreenOrientation.Portrait;

        m_Circle.Circle.SetActive(false);
        InvPanelQuit.SetActive(false);
        round = 0;
        // PhotonNetwork.Instantiate loads the prefab from a Resources folder and also creates it
        // on the other client, so each client ends up with both players' marbles.
        randy = UnityEngine.Random.Range(2, -4);
        PhotonNetwork.Instantiate(Path.Combine("PhotonPrefabs", "PlayerMarble"), new Vector3(randy, 0.5f, 20f), Quaternion.identity);
        Syncup();
    }

    public void Syncup()
    {
        // Cached here because Syncup runs from Start, before any RPC is sent.
        PV = GetComponent<PhotonView>();

        // Places all six targets in the three-per-player layout, matching the initial
        // MarblePerPlayerinRing of 3.
        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint31.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint32.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint33.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint34.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint35.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint36.transform.position;

        // Takes the first round's stake from both banks, for example 10 - 3 = 7 each.
        Marble1Bank = Marble1Bank - MarblePerPlayerinRing;
        Marble2Bank = Marble2Bank - MarblePerPlayerinRing;

        // The coin toss runs 3 seconds later rather than right away.
        StartCoroutine(addingapause());
    }

    public IEnumerator addingapause()
    {
        yield return new WaitForSeconds(3);
        coinTossHeads();
    }

    public void coinTossHeads()
    {

        PV = GetComponent<PhotonView>();

        // Only the master tosses. AllViaServer delivers the result to both clients, the master
        // included, so both run the same start branch. Random.value > 0.5 gives each side about
        // even odds.
        if (PhotonNetwork.IsMasterClient)
        {
            if (UnityEngine.Random.value > 0.5f)
            {
                PV.RPC("Rpcheadwin", RpcTarget.AllViaServer);
            }
            else
            {
                PV.RPC("Rpcheadslose", RpcTarget.AllViaServer);
            }
        }
    }

    [PunRPC]
    void Rpcheadwin()
    {
        // Each start RPC first hides one play indicator, then starts a coroutine that differs only
        // in which player goes first.
        mePlayIndServ();
        StartCoroutine(headswin());
    }

    [PunRPC]
    void Rpcheadslose()
    {
        mePlayIndServ();
        StartCoroutine(headslose());
    }

    /// <summary>
    /// Shows "GET READY!!" for one second on each client, then runs Player1Starts locally.
    /// </summary>
    public IEnumerator headswin()
    {
        MInvPanel.SetActive(false);
        m_MessageText.text = "GET READY!!";
        yield return new WaitForSeconds(1);
        m_MessageText.text = string.Empty;
        StartCoroutine(Player1Starts());
    }

    public IEnumerator headslose()
    {
        MInvPanel.SetActive(false);
        m_MessageText.text = "GET READY!!";
        yield return new WaitForSeconds(1);
        m_MessageText.text = string.Empty;
        StartCoroutine(Player2Starts());
    }

    /// <summary>
    /// Runs on both clients. It identifies the two marbles, moves them to their spawn points, loads
    /// saved records, gives player 1 the first turn and exchanges records.
    /// </summary>
    public IEnumerator Player1Starts()
    {

        m_MessageText.text = "Player 1 STARTS";
        yield return new WaitForSeconds(2);
        m_MessageText.text = string.Empty;

        // The two branches read the LocalFirst array in opposite orders: player1 is index 0 on the
        // master and index 1 on the other client. The blue material goes to the opposite inner
        // index in each branch.
        if (PhotonNetwork.IsMasterClient)
        {
            Playertoshoot = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
            player1 = Playertoshoot[0];
            player2 = Playertoshoot[1];
            MarbleInner = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
            // Assigning sharedMaterial sets the renderer's material asset directly, with no
            // per-renderer copy.
            MarbleInner[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("BlueInner", typeof(Material)) as Material;
        }
        else
        {
            Playertoshoot = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
            player2 = Playertoshoot[0];
            player1 = Playertoshoot[1];
            MarbleInner = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
            MarbleInner[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("BlueInner", typeof(Material)) as Material;
        }

        // Both clients move both marbles, so each client starts from the same layout.
        player1.transform.position = Spawnpoint1.transform.position;
        player2.transform.position = Spawnpoint2.transform.position;

        GameObject[] players = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        MInvPanel.SetActive(true);
        MarbleMat_multi m_MarbleMat_multi;

        // The inventory panel was activated just before this, so the tagged panel object is active
        // when FindGameObjectWithTag searches for it.
        m_MarbleMat_multi = GameObject.FindGameObjectWithTag("MarbleInvPanel").GetComponentInChildren<MarbleMat_multi>();
        PitchingPlayer m_PitchPlayer2 = players[1].GetComponentInChildren<PitchingPlayer>();
        PitchingPlayer m_ppP1 = players[0].GetComponentInChildren<PitchingPlayer>();
        m_MarbleMat_multi.PlayerMarble = players[1];

        // Loads the local player's saved win/loss record if the first save file exists. Otherwise
        // Wins and Loses stay at 0.
        if (File.Exists(Application.persistentDataPath + "/savefile.solrivik3"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/savefile.solrivik3", FileMode.Open);

            SaveManager3 data = (SaveManager3)bf.Deserialize(file);
            file.Close();

            Wins = data.st_wins;
            Loses = data.st_loses;
        }

        // Loads achievement counters and the marble collection if the second save file exists. The
        // inventory panel is active when MarbleSelEnable runs and is hidden again at the end of
        // this coroutine.
        if (File.Exists(Application.persistentDataPath + "/savefile.solrivik2"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/savefile.solrivik2", FileMode.Open);

            SaveManager2 data = (SaveManager2)bf.Deserialize(file);
            file.Close();

            AchCounter = data.st_achcounter;
            FiveoutCounter = data.st_fiveoutcounter;
            ScoreCounter = data.st_scorecounter;
            MarbleCollection = data.st_marblecollection;

            m_coll.text = "" + MarbleCollection;
            MInvPanel.SetActive(true);
            m_MarbleAchSel.MarbleSelEnable();
        }

        // Called directly rather than as an RPC, because each client reaches this line on its own.
        RpcSetStartingPlayer1();
        // Must follow the save-file load so that the records sent to the other client are the
        // loaded ones.
        SetupPlayerRec();

        MInvPanel.SetActive(false);
        InvPanelQuit.SetActive(true);

    }

    /// <summary>
    /// Same sequence as Player1Starts, except for the message and that player 2 gets the first
    /// turn.
    /// </summary>
    public IEnumerator Player2Starts()
    {

        m_MessageText.text = "Player 2 STARTS";
        yield return new WaitForSeconds(2);
        m_MessageText.text = string.Empty;

        //players find spawnpoints and change innercolor
        if (PhotonNetwork.IsMasterClient)
        {
            Playertoshoot = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
            player1 = Playertoshoot[0];
            player2 = Playertoshoot[1];
            MarbleInner = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
            MarbleInner[1].GetComponent<Renderer>().sharedMaterial = Resources.Load("BlueInner", typeof(Material)) as Material;
        }
        else
        {
            Playertoshoot = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
            player2 = Playertoshoot[0];
            player1 = Playertoshoot[1];
            MarbleInner = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("RedInner"));
            MarbleInner[0].GetComponent<Renderer>().sharedMaterial = Resources.Load("BlueInner", typeof(Material)) as Material;
        }

        player1.transform.position = Spawnpoint1.transform.position;
        player2.transform.position = Spawnpoint2.transform.position;

        GameObject[] players = MarbleMat_multi.LocalFirst(GameObject.FindGameObjectsWithTag("Player"));
        MInvPanel.SetActive(true);
        MarbleMat_multi m_MarbleMat_multi;

        m_MarbleMat_multi = GameObject.FindGameObjectWithTag("MarbleInvPanel").GetComponentInChildren<MarbleMat_multi>();
        PitchingPlayer m_PitchPlayer2 = players[1].GetComponentInChildren<PitchingPlayer>();
        PitchingPlayer m_ppP1 = players[0].GetComponentInChildren<PitchingPlayer>();
        m_MarbleMat_multi.PlayerMarble = players[1];

        if (File.Exists(Application.persistentDataPath + "/savefile.solrivik3"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/savefile.solrivik3", FileMode.Open);

            SaveManager3 data = (SaveManager3)bf.Deserialize(file);
            file.Close();

            Wins = data.st_wins;
            Loses = data.st_loses;
        }

        if (File.Exists(Application.persistentDataPath + "/savefile.solrivik2"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/savefile.solrivik2", FileMode.Open);

            SaveManager2 data = (SaveManager2)bf.Deserialize(file);
            file.Close();

            AchCounter = data.st_achcounter;
            FiveoutCounter = data.st_fiveoutcounter;
            ScoreCounter = data.st_scorecounter;
            MarbleCollection = data.st_marblecollection;

            m_coll.text = "" + MarbleCollection;
            MInvPanel.SetActive(true);
            m_MarbleAchSel.MarbleSelEnable();
        }

        // Gives player 2 the first turn. The records are then exchanged exactly as in
        // Player1Starts.
        RpcSetStartingPlayer2();
        SetupPlayerRec();

        MInvPanel.SetActive(false);
        InvPanelQuit.SetActive(true);

    }

    //EVERYTHING PERTAINING TO PLAYER 1

    [PunRPC]
    public void RpcSetStartingPlayer1()
    {
        // Resets per-round state and gives turn 0 to player 1. This runs locally from
        // Player1Starts, or on both clients through the RPC from Rpcwhogotnext.
        i = 0;
        TargetMarbleKnockedOut = 0;
        RoundEnd = false;
        countdownongoing = false;
        LastRoundStarter = "Player 1";

        // Called locally, not as an RPC: it sets the turn index to 0, arms player 1's pitching and
        // shows the circle only on the master.
        RpcCircleServerOn();
        RpcSetCameraTargetsforPlayer();
        m_Circle.SetPlayer1Circle();
        m_CameraControl.Player1Cam();
        // Each of the six owner calls receives the new turn index.
        takeover1.owner(i);
        takeover2.owner(i);
        takeover3.owner(i);
        takeover4.owner(i);
        takeover5.owner(i);
        takeover6.owner(i);

        // Only the shooter's client, the master here, runs the countdown. It mirrors each digit to
        // the other client through rpcsync5.
        if (PhotonNetwork.IsMasterClient) Rpccountdown();
    }
    //EVERYTHING PERTAINING TO PLAYER 2
    [PunRPC]
    public void RpcSetStartingPlayer2()
    {
        // Mirror of RpcSetStartingPlayer1 for turn 1. Here the non-master shows the circle and
        // runs the countdown.
        i = 1;
        TargetMarbleKnockedOut = 0;
        RoundEnd = false;
        countdownongoing = false;
        LastRoundStarter = "Player 2";

        RpcCircleClientOn();
        RpcSetCameraTargetsforPlayer();
        m_Circle.SetPlayer2Circle();
        m_CameraControl.Player2Cam();
        takeover1.owner(i);
        takeover2.owner(i);
        takeover3.owner(i);
        takeover4.owner(i);
        takeover5.owner(i);
        takeover6.owner(i);

        if (!PhotonNetwork.IsMasterClient) Rpccountdown();
    }

    /// <summary>
    /// Hides mePlayInd on the master and mePlayInd2 on the other client.
    /// </summary>
    public void mePlayIndServ()
    {
        if (!PhotonNetwork.IsMasterClient)
        {
            mePlayInd2.SetActive(false);
        }
        if (PhotonNetwork.IsMasterClient)
        {
            mePlayInd.SetActive(false);
        }
    }

    /// <summary>
    /// Each client puts its own record in its slot, P1 for the master and P2 for the other, and
    /// sends it to the other client. The sender does not call ShowRec itself; it runs ShowRec when
    /// the other client's record arrives.
    /// </summary>
    public void SetupPlayerRec()
    {
        if (PhotonNetwork.IsMasterClient)
        {
            WinsP1 = Wins;
            LosesP1 = Loses;
            PV.RPC("RpcRecSyncP1", RpcTarget.Others, WinsP1, LosesP1);
        }

        if (!PhotonNetwork.IsMasterClient)
        {
            WinsP2 = Wins;
            LosesP2 = Loses;
            PV.RPC("RpcRecSyncP2", RpcTarget.Others, WinsP2, LosesP2);
        }
    }

    /// <summary>
    /// Stores the master's record on the other client and schedules the display.
    /// </summary>
    [PunRPC]
    public void RpcRecSyncP1(int win, int loss)
    {
        WinsP1 = win;
        LosesP1 = loss;
        StartCoroutine(ShowRec());
    }

    [PunRPC]
    public void RpcRecSyncP2(int win, int loss)
    {
        WinsP2 = win;
        LosesP2 = loss;
        StartCoroutine(ShowRec());
    }

    /// <summary>
    /// After 2 seconds, writes both records. wintext/losestext show player 2 and
    /// wintext2/losestext2 show player 1.
    /// </summary>
    public IEnumerator ShowRec()
    {
        yield return new WaitForSeconds(2);
        wintext.text = "W - " + WinsP2;
        losestext.text = "L - " + LosesP2;
        wintext2.text = "W - " + WinsP1;
        losestext2.text = "L - " + LosesP1;
    }

    /// <summary>
    /// Runs every frame on both clients. It detects shot start and stop, counts knocked-out
    /// targets, and on the shooter's client scores and passes the turn. It also updates the turn
    /// arrows and checks round-end and game-end conditions.
    /// </summary>
    private void Update()
    {
        // player1 and player2 are only assigned inside the start coroutines, so nothing below runs
        // before a game has started.
        if (player1 == null || player2 == null) return;

        PitchingPlayer m_ppP1 = player1.GetComponentInChildren<PitchingPlayer>();
        PitchingPlayer m_ppP2 = player2.GetComponentInChildren<PitchingPlayer>();

        // Publishes both banks to the two score managers' static fields every frame.
        ScoreManager_multi_P1.score_p1 = Marble1Bank;
        ScoreManager_multi_P2.score_p2 = Marble2Bank;

        //set bool values for when marbles have been shot.
        if (i == 0)
        {
            // A speed above 0.2 during player 1's turn counts as a shot. It disables both pitchers
            // by zeroing magBase, sets countdowntimer to 15 so a finishing countdown will not pass
            // the turn, and hides the aiming circle.
            if (player1.GetComponent<Rigidbody>().velocity.magnitude > 0.2)
            {
                m_ppP1.magBase = 0;
                m_ppP2.magBase = 0;
                Marble1Shot = true;
                countdowntimer = 15;
                m_Circle.Circle.SetActive(false);
            }
        }

        // A stop can only be detected after a shot has been seen. A marble drifting at 0.1 is
        // neither a new shot nor stopped, so Marble1Shot stays true until the speed falls to 0.05
        // or less.
        if (i == 0 && Marble1Shot == true)
        {
            if (player1.GetComponent<Rigidbody>().velocity.magnitude <= 0.05)
            {
                Player1MarbleStopped = true;
                Marble1Shot = false;
            }
        }

        if (i == 1)
        {
            // Mirror for player 2's turn. Its stop test below uses a strict < 0.05.
            if (player2.GetComponent<Rigidbody>().velocity.magnitude > 0.2)
            {
                m_ppP2.magBase = 0;
                m_ppP1.magBase = 0;
                Marble2Shot = true;
                countdowntimer = 15;
                m_Circle.Circle.SetActive(false);
            }
        }

        if (i == 1 && Marble2Shot == true)
        {
            if (player2.GetComponent<Rigidbody>().velocity.magnitude < 0.05)
            {
                Player2MarbleStopped = true;
                Marble2Shot = false;
            }
        }

        //set bool values for when targetmarble/s have been knocked out

        if (RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut1)
        {
            // Target 1 is counted only after the ring manager has flagged it and it has slowed to
            // 5 or less. Clearing the flag makes each knockout count once. The target is then
            // moved to TMSpawnPoint41 and the sound plays; the five blocks below repeat this for
            // targets 2 to 6.
            GameObject TargetMarble1 = GameObject.FindGameObjectWithTag("TargetMarble1");
            if (TargetMarble1.GetComponent<Rigidbody>().velocity.magnitude <= 5)
            {
                TargetMarbleKnockedOut = TargetMarbleKnockedOut + 1;
                RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut1 = false;
                TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint41.transform.position;
                blob = this.GetComponent<AudioSource>();
                blob.Play();
            }
        }

        if (RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut2)
        {
            GameObject TargetMarble2 = GameObject.FindGameObjectWithTag("TargetMarble2");
            if (TargetMarble2.GetComponent<Rigidbody>().velocity.magnitude <= 5)
            {
                TargetMarbleKnockedOut = TargetMarbleKnockedOut + 1;
                RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut2 = false;
                TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint42.transform.position;
                blob = this.GetComponent<AudioSource>();
                blob.Play();
            }
        }

        if (RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut3)
        {
            GameObject TargetMarble3 = GameObject.FindGameObjectWithTag("TargetMarble3");
            if (TargetMarble3.GetComponent<Rigidbody>().velocity.magnitude <= 5)
            {
                TargetMarbleKnockedOut = TargetMarbleKnockedOut + 1;
                RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut3 = false;
                TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint43.transform.position;
                blob = this.GetComponent<AudioSource>();
                blob.Play();
            }
        }

        if (RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut4)
        {
            GameObject TargetMarble4 = GameObject.FindGameObjectWithTag("TargetMarble4");
            if (TargetMarble4.GetComponent<Rigidbody>().velocity.magnitude <= 5)
            {
                TargetMarbleKnockedOut = TargetMarbleKnockedOut + 1;
                RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut4 = false;
                TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint44.transform.position;
                blob = this.GetComponent<AudioSource>();
                blob.Play();
            }
        }

        if (RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut5)
        {
            GameObject TargetMarble5 = GameObject.FindGameObjectWithTag("TargetMarble5");
            if (TargetMarble5.GetComponent<Rigidbody>().velocity.magnitude <= 5)
            {
                TargetMarbleKnockedOut = TargetMarbleKnockedOut + 1;
                RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut5 = false;
                TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint45.transform.position;
                blob = this.GetComponent<AudioSource>();
                blob.Play();
            }
        }

        if (RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut6)
        {
            GameObject TargetMarble6 = GameObject.FindGameObjectWithTag("TargetMarble6");
            if (TargetMarble6.GetComponent<Rigidbody>().velocity.magnitude <= 5)
            {
                TargetMarbleKnockedOut = TargetMarbleKnockedOut + 1;
                RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut6 = false;
                TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint46.transform.position;
                blob = this.GetComponent<AudioSource>();
                blob.Play();
            }
        }


        // Scoring for turn 0 runs only on the master, the shooter's client, which then broadcasts
        // the outcome. This keeps the bank from being credited twice.
        if (i == 0 && PhotonNetwork.IsMasterClient)
        {
            // The shooter's marble stayed inside the ring, so every outcome below also puts it
            // back at its spawn point.
            if (RingBoundary.GetComponent<RingManager_multi>().PlayerInside == true)
            {
                // Nothing knocked out: the marble is respawned and the turn passes.
                // RpcCircleClientOn sets the turn to 1 on both clients, RpcSwitchPlayer retargets
                // the camera and circle, and the countdown starts on the other client, the new
                // shooter.
                if (Player1MarbleStopped && TargetMarbleKnockedOut == 0)
                {
                    Player1MarbleStopped = false;
                    RpcReSpawnPlayer1();
                    PV.RPC("RpcCircleClientOn", RpcTarget.All);
                    PV.RPC("RpcSwitchPlayer", RpcTarget.All);
                    PV.RPC("Rpccountdown", RpcTarget.Others);

                }

                // Credit the shot, for example a bank of 7 with 2 targets out becomes 9, and the
                // total goes up by 2. The values sent are the ones after the reset, so the
                // receiver also ends with a count of 0 and no pending stop.
                if (Player1MarbleStopped && TargetMarbleKnockedOut > 0)
                {
                    Marble1Bank = Marble1Bank + TargetMarbleKnockedOut;
                    TotalMarbleKnockedOut = TotalMarbleKnockedOut + TargetMarbleKnockedOut;
                    Player1MarbleStopped = false;
                    TargetMarbleKnockedOut = 0;
                    countdownongoing = false;
                    PV.RPC("Marble1score", RpcTarget.All, Marble1Bank, TotalMarbleKnockedOut, TargetMarbleKnockedOut, countdowntimer, Player1MarbleStopped);
                    // When the round is complete (total equals twice the stake), only the marble
                    // is respawned and the turn is not switched. The round-end check later in
                    // Update then starts the next round from this client.
                    if ((MarblePerPlayerinRing == 3 && TotalMarbleKnockedOut == 6) || (MarblePerPlayerinRing == 2 && TotalMarbleKnockedOut == 4) || (MarblePerPlayerinRing == 1 && TotalMarbleKnockedOut == 2))
                    {
                        RpcReSpawnPlayer1();
                        Debug.Log("= 0 6, 4, 2");
                    }
                    else
                    {
                        // A scoring shot whose marble stayed in the ring still passes the turn
                        // after the respawn.
                        RpcReSpawnPlayer1();
                        PV.RPC("RpcCircleClientOn", RpcTarget.All);
                        PV.RPC("RpcSwitchPlayer", RpcTarget.All);
                        PV.RPC("Rpccountdown", RpcTarget.Others);
                        Debug.Log("= 0 not 6, 4, 2");

                    }


                }
            }


            // The shooter's marble left the ring, so it is not respawned.
            if (RingBoundary.GetComponent<RingManager_multi>().PlayerInside == false)
            {
                // A miss outside the ring passes the turn in the same way as a miss inside it.
                if (Player1MarbleStopped && TargetMarbleKnockedOut == 0)
                {
                    Player1MarbleStopped = false;
                    PV.RPC("RpcCircleClientOn", RpcTarget.All);
                    PV.RPC("RpcSwitchPlayer", RpcTarget.All);
                    PV.RPC("Rpccountdown", RpcTarget.Others);
                }

                // A scoring shot that left the ring keeps the turn. RpcCircleServerOn re-arms
                // player 1 on both clients, and because countdownongoing was cleared, a fresh
                // local countdown can start.
                if (Player1MarbleStopped && TargetMarbleKnockedOut > 0)
                {
                    Marble1Bank = Marble1Bank + TargetMarbleKnockedOut;
                    TotalMarbleKnockedOut = TotalMarbleKnockedOut + TargetMarbleKnockedOut;
                    Player1MarbleStopped = false;
                    TargetMarbleKnockedOut = 0;
                    countdownongoing = false;
                    PV.RPC("Marble1score", RpcTarget.All, Marble1Bank, TotalMarbleKnockedOut, TargetMarbleKnockedOut, countdowntimer, Player1MarbleStopped);
                    PV.RPC("RpcCircleServerOn", RpcTarget.All);
                    if (PhotonNetwork.IsMasterClient) Rpccountdown();


                }

            }
        }

        // Mirror of the turn-0 scoring block for player 2. It runs only on the non-master client
        // and switches or keeps the turn with the opposite circle RPCs.
        if (i == 1 && !PhotonNetwork.IsMasterClient)
        {
            if (RingBoundary.GetComponent<RingManager_multi>().PlayerInside == true)
            {
                if (Player2MarbleStopped && TargetMarbleKnockedOut == 0)
                {
                    Player2MarbleStopped = false;
                    RpcReSpawnPlayer2();
                    PV.RPC("RpcCircleServerOn", RpcTarget.All);
                    PV.RPC("RpcSwitchPlayer", RpcTarget.All);
                    PV.RPC("Rpccountdown", RpcTarget.Others);

                }

                if (Player2MarbleStopped && TargetMarbleKnockedOut > 0)
                {
                    Marble2Bank = Marble2Bank + TargetMarbleKnockedOut;
                    TotalMarbleKnockedOut = TotalMarbleKnockedOut + TargetMarbleKnockedOut;
                    Player2MarbleStopped = false;
                    TargetMarbleKnockedOut = 0;
                    countdownongoing = false;
                    PV.RPC("Marble2score", RpcTarget.All, Marble2Bank, TotalMarbleKnockedOut, TargetMarbleKnockedOut, countdowntimer, Player2MarbleStopped);
                    if ((MarblePerPlayerinRing == 3 && TotalMarbleKnockedOut == 6) || (MarblePerPlayerinRing == 2 && TotalMarbleKnockedOut == 4) || (MarblePerPlayerinRing == 1 && TotalMarbleKnockedOut == 2))
                    {
                        RpcReSpawnPlayer2();
                        Debug.Log("= 1 6, 4, 2");
                    }
                    else
                    {
                        RpcReSpawnPlayer2();
                        PV.RPC("RpcCircleServerOn", RpcTarget.All);
                        PV.RPC("RpcSwitchPlayer", RpcTarget.All);
                        PV.RPC("Rpccountdown", RpcTarget.Others);
                        Debug.Log("= 1 not 6, 4, 2");
                    }

                }
            }



            else if (RingBoundary.GetComponent<RingManager_multi>().PlayerInside == false)
            {
                if (Player2MarbleStopped && TargetMarbleKnockedOut == 0)
                {
                    Player2MarbleStopped = false;
                    PV.RPC("RpcCircleServerOn", RpcTarget.All);
                    PV.RPC("RpcSwitchPlayer", RpcTarget.All);
                    PV.RPC("Rpccountdown", RpcTarget.Others);
                }

                if (Player2MarbleStopped && TargetMarbleKnockedOut > 0)
                {
                    Marble2Bank = Marble2Bank + TargetMarbleKnockedOut;
                    TotalMarbleKnockedOut = TotalMarbleKnockedOut + TargetMarbleKnockedOut;
                    Player2MarbleStopped = false;
                    TargetMarbleKnockedOut = 0;
                    countdownongoing = false;
                    PV.RPC("Marble2score", RpcTarget.All, Marble2Bank, TotalMarbleKnockedOut, TargetMarbleKnockedOut, countdowntimer, Player2MarbleStopped);
                    PV.RPC("RpcCircleClientOn", RpcTarget.All);
                    if (!PhotonNetwork.IsMasterClient) Rpccountdown();
                }
            }
        }

        // Animated arrow on the local player's own turn and a static arrow on the opponent's. The
        // four branches cover each turn on each client.
        if (i == 0 && PhotonNetwork.IsMasterClient)
        {
            servarrow.SetActive(false);
            cliarrow.SetActive(false);
            servarrowanim.SetActive(true);
            cliarrowanim.SetActive(false);
        }
        if (i == 1 && PhotonNetwork.IsMasterClient)
        {
            servarrow.SetActive(false);
            cliarrow.SetActive(true);
            servarrowanim.SetActive(false);
            cliarrowanim.SetActive(false);
        }
        if (i == 0 && !PhotonNetwork.IsMasterClient)
        {
            servarrow.SetActive(true);
            cliarrow.SetActive(false);
            servarrowanim.SetActive(false);
            cliarrowanim.SetActive(false);
        }
        if (i == 1 && !PhotonNetwork.IsMasterClient)
        {
            servarrow.SetActive(false);
            cliarrow.SetActive(false);
            servarrowanim.SetActive(false);
            cliarrowanim.SetActive(true);
        }


        // Keeps the aiming circle hidden while a round is ending.
        if (RoundEnd) m_Circle.Circle.SetActive(false);


        //Scoring Winning Conditions
        //GAMEPLAY ENDS WHEN ONE (1) PLAYER HAS NO MARBLES LEFT

        //when 1 marble from both players has been knocked out
        if (MarblePerPlayerinRing == 1 && Marble1Bank > 0 && Marble2Bank > 0 && TotalMarbleKnockedOut == 2)
        {
            // Only the client of the player whose turn it is starts the next round, so RpcGameLoop
            // runs once. RpcGameLoop resets TotalMarbleKnockedOut to 0, so this condition fails on
            // later frames. Example: stake 3, both banks above 0 and a total of 6 starts a new
            // round.
            if ((i == 0 && PhotonNetwork.IsMasterClient) || (i == 1 && !PhotonNetwork.IsMasterClient))
            {
                RpcGameLoop();
            }
        }

        //when 2 marbles from both players has been knocked out
        if (MarblePerPlayerinRing == 2 && Marble1Bank > 0 && Marble2Bank > 0 && TotalMarbleKnockedOut == 4)
        {
            if ((i == 0 && PhotonNetwork.IsMasterClient) || (i == 1 && !PhotonNetwork.IsMasterClient))
            {
                RpcGameLoop();
            }
        }


        //when 3 marbles from both players has been knocked out
        if (MarblePerPlayerinRing == 3 && Marble1Bank > 0 && Marble2Bank > 0 && TotalMarbleKnockedOut == 6)
        {
            if ((i == 0 && PhotonNetwork.IsMasterClient) || (i == 1 && !PhotonNetwork.IsMasterClient))
            {
                RpcGameLoop();
            }
        }


        // When a round is complete and a bank is empty, the other player wins. These checks run on
        // both clients every frame, and the win RPCs go to all clients.
        if (MarblePerPlayerinRing == 1 && Marble1Bank == 0 && TotalMarbleKnockedOut == 2)
        {
            PV.RPC("RpcP2Win", RpcTarget.All);
        }

        if (MarblePerPlayerinRing == 1 && Marble2Bank == 0 && TotalMarbleKnockedOut == 2)
        {
            PV.RPC("RpcP1Win", RpcTarget.All);
        }


        if (MarblePerPlayerinRing == 2 && Marble1Bank == 0 && TotalMarbleKnockedOut == 4)
        {
            PV.RPC("RpcP2Win", RpcTarget.All);
        }

        if (MarblePerPlayerinRing == 2 && Marble2Bank == 0 && TotalMarbleKnockedOut == 4)
        {
            PV.RPC("RpcP1Win", RpcTarget.All);
        }


        if (MarblePerPlayerinRing == 3 && Marble1Bank == 0 && TotalMarbleKnockedOut == 6)
        {
            PV.RPC("RpcP2Win", RpcTarget.All);
        }

        if (MarblePerPlayerinRing == 3 && Marble2Bank == 0 && TotalMarbleKnockedOut == 6)
        {
            PV.RPC("RpcP1Win", RpcTarget.All);
        }
    }

    /// <summary>
    /// Player 1 is the master's marble, so the master records a win and the other client a loss.
    /// Zeroing magBase stops both players from pitching, and the GameOver check lets the record
    /// change only on the first call.
    /// </summary>
    [PunRPC]
    public void RpcP1Win()
    {
        m_MessageText.text = "P1 WIN";
        player1.GetComponentInChildren<PitchingPlayer>().magBase = 0;
        player2.GetComponentInChildren<PitchingPlayer>().magBase = 0;
        if (!GameOver)
        {
            if (PhotonNetwork.IsMasterClient) Wins++;
            if (!PhotonNetwork.IsMasterClient) Loses++;
        }
        GameOver = true;
    }

    [PunRPC]
    public void RpcP2Win()
    {
        m_MessageText.text = "P2 WIN";
        player1.GetComponentInChildren<PitchingPlayer>().magBase = 0;
        player2.GetComponentInChildren<PitchingPlayer>().magBase = 0;
        if (!GameOver)
        {
            if (PhotonNetwork.IsMasterClient) Loses++;
            if (!PhotonNetwork.IsMasterClient) Wins++;
        }
        GameOver = true;
    }

    /// <summary>
    /// Starts a countdown only if none is running and neither the round nor the game has ended.
    /// </summary>
    [PunRPC]
    public void Rpccountdown()
    {
        if (!countdownongoing && !RoundEnd && !GameOver)
            StartCoroutine(countdown());
    }

    /// <summary>
    /// Counts 5 to 1, with 2 seconds per digit and 3 seconds on the last, about 11 seconds in all,
    /// mirroring each digit to the other client. Each step stops and blanks the text if a shot was
    /// seen, the round ended or countdownongoing was cleared. Only an uninterrupted run sets
    /// countdowntimer to 0.
    /// </summary>
    public IEnumerator countdown()
    {
        countdownongoing = true;
        m_MessageText.text = "5";
        PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
        yield return new WaitForSeconds(2);
        if (Marble1Shot || Marble2Shot || RoundEnd || !countdownongoing)
        {
            m_MessageText.text = string.Empty;
            PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
        }
        else
        {
            m_MessageText.text = "4";
            PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
            yield return new WaitForSeconds(2);
            if (Marble1Shot || Marble2Shot || RoundEnd || !countdownongoing)
            {
                m_MessageText.text = string.Empty;
                PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
            }
            else
            {
                m_MessageText.text = "3";
                PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
                yield return new WaitForSeconds(2);
                if (Marble1Shot || Marble2Shot || RoundEnd || !countdownongoing)
                {
                    m_MessageText.text = string.Empty;
                    PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
                }
                else
                {
                    m_MessageText.text = "2";
                    PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
                    yield return new WaitForSeconds(2);
                    if (Marble1Shot || Marble2Shot || RoundEnd || !countdownongoing)
                    {
                        m_MessageText.text = string.Empty;
                        PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
                    }
                    else
                    {
                        m_MessageText.text = "1";
                        PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
                        yield return new WaitForSeconds(3);
                        if (Marble1Shot || Marble2Shot || RoundEnd || !countdownongoing)
                        {
                            m_MessageText.text = string.Empty;
                            PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
                        }
                        else countdowntimer = 0;
                    }
                }

            }
        }

        // On timeout, the shooter's client passes the turn in the same way as a miss: the other
        // player's circle RPC, RpcSwitchPlayer, and a countdown on the other client.
        if (i == 0 && countdowntimer == 0 && PhotonNetwork.IsMasterClient)
        {
            PV.RPC("RpcCircleClientOn", RpcTarget.All);
            PV.RPC("RpcSwitchPlayer", RpcTarget.All);
            PV.RPC("Rpccountdown", RpcTarget.Others);
        }
        if (i == 1 && countdowntimer == 0 && !PhotonNetwork.IsMasterClient)
        {
            PV.RPC("RpcCircleServerOn", RpcTarget.All);
            PV.RPC("RpcSwitchPlayer", RpcTarget.All);
            PV.RPC("Rpccountdown", RpcTarget.Others);
        }

    }

    /// <summary>
    /// Shows the countdown or round text that the other client sent.
    /// </summary>
    [PunRPC]
    public void rpcsync5(string countd)
    {
        m_MessageText.text = countd;
    }

    /// <summary>
    /// Plain method despite its name. It moves player 1's marble back to its spawn, clears the ring
    /// manager's inside flags and counter, zeroes this client's shot count and sends the reset bank
    /// state to the other client.
    /// </summary>
    public void RpcReSpawnPlayer1()
    {
        m_Play = player1.GetComponent<PitchingPlayer>();
        m_Play.PlayerMarble.transform.position = Spawnpoint1.transform.position;
        RingBoundary.GetComponent<RingManager_multi>().PlayerInside = false;
        RingBoundary.GetComponent<RingManager_multi>().PlayerStoppedInside = false;
        RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut = 0;
        TargetMarbleKnockedOut = 0;
        PV.RPC("Marble1score", RpcTarget.Others, Marble1Bank, TotalMarbleKnockedOut, TargetMarbleKnockedOut, countdowntimer, Player1MarbleStopped);

        // The zero count is sent to the other client a second time after one second.
        StartCoroutine(Extradelaytoset1TargetMarbleknockedout());
    }

    /// <summary>
    /// Same as RpcReSpawnPlayer1 for player 2's marble and spawn point.
    /// </summary>
    public void RpcReSpawnPlayer2()
    {
        m_Play = player2.GetComponent<PitchingPlayer>();
        m_Play.PlayerMarble.transform.position = Spawnpoint2.transform.position;
        RingBoundary.GetComponent<RingManager_multi>().PlayerInside = false;
        RingBoundary.GetComponent<RingManager_multi>().PlayerStoppedInside = false;
        RingBoundary.GetComponent<RingManager_multi>().TargetMarbleKnockedOut = 0;
        TargetMarbleKnockedOut = 0;
        PV.RPC("Marble2score", RpcTarget.Others, Marble2Bank, TotalMarbleKnockedOut, TargetMarbleKnockedOut, countdowntimer, Player2MarbleStopped);

        StartCoroutine(Extradelaytoset2TargetMarbleknockedout());
    }

    IEnumerator Extradelaytoset2TargetMarbleknockedout()
    {
        yield return new WaitForSeconds(1);
        TargetMarbleKnockedOut = 0;
        PV.RPC("Marble2score", RpcTarget.Others, Marble2Bank, TotalMarbleKnockedOut, TargetMarbleKnockedOut, countdowntimer, Player2MarbleStopped);
    }

    IEnumerator Extradelaytoset1TargetMarbleknockedout()
    {
        yield return new WaitForSeconds(1);
        TargetMarbleKnockedOut = 0;
        PV.RPC("Marble1score", RpcTarget.Others, Marble1Bank, TotalMarbleKnockedOut, TargetMarbleKnockedOut, countdowntimer, Player1MarbleStopped);
    }

    /// <summary>
    /// Ends a round and chooses the next stake from the banks. Since it is only called while both
    /// banks are above 0, one bank equal to 1 gives stake 1, otherwise one equal to 2 gives stake
    /// 2, otherwise both are at least 3 and the stake is 3. Targets not used by a smaller stake
    /// keep their parked positions.
    /// </summary>
    public void RpcGameLoop()
    {
        RoundEnd = true;

        if (Marble1Bank == 1 || Marble2Bank == 1)
        {
            TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint1.transform.position;
            TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint2.transform.position;
            MarblePerPlayerinRing = 1;
        }
        else if (Marble1Bank == 2 || Marble2Bank == 2)
        {
            TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint21.transform.position;
            TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint22.transform.position;
            TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint23.transform.position;
            TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint24.transform.position;
            MarblePerPlayerinRing = 2;
        }
        if (Marble1Bank >= 3 && Marble2Bank >= 3)
        {
            TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint31.transform.position;
            TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint32.transform.position;
            TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint33.transform.position;
            TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint34.transform.position;
            TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint35.transform.position;
            TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager_multi>().TMSpawnPoint36.transform.position;
            MarblePerPlayerinRing = 3;
        }


        // Example: banks 5 and 1 give stake 1, so after the subtraction they become 4 and 0 and
        // the two targets are back in the ring.
        TotalMarbleKnockedOut = 0;
        TargetMarbleKnockedOut = 0;
        Marble1Bank = Marble1Bank - MarblePerPlayerinRing;
        Marble2Bank = Marble2Bank - MarblePerPlayerinRing;

        Rpcnextround();
    }


    /// <summary>
    /// Increments the round and pushes the new totals, banks and stake to both clients before
    /// announcing the round.
    /// </summary>
    private void Rpcnextround()
    {
        round = round + 1;
        PV.RPC("roundendvarsync", RpcTarget.All, TotalMarbleKnockedOut, TargetMarbleKnockedOut, round, Marble1Bank, Marble2Bank, MarblePerPlayerinRing);
        StartCoroutine(StartRound());
    }

    /// <summary>
    /// Shows "NEW ROUND!!", then names the player who did not start the previous round, mirroring
    /// each message to the other client, and finally hands that player the start.
    /// </summary>
    public IEnumerator StartRound()
    {
        m_MessageText.text = "NEW ROUND!!";
        PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
        yield return new WaitForSeconds(2);
        m_MessageText.text = string.Empty;
        if (LastRoundStarter == "Player 1")
        {
            m_MessageText.text = "Player 2 GO!";
            PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
            yield return new WaitForSeconds(2);
            m_MessageText.text = string.Empty;
            PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
        }
        else
        if (LastRoundStarter == "Player 2")
        {
            m_MessageText.text = "Player 1 GO!";
            PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
            yield return new WaitForSeconds(2);
            m_MessageText.text = string.Empty;
            PV.RPC("rpcsync5", RpcTarget.Others, m_MessageText.text);
        }
        Rpcwhogotnext();
    }

    /// <summary>
    /// Sent to all clients, so both reset per-round state and switch to the new starting player
    /// together.
    /// </summary>
    public void Rpcwhogotnext()
    {
        if (LastRoundStarter == "Player 1")
        {
            PV.RPC("RpcSetStartingPlayer2", RpcTarget.All);
        }
        else
        if (LastRoundStarter == "Player 2")
        {
            PV.RPC("RpcSetStartingPlayer1", RpcTarget.All);
        }
    }

    /// <summary>
    /// Overwrites the receiver's round state with the values of the client that ended the round.
    /// </summary>
    [PunRPC]
    public void roundendvarsync(int tmk, int tpk, int rd, int mb1, int mb2, int mpr)
    {
        TotalMarbleKnockedOut = tmk;
        TargetMarbleKnockedOut = tpk;
        round = rd;
        Marble1Bank = mb1;
        Marble2Bank = mb2;
        MarblePerPlayerinRing = mpr;
    }

    /// <summary>
    /// Gives the turn to player 2: sets the turn index to 1, lets player 2's pitcher shoot by
    /// setting magBase to 5, and shows the circle only on the non-master client.
    /// </summary>
    [PunRPC]
    public void RpcCircleClientOn()
    {
        i = 1;

        PitchingPlayer m_ppP1 = player1.GetComponentInChildren<PitchingPlayer>();
        PitchingPlayer m_ppP2 = player2.GetComponentInChildren<PitchingPlayer>();

        m_ppP2.magBase = 5;

        if (!PhotonNetwork.IsMasterClient && i == 1)
        {
            m_Circle.Circle.SetActive(true);
        }
        else if (PhotonNetwork.IsMasterClient && i == 1)
        {
            m_Circle.Circle.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the aiming circle on whichever client receives it.
    /// </summary>
    [PunRPC]
    public void RpcCircleServerOff()
    {
        m_Circle.Circle.SetActive(false);
    }

    /// <summary>
    /// Gives the turn to player 1: sets the turn index to 0, lets player 1's pitcher shoot, and
    /// shows the circle only on the master.
    /// </summary>
    [PunRPC]
    public void RpcCircleServerOn()
    {
        i = 0;

        PitchingPlayer m_ppP1 = player1.GetComponentInChildren<PitchingPlayer>();
        PitchingPlayer m_ppP2 = player2.GetComponentInChildren<PitchingPlayer>();

        m_ppP1.magBase = 5;


        if (PhotonNetwork.IsMasterClient && i == 0)
        {
            m_Circle.Circle.SetActive(true);

        }
        else if (!PhotonNetwork.IsMasterClient && i == 0)
        {
            m_Circle.Circle.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the aiming circle only on the non-master client.
    /// </summary>
    [PunRPC]
    public void RpcCircleClientoff()
    {
        if (!PhotonNetwork.IsMasterClient)
        {
            m_Circle.Circle.SetActive(false);
        }
    }

    /// <summary>
    /// Overwrites the receiver's state for player 1's bank with the sender's values. Marble2score
    /// does the same for player 2.
    /// </summary>
    [PunRPC]
    public void Marble1score(int mb1, int tmk, int tamk, int cdt, bool p1s)
    {
        Marble1Bank = mb1; TotalMarbleKnockedOut = tmk; TargetMarbleKnockedOut = tamk; countdowntimer = cdt; Player1MarbleStopped = p1s;
    }

    [PunRPC]
    public void Marble2score(int mb2, int tmk, int tamk, int cdt, bool p2s)
    {
        Marble2Bank = mb2; TotalMarbleKnockedOut = tmk; TargetMarbleKnockedOut = tamk; countdowntimer = cdt; Player2MarbleStopped = p2s;
    }

    /// <summary>
    /// Sent right after RpcCircleClientOn or RpcCircleServerOn, so the turn index already holds the
    /// new turn. It clears the shot count and countdown state, sets the timeout back to 15 and
    /// hands the new index to the camera, circle and owner calls.
    /// </summary>
    [PunRPC]
    public void RpcSwitchPlayer()
    {
        TargetMarbleKnockedOut = 0;
        countdownongoing = false;
        countdowntimer = 15;
        PV.RPC("RpcSetCameraTargetsforPlayer", RpcTarget.AllViaServer);
        m_Circle.SwitchCircle(i);
        m_CameraControl.SwitchCam(i);
        takeover1.owner(i);
        takeover2.owner(i);
        takeover3.owner(i);
        takeover4.owner(i);
        takeover5.owner(i);
        takeover6.owner(i);
    }

    /// <summary>
    /// Points the camera at the current shooter. The turn index is turned into an index into the
    /// local-first Playertoshoot array: it is used as is on the master and swapped on the other
    /// client. Example: on the non-master during turn 0, p becomes 1, and Playertoshoot[1] is
    /// player1 there.
    /// </summary>
    [PunRPC]
    public void RpcSetCameraTargetsforPlayer()
    {
        //This is for the ball-zooming camcontrols
        Transform[] Targets = new Transform[1];

        p = i;

        if (PhotonNetwork.IsMasterClient)
        {
            p = i;
        }
        else if (!PhotonNetwork.IsMasterClient)
        {
            if (i == 0)
            {
                p = 1;
            }

            if (i == 1)
            {
                p = 0;
            }
        }

        Targets[0] = Playertoshoot[p].transform;

        m_CameraControl.m_Targets = Targets;
        m_CameraControl.SetStartPositionAndSize();
    }

    /// <summary>
    /// While GameOver is set, this runs on every GUI event. It shows the end-of-game buttons and
    /// draws a 480x240 textured button centred horizontally at a third of the screen height; for a
    /// 1080-pixel-wide screen that puts the left edge at x = 300.
    /// </summary>
    private void OnGUI()
    {

        GUI.backgroundColor = Color.clear;

        if (GameOver)
        {
            Quit.gameObject.SetActive(true);
            MainMenuButton.gameObject.SetActive(true);
            settingsbutton.gameObject.SetActive(false);
            Circle.gameObject.SetActive(false);

            GUI.Button(new Rect((Screen.width / 2) - 240, (Screen.height / 3) - 120, 480f, 240f), btnTexture);

            // File.Create replaces the record file with the current Wins and Loses each time OnGUI
            // runs after the game ends.
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Create(Application.persistentDataPath + "/savefile.solrivik3");

            SaveManager3 data = new SaveManager3();
            data.st_wins = Wins;
            data.st_loses = Loses;

            bf.Serialize(file, data);
            file.Close();
        }
    }

    /// <summary>
    /// Shows the same quit and menu controls as the game-over screen and also hides the countdown
    /// text, but saves no record.
    /// </summary>
    public void oppquit()
    {
        Quit.gameObject.SetActive(true);
        MainMenuButton.gameObject.SetActive(true);
        settingsbutton.gameObject.SetActive(false);
        countdowntext.gameObject.SetActive(false);
        Circle.gameObject.SetActive(false);
    }
}

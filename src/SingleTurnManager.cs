/*
 * Runs a single-player marble game in one scene. It loads saved unlock counters, builds ten rounds
 * of 2 to 20 target marbles, and on each physics step reads Rigidbody speeds to find when a shot
 * starts, when it ends, and when a flagged target has settled. Each settled shot becomes a strike,
 * a miss or a scoring hit; a scoring hit can add multi-knockout bonuses, fill a marble bag and
 * unlock marbles. Round totals drive NextRound, and Strike and Miss drive game over. After game
 * over, OnGUI shows the end screen and writes the counters back to the same save file.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;

/// <summary>
/// Shares state with other components through public fields. It reads PlayerInside and reads and
/// clears the per-marble knockout flags on the RingBoundary's RingManager. It adds to the static
/// ScoreManager.score. It reads RewardAdManager.RewardVideoWatched and IAPManager.IAP_Purchased to
/// choose between the two-strike and three-strike limits. All scene, UI and audio references are
/// public fields that must be assigned in the scene, since no method checks them for null.
/// </summary>
public class SingleTurnManager : MonoBehaviour
{

    /// <summary>
    /// The player marble. Its Rigidbody speed is the only input FixedUpdate uses to decide when a
    /// shot starts and ends. ReSpawnPlayer and the game-over branches switch its active state.
    /// </summary>
    public GameObject PlayerMarble;
    public GameObject RedInner;
    /// <summary>
    /// Must carry both a RingManager and an AudioSource. Every RingManager access in this class
    /// calls GetComponent on this object, and each RoundN method plays this object's AudioSource.
    /// </summary>
    public GameObject RingBoundary;
    /// <summary>
    /// Set once the player marble's speed exceeds 0.5, and cleared when it drops to 0.1 or below.
    /// This turns the slow-down after a shot into a single PlayerMarbleStopped event.
    /// </summary>
    public bool MarbleShot;
    /// <summary>
    /// Raised when a shot ends. A result block in FixedUpdate, or ReSpawnPlayer, must lower it
    /// again; otherwise the same stop would be resolved on every physics step.
    /// </summary>
    public bool PlayerMarbleStopped;
    /// <summary>
    /// Twenty target marbles. Round N uses TargetMarble_1 to TargetMarble_2N, and the knockout flag
    /// numbered k on RingManager is checked against TargetMarble_k.
    /// </summary>
    public GameObject TargetMarble_1;
    public GameObject TargetMarble_2;
    public GameObject TargetMarble_3;
    public GameObject TargetMarble_4;
    public GameObject TargetMarble_5;
    public GameObject TargetMarble_6;
    public GameObject TargetMarble_7;
    public GameObject TargetMarble_8;
    public GameObject TargetMarble_9;
    public GameObject TargetMarble_10;
    public GameObject TargetMarble_11;
    public GameObject TargetMarble_12;
    public GameObject TargetMarble_13;
    public GameObject TargetMarble_14;
    public GameObject TargetMarble_15;
    public GameObject TargetMarble_16;
    public GameObject TargetMarble_17;
    public GameObject TargetMarble_18;
    public GameObject TargetMarble_19;
    public GameObject TargetMarble_20;
    public bool PlayerInside;
    /// <summary>
    /// Set by the strike and miss limits and never cleared in this class. It blocks the round
    /// checks in FixedUpdate and makes OnGUI show the end screen and save.
    /// </summary>
    bool GameOver;
    string Player;
    /// <summary>
    /// Position the player marble returns to on each ReSpawnPlayer.
    /// </summary>
    public GameObject SpawnPoint;
    /// <summary>
    /// Texture drawn on the button OnGUI shows after game over.
    /// </summary>
    public Texture btnTexture;
    public GameObject HighScore;
    /// <summary>
    /// Its targets are replaced with the player marble alone whenever SetCameraTargetsforPlayer
    /// runs: at start and on every OnGUI call after game over.
    /// </summary>
    public CameraControl m_CameraControl;
    /// <summary>
    /// Its Circle object is hidden while the player marble moves faster than 0.5, and shown again
    /// when the marble rests outside the ring.
    /// </summary>
    public TouchCircle m_Circle;


    /// <summary>
    /// Knockouts resolved in the current round. Amounts are added from TargetMarbleKnockedOut when
    /// a stopped shot had knockouts, and NextRound resets it to 0. Round N ends when this equals 2N
    /// exactly.
    /// </summary>
    public int TotalMarbleKnockedOut;
    /// <summary>
    /// Knockouts tallied for the current shot. It decides whether a stop is a miss, a plain strike
    /// or a hit, and it selects the multi-knockout bonus.
    /// </summary>
    public int TargetMarbleKnockedOut;
    /// <summary>
    /// Count of shots that ended with the player marble inside the ring. Nothing in this class
    /// resets it, so it carries across rounds. Two strikes end the game normally; three end it
    /// after a reward video or a purchase.
    /// </summary>
    public int Strike;
    /// <summary>
    /// Knockout-free stops outside the ring that were not excused by Hitout. Each RoundN method
    /// resets it to 0, so the three-miss limit applies within one round.
    /// </summary>
    public int Miss;

    /// <summary>
    /// Shared message line. SHOOT! and START ROUND!! are written and later cleared by coroutines,
    /// and once the game ends OnGUI writes GAME OVER!!!!! on every call.
    /// </summary>
    public Text m_MessageText;

    /// <summary>
    /// Miss indicators. DisplayChances shows only the one whose index equals Miss, for Miss values
    /// 0 to 3.
    /// </summary>
    public RawImage ChancesLeft0;
    public RawImage ChancesLeft1;
    public RawImage ChancesLeft2;
    public RawImage ChancesLeft3;
    public RawImage ChancesLeft4;
    public RawImage ChancesLeft5;
    public RawImage ChancesLeft6;
    public RawImage ChancesLeft7;
    public RawImage ChancesLeft8;
    public RawImage ChancesLeft9;
    public RawImage ChancesLeft10;

    /// <summary>
    /// Strike indicators for two-strike mode. DisplayStrikes uses this set only while no reward
    /// video has been watched.
    /// </summary>
    public RawImage Strike0;
    public RawImage Strike1;
    public RawImage Strike2;
    public RawImage Strike3;


      /// <summary>
      /// Set to true each time a round's knockout target is met. This class never sets it back to
      /// false.
      /// </summary>
      public bool RoundEnd;

    public RawImage Quit;
    public RawImage Restart;
    /// <summary>
    /// Its material colour signals the player marble's state. It turns blue when the marble comes
    /// to rest, and red while it rolls at speeds from 0.2 to 0.4 inside the ring.
    /// </summary>
    public Renderer rend;

    /// <summary>
    /// Instantiated at a target when its knockout is scored. PlayerParticleEff is instantiated at
    /// the player marble when strikes end the game.
    /// </summary>
    public GameObject ParticleEff;
    public GameObject PlayerParticleEff;

    /// <summary>
    /// CamRot's CameraControl and Circle's TouchCircle are disabled at game over and while the ad
    /// panel is open.
    /// </summary>
    public GameObject CamRot;
    public GameObject Circle;

    public GameObject settingsbutton;

    /// <summary>
    /// Shown by ShowAdPanel; this class never hides it again.
    /// </summary>
    public GameObject AdPanel;

    /// <summary>
    /// Strike indicators for three-strike mode, used after a reward video or a purchase.
    /// Strike3_Plus shows the third strike, which only this mode reaches before game over.
    /// </summary>
    public RawImage Strike0_Plus;
    public RawImage Strike1_Plus;
    public RawImage Strike2_Plus;
    public RawImage Strike3_Plus;

    /// <summary>
    /// Position in the ad-threshold sequence 50, 150, 300, 600, 1000. Only ShowAdPanel advances it,
    /// so each threshold can open the panel at most once per instance.
    /// </summary>
    int Counter=0;

    /// <summary>
    /// Prefab instantiated at the screen position of each scored target. Each instance is parented
    /// to the Canvas and destroyed after five seconds.
    /// </summary>
    public GameObject PointsAddParent;

    /// <summary>
    /// Overlay instantiated on the Canvas for 1.5 seconds whenever a round's knockout target is
    /// met.
    /// </summary>
    public GameObject NewRound;
    /// <summary>
    /// True after a shot that scored and ended outside the ring. It excuses the next knockout-free
    /// stop outside the ring from counting as a miss.
    /// </summary>
    bool Hitout;

      /// <summary>
      /// Screen size read once, when the component is constructed, before Start forces portrait
      /// orientation. The PointsAddParent placement uses these stored values, not the live screen
      /// size.
      /// </summary>
      readonly float screenh = Screen.height;
   readonly float screenw = Screen.width;

    /// <summary>
    /// Points added to ScoreManager.score per scored knockout. The score milestones in FixedUpdate
    /// compare with ==, so they fire only if the score lands on them exactly. Every listed
    /// milestone is a multiple of 10, which the default value of 10 reaches from zero.
    /// </summary>
    public int scoreValue = 10;

    /// <summary>
    /// When the score is exactly 1100, FixedUpdate hides plane and shows ParkScene.
    /// </summary>
    public GameObject plane;
    public GameObject ParkScene;

    /// <summary>
    /// This object's own AudioSource. It is fetched again before each play and used for knockouts
    /// and for the player marble's destruction.
    /// </summary>
    private AudioSource blob;
    /// <summary>
    /// The RingBoundary's AudioSource, played at the start of every round.
    /// </summary>
    AudioSource roundsound;
    /// <summary>
    /// Played for shots with 2, 3, 4 and 5 knockouts respectively: yes, whohoo, wow and oohgoood.
    /// </summary>
    public AudioSource yes;
    public AudioSource oohgoood;
    public AudioSource wow;
    public AudioSource whohoo;

 
    /// <summary>
    /// Bag progress in points. A shot with two, three, four or five knockouts adds 1, 2, 3 or 4.
    /// The fill image shows this value over 25, and once it passes 24 Achievements spends 25 of it.
    /// It is saved and restored with the unlock counters.
    /// </summary>
    public float MarbleBagIndicator;

    /// <summary>
    /// Its Image fillAmount is the on-screen bag gauge. It is saved and restored directly, and
    /// recomputed after each bonus or achievement.
    /// </summary>
    public GameObject filling;

    /// <summary>
    /// Current round, 1 to 10. Its starting value is 1, and NextRound wraps 11 back to 1.
    /// </summary>
    public int Round = 1;

    public int BeforePitchMarbles;
    public int AfterPitchMarblesHitOut;

    /// <summary>
    /// Banners instantiated on the Canvas for 1.5 seconds after a shot with 2, 3, 4 or 5 knockouts.
    /// </summary>
    public GameObject Double;
    public GameObject Triple;
    public GameObject Quadruple;
    public GameObject Five;

    /// <summary>
    /// Prefab each unlock method instantiates for two seconds. Its RawImage texture is replaced
    /// with the unlocked marble's texture, loaded through Resources by name.
    /// </summary>
    public GameObject Ach1;

    /// <summary>
    /// Unlock counters. As static fields they outlive this component within the running app and are
    /// shared by all instances. PlayerStarts overwrites them from the save file, capped at 88, 4
    /// and 8, and OnGUI writes them back.
    /// </summary>
    public static int AchCounter;
    public static int FiveoutCounter;
    public static int ScoreCounter;

    /// <summary>
    /// Plays MarbleBagAnim from its first frame on each unlock.
    /// </summary>
    public Animator anim;
    /// <summary>
    /// Number of collected marbles, shown in m_coll. MarbleCollectionNumber raises it 2.5 seconds
    /// after each unlock, and it is saved with the counters.
    /// </summary>
    public int MarbleCollection;
    public Text m_coll;
    /// <summary>
    /// Its MarbleSelEnable is called after the save file is loaded and after each unlock.
    /// </summary>
    public MarbleAchSel m_MarbleAchSel;

    /// <summary>
    /// Prefab shown on the Canvas for three seconds after each unlock's collection count rises.
    /// </summary>
    public GameObject Touchbag;

    /// <summary>
    /// Forces portrait orientation, clears the reward-video flag, then sets up the camera, loads
    /// the save and starts round 1.
    /// </summary>
    void Start()
    {


        Screen.orientation = ScreenOrientation.Portrait;

        // Clearing this makes a new scene begin in two-strike mode unless IAPManager.IAP_Purchased
        // is set, which this method leaves unchanged.
        RewardAdManager.RewardVideoWatched = false;

        PlayerStarts();
    }



    /// <summary>
    /// Resets the camera target and end-screen UI, restores the persistent counters when the save
    /// file exists and parses, then starts round 1. If the file is missing or its JSON is rejected,
    /// the static counters keep whatever values they already hold in this process.
    /// </summary>
    public void PlayerStarts()
    {

          
        SetCameraTargetsforPlayer();
        PlayerMarble.SetActive(true);

        Quit.gameObject.SetActive(false);
        Restart.gameObject.SetActive(false);
        HighScore.gameObject.SetActive(false);


        // OnGUI writes to the same path at game over, so this reads the counters from the last
        // finished game.
        if (File.Exists(Application.persistentDataPath + "/savefile.utimago2"))


        {
            SaveManager2 data = null;

            // JsonUtility.FromJson throws ArgumentException on malformed JSON. That exception is
            // caught and data stays null, so a malformed file is ignored and the game starts
            // without restored values. Errors of other types from the read are not caught here.
            try
            {
                data = JsonUtility.FromJson<SaveManager2>(File.ReadAllText(Application.persistentDataPath + "/savefile.utimago2"));
            }
            catch (System.ArgumentException)
            {
            }

            if (data != null)
            {

            AchCounter = data.st_achcounter ;
            FiveoutCounter = data.st_fiveoutcounter ;
            ScoreCounter = data.st_scorecounter;
            MarbleCollection = data.st_marblecollection;
            MarbleBagIndicator = data.st_marblebagindication;
            // The collection label is refreshed as soon as the count is restored, before any
            // unlock can change it.
            m_coll.text = "" + MarbleCollection;

            // The gauge is restored from its own saved fill amount, not recomputed as
            // MarbleBagIndicator / 25.
            filling.GetComponent<Image>().fillAmount = data.st_fillamount;

            

            // The caps match the textures each unlock method can show: 88 bag marbles, 4
            // five-knockout marbles and 8 score marbles. For example, a saved AchCounter of 90
            // becomes 88, which also keeps FixedUpdate from calling Achievements again.
            if (AchCounter>88)
            
            {
                AchCounter = 88;
            }

            if (FiveoutCounter>4)
            {
                FiveoutCounter = 4;
            }

              if (ScoreCounter>8)
            {
                ScoreCounter = 8;
            }
			
			// Called only after the counters are restored, so anything it reads from them sees the
			// loaded values.
			m_MarbleAchSel.MarbleSelEnable();

            }


        }


        // Runs whether or not a save was loaded. The round number is not saved, so every session
        // starts at round 1.
        Round1();
    }

    /// <summary>
    /// Shows the one strike icon that matches Strike. With no reward video, the plain set Strike0
    /// to Strike2 is used. With a reward video or a purchase, the plain set is hidden and
    /// Strike0_Plus to Strike3_Plus is used instead. For example, Strike 1 with a purchase and no
    /// video: the first block shows Strike1, then the second block hides it and shows Strike1_Plus.
    /// A Strike value a set has no icon for leaves that whole set hidden.
    /// </summary>
    public void DisplayStrikes (){

        if (!RewardAdManager.RewardVideoWatched)
        {

        if (Strike == 0)
        {
            Strike0.gameObject.SetActive(true);

        }

        if (Strike != 0)
        {
            Strike0.gameObject.SetActive(false);

        }

        if (Strike == 1)
        {
            Strike1.gameObject.SetActive(true);

        }

        if (Strike != 1)
        {
            Strike1.gameObject.SetActive(false);

        }

        if (Strike == 2)
        {
            Strike2.gameObject.SetActive(true);

        }

        if (Strike != 2)
        {
            Strike2.gameObject.SetActive(false);

        }

        }

        // Runs after the plain block, so when a purchase exists without a video the plus set
        // overrides what the plain block just showed.
        if (RewardAdManager.RewardVideoWatched || IAPManager.IAP_Purchased)
        {
            Strike0.gameObject.SetActive(false);
            Strike1.gameObject.SetActive(false);
            Strike2.gameObject.SetActive(false);

           

            if (Strike == 0)
        {
            Strike0_Plus.gameObject.SetActive(true);

        }

        if (Strike != 0)
        {
            Strike0_Plus.gameObject.SetActive(false);

        }

        if (Strike == 1)
        {
            Strike1_Plus.gameObject.SetActive(true);

        }

        if (Strike != 1)
        {
            Strike1_Plus.gameObject.SetActive(false);

        }

        if (Strike == 2)
        {
            Strike2_Plus.gameObject.SetActive(true);

        }

        if (Strike != 2)
        {
            Strike2_Plus.gameObject.SetActive(false);

        }

         if (Strike == 3)
        {
            Strike3_Plus.gameObject.SetActive(true);

        }

        if (Strike != 3)
        {
            Strike3_Plus.gameObject.SetActive(false);

        }
        }



      
    }


    /// <summary>
    /// Shows the ChancesLeft icon whose index equals Miss, for 0 to 3, and hides the other three.
    /// It then refreshes the strike icons, so every caller updates both displays with one call. A
    /// Miss above 3 leaves all four hidden.
    /// </summary>
    public void DisplayChances()
    {
        if (Miss == 0)
        {
            ChancesLeft0.gameObject.SetActive(true);


        }

        if (Miss != 0)
        {
            ChancesLeft0.gameObject.SetActive(false);
        }

        if (Miss == 1)
        {
            ChancesLeft1.gameObject.SetActive(true);


        }

        if (Miss != 1)
        {
            ChancesLeft1.gameObject.SetActive(false);
        }

        if (Miss == 2)
        {
            ChancesLeft2.gameObject.SetActive(true);


        }

        if (Miss != 2)
        {
            ChancesLeft2.gameObject.SetActive(false);
        }

        if (Miss == 3)
        {
            ChancesLeft3.gameObject.SetActive(true);


        }

        if (Miss != 3)
        {
            ChancesLeft3.gameObject.SetActive(false);
        }

        DisplayStrikes();



      
    }


    /// <summary>
    /// Coroutine that shows SHOOT! for two seconds and then clears the message. It does the same as
    /// ShootMessage, which is the one FixedUpdate starts.
    /// </summary>
    public IEnumerator PlayerShootMessage()
    {
        m_MessageText.text = "SHOOT!";
        yield return new WaitForSeconds(2);
        m_MessageText.text = string.Empty;
    }



    /// <summary>
    /// Returns the player marble to SpawnPoint for another shot. It clears the inside-ring, stopped
    /// and knockout state on RingManager and PlayerMarbleStopped here, so the next physics step
    /// does not resolve the old stop again. This class's own TargetMarbleKnockedOut is left as it
    /// is.
    /// </summary>
    public void ReSpawnPlayer()
    {


        PlayerMarble.SetActive(false);
        PlayerMarble.transform.position = SpawnPoint.transform.position;

        PlayerMarble.SetActive(true);

        RingBoundary.GetComponent<RingManager>().PlayerInside = false;
        PlayerMarbleStopped = false;
        RingBoundary.GetComponent<RingManager>().PlayerStoppedInside = false;
        RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut = 0;

        DisplayStrikes();
    }

    /// <summary>
    /// Every RoundN method follows one pattern. It activates TargetMarble_1 to TargetMarble_2N and
    /// deactivates the rest, moves the active ones to RingManager spawn points, plays the ring's
    /// sound, resets Miss and refreshes the icons. Round 1 places two marbles at TMSpawnPoint1 and
    /// TMSpawnPoint2.
    /// </summary>
    public void Round1()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(false);
        TargetMarble_4.SetActive(false);
        TargetMarble_5.SetActive(false);
        TargetMarble_6.SetActive(false);
        TargetMarble_7.SetActive(false);
        TargetMarble_8.SetActive(false);
        TargetMarble_9.SetActive(false);
        TargetMarble_10.SetActive(false);
        TargetMarble_11.SetActive(false);
        TargetMarble_12.SetActive(false);
        TargetMarble_13.SetActive(false);
        TargetMarble_14.SetActive(false);
        TargetMarble_15.SetActive(false);
        TargetMarble_16.SetActive(false);
        TargetMarble_17.SetActive(false);
        TargetMarble_18.SetActive(false);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);


        // Only the marbles activated above are moved. Deactivated ones keep the positions they
        // were hidden at.
        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint1.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint2.transform.position;




        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        // Miss restarts at 0 every round, while Strike carries over from earlier rounds.
        Miss = 0;


        DisplayChances();







    }



    /// <summary>
    /// Four marbles at TMSpawnPoint21 to TMSpawnPoint24. Rounds 7 to 10 later reuse these points
    /// for TargetMarble_13 to TargetMarble_16.
    /// </summary>
    public void Round2()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(false);
        TargetMarble_6.SetActive(false);
        TargetMarble_7.SetActive(false);
        TargetMarble_8.SetActive(false);
        TargetMarble_9.SetActive(false);
        TargetMarble_10.SetActive(false);
        TargetMarble_11.SetActive(false);
        TargetMarble_12.SetActive(false);
        TargetMarble_13.SetActive(false);
        TargetMarble_14.SetActive(false);
        TargetMarble_15.SetActive(false);
        TargetMarble_16.SetActive(false);
        TargetMarble_17.SetActive(false);
        TargetMarble_18.SetActive(false);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint21.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint22.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint23.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint24.transform.position;


        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();


    }

    /// <summary>
    /// Six marbles at TMSpawnPoint31 to TMSpawnPoint36. TMSpawnPoint31 and TMSpawnPoint32 return
    /// from round 5 on, and TMSpawnPoint33 to TMSpawnPoint36 return in rounds 9 and 10.
    /// </summary>
    public void Round3()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(true);
        TargetMarble_6.SetActive(true);
        TargetMarble_7.SetActive(false);
        TargetMarble_8.SetActive(false);
        TargetMarble_9.SetActive(false);
        TargetMarble_10.SetActive(false);
        TargetMarble_11.SetActive(false);
        TargetMarble_12.SetActive(false);
        TargetMarble_13.SetActive(false);
        TargetMarble_14.SetActive(false);
        TargetMarble_15.SetActive(false);
        TargetMarble_16.SetActive(false);
        TargetMarble_17.SetActive(false);
        TargetMarble_18.SetActive(false);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint31.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint32.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint33.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint34.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint35.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint36.transform.position;

        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();

    }

    /// <summary>
    /// Eight marbles at TMSpawnPoint41 to TMSpawnPoint48. From round 5 on, these points hold
    /// TargetMarble_3 to TargetMarble_10.
    /// </summary>
    void Round4()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(true);
        TargetMarble_6.SetActive(true);
        TargetMarble_7.SetActive(true);
        TargetMarble_8.SetActive(true);
        TargetMarble_9.SetActive(false);
        TargetMarble_10.SetActive(false);
        TargetMarble_11.SetActive(false);
        TargetMarble_12.SetActive(false);
        TargetMarble_13.SetActive(false);
        TargetMarble_14.SetActive(false);
        TargetMarble_15.SetActive(false);
        TargetMarble_16.SetActive(false);
        TargetMarble_17.SetActive(false);
        TargetMarble_18.SetActive(false);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint41.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint42.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint43.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint44.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint45.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint46.transform.position;
        TargetMarble_7.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint47.transform.position;
        TargetMarble_8.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint48.transform.position;

        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();

    }

    /// <summary>
    /// Ten marbles: TMSpawnPoint31 and TMSpawnPoint32 from round 3, plus the eight points of round
    /// 4. Each later round keeps this layout for the first ten marbles and places two more.
    /// </summary>
    void Round5()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(true);
        TargetMarble_6.SetActive(true);
        TargetMarble_7.SetActive(true);
        TargetMarble_8.SetActive(true);
        TargetMarble_9.SetActive(true);
        TargetMarble_10.SetActive(true);
        TargetMarble_11.SetActive(false);
        TargetMarble_12.SetActive(false);
        TargetMarble_13.SetActive(false);
        TargetMarble_14.SetActive(false);
        TargetMarble_15.SetActive(false);
        TargetMarble_16.SetActive(false);
        TargetMarble_17.SetActive(false);
        TargetMarble_18.SetActive(false);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint31.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint32.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint41.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint42.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint43.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint44.transform.position;
        TargetMarble_7.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint45.transform.position;
        TargetMarble_8.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint46.transform.position;
        TargetMarble_9.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint47.transform.position;
        TargetMarble_10.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint48.transform.position;

        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();


    }

    /// <summary>
    /// Twelve marbles: the round 5 layout plus TMSpawnPoint1 and TMSpawnPoint2 for TargetMarble_11
    /// and TargetMarble_12.
    /// </summary>
    void Round6()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(true);
        TargetMarble_6.SetActive(true);
        TargetMarble_7.SetActive(true);
        TargetMarble_8.SetActive(true);
        TargetMarble_9.SetActive(true);
        TargetMarble_10.SetActive(true);
        TargetMarble_11.SetActive(true);
        TargetMarble_12.SetActive(true);
        TargetMarble_13.SetActive(false);
        TargetMarble_14.SetActive(false);
        TargetMarble_15.SetActive(false);
        TargetMarble_16.SetActive(false);
        TargetMarble_17.SetActive(false);
        TargetMarble_18.SetActive(false);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint31.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint32.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint41.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint42.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint43.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint44.transform.position;
        TargetMarble_7.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint45.transform.position;
        TargetMarble_8.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint46.transform.position;
        TargetMarble_9.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint47.transform.position;
        TargetMarble_10.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint48.transform.position;
        TargetMarble_11.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint1.transform.position;
        TargetMarble_12.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint2.transform.position;


        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();

    }

    /// <summary>
    /// Fourteen marbles: the round 6 layout plus TMSpawnPoint21 and TMSpawnPoint22.
    /// </summary>
    void Round7()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(true);
        TargetMarble_6.SetActive(true);
        TargetMarble_7.SetActive(true);
        TargetMarble_8.SetActive(true);
        TargetMarble_9.SetActive(true);
        TargetMarble_10.SetActive(true);
        TargetMarble_11.SetActive(true);
        TargetMarble_12.SetActive(true);
        TargetMarble_13.SetActive(true);
        TargetMarble_14.SetActive(true);
        TargetMarble_15.SetActive(false);
        TargetMarble_16.SetActive(false);
        TargetMarble_17.SetActive(false);
        TargetMarble_18.SetActive(false);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint31.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint32.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint41.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint42.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint43.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint44.transform.position;
        TargetMarble_7.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint45.transform.position;
        TargetMarble_8.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint46.transform.position;
        TargetMarble_9.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint47.transform.position;
        TargetMarble_10.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint48.transform.position;
        TargetMarble_11.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint1.transform.position;
        TargetMarble_12.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint2.transform.position;
        TargetMarble_13.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint21.transform.position;
        TargetMarble_14.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint22.transform.position;

        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();
    }


    /// <summary>
    /// Sixteen marbles: the round 7 layout plus TMSpawnPoint23 and TMSpawnPoint24.
    /// </summary>
    void Round8()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(true);
        TargetMarble_6.SetActive(true);
        TargetMarble_7.SetActive(true);
        TargetMarble_8.SetActive(true);
        TargetMarble_9.SetActive(true);
        TargetMarble_10.SetActive(true);
        TargetMarble_11.SetActive(true);
        TargetMarble_12.SetActive(true);
        TargetMarble_13.SetActive(true);
        TargetMarble_14.SetActive(true);
        TargetMarble_15.SetActive(true);
        TargetMarble_16.SetActive(true);
        TargetMarble_17.SetActive(false);
        TargetMarble_18.SetActive(false);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint31.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint32.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint41.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint42.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint43.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint44.transform.position;
        TargetMarble_7.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint45.transform.position;
        TargetMarble_8.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint46.transform.position;
        TargetMarble_9.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint47.transform.position;
        TargetMarble_10.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint48.transform.position;
        TargetMarble_11.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint1.transform.position;
        TargetMarble_12.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint2.transform.position;
        TargetMarble_13.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint21.transform.position;
        TargetMarble_14.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint22.transform.position;
        TargetMarble_15.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint23.transform.position;
        TargetMarble_16.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint24.transform.position;

        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();
    }

    /// <summary>
    /// Eighteen marbles: the round 8 layout plus TMSpawnPoint33 and TMSpawnPoint34.
    /// </summary>
    void Round9()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(true);
        TargetMarble_6.SetActive(true);
        TargetMarble_7.SetActive(true);
        TargetMarble_8.SetActive(true);
        TargetMarble_9.SetActive(true);
        TargetMarble_10.SetActive(true);
        TargetMarble_11.SetActive(true);
        TargetMarble_12.SetActive(true);
        TargetMarble_13.SetActive(true);
        TargetMarble_14.SetActive(true);
        TargetMarble_15.SetActive(true);
        TargetMarble_16.SetActive(true);
        TargetMarble_17.SetActive(true);
        TargetMarble_18.SetActive(true);
        TargetMarble_19.SetActive(false);
        TargetMarble_20.SetActive(false);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint31.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint32.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint41.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint42.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint43.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint44.transform.position;
        TargetMarble_7.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint45.transform.position;
        TargetMarble_8.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint46.transform.position;
        TargetMarble_9.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint47.transform.position;
        TargetMarble_10.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint48.transform.position;
        TargetMarble_11.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint1.transform.position;
        TargetMarble_12.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint2.transform.position;
        TargetMarble_13.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint21.transform.position;
        TargetMarble_14.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint22.transform.position;
        TargetMarble_15.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint23.transform.position;
        TargetMarble_16.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint24.transform.position;
        TargetMarble_17.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint33.transform.position;
        TargetMarble_18.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint34.transform.position;

        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();

    }

    /// <summary>
    /// All twenty marbles: the round 9 layout plus TMSpawnPoint35 and TMSpawnPoint36. Rounds 1 to 4
    /// together use 2 + 4 + 6 + 8 = 20 points, and this round uses each of them once.
    /// </summary>
    void Round10()
    {

        TargetMarble_1.SetActive(true);
        TargetMarble_2.SetActive(true);
        TargetMarble_3.SetActive(true);
        TargetMarble_4.SetActive(true);
        TargetMarble_5.SetActive(true);
        TargetMarble_6.SetActive(true);
        TargetMarble_7.SetActive(true);
        TargetMarble_8.SetActive(true);
        TargetMarble_9.SetActive(true);
        TargetMarble_10.SetActive(true);
        TargetMarble_11.SetActive(true);
        TargetMarble_12.SetActive(true);
        TargetMarble_13.SetActive(true);
        TargetMarble_14.SetActive(true);
        TargetMarble_15.SetActive(true);
        TargetMarble_16.SetActive(true);
        TargetMarble_17.SetActive(true);
        TargetMarble_18.SetActive(true);
        TargetMarble_19.SetActive(true);
        TargetMarble_20.SetActive(true);

        TargetMarble_1.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint31.transform.position;
        TargetMarble_2.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint32.transform.position;
        TargetMarble_3.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint41.transform.position;
        TargetMarble_4.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint42.transform.position;
        TargetMarble_5.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint43.transform.position;
        TargetMarble_6.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint44.transform.position;
        TargetMarble_7.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint45.transform.position;
        TargetMarble_8.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint46.transform.position;
        TargetMarble_9.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint47.transform.position;
        TargetMarble_10.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint48.transform.position;
        TargetMarble_11.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint1.transform.position;
        TargetMarble_12.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint2.transform.position;
        TargetMarble_13.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint21.transform.position;
        TargetMarble_14.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint22.transform.position;
        TargetMarble_15.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint23.transform.position;
        TargetMarble_16.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint24.transform.position;
        TargetMarble_17.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint33.transform.position;
        TargetMarble_18.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint34.transform.position;
        TargetMarble_19.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint35.transform.position;
        TargetMarble_20.transform.position = RingBoundary.GetComponent<RingManager>().TMSpawnPoint36.transform.position;

        roundsound = RingBoundary.GetComponent<AudioSource>();
        roundsound.Play();

        Miss = 0;


        DisplayChances();
    }




    /// <summary>
    /// Coroutine that shows START ROUND!! for two seconds, clears it, then waits two more seconds
    /// before finishing.
    /// </summary>
    public IEnumerator StartRound()
    {
        m_MessageText.text = "START ROUND!!";
        yield return new WaitForSeconds(2);
        m_MessageText.text = string.Empty;

        yield return new WaitForSeconds(2);


    }
    /// <summary>
    /// Started by FixedUpdate at every shot end. Runs can overlap, and each one clears the message
    /// two seconds after it started, whatever text is showing then.
    /// </summary>
    public IEnumerator ShootMessage()
    {
        m_MessageText.text = "SHOOT!";
        yield return new WaitForSeconds(2);
        m_MessageText.text = string.Empty;
    }

    /// <summary>
    /// Runs the whole game loop on each physics step, in a fixed order. First come shot start and
    /// stop detection from the player's speed and the colour feedback. Then each of the twenty
    /// targets is tallied, a stopped shot is resolved as strike, miss or hit, the rounds are
    /// checked, and the score milestones are tested. The order matters: knockouts tallied earlier
    /// in the step are seen by the resolution blocks, which update TotalMarbleKnockedOut before the
    /// round checks read it.
    /// </summary>
    void FixedUpdate()
    {

        PitchingPlayer m_PlayerMI = PlayerMarble.GetComponentInChildren<PitchingPlayer>();


         

        // A speed above 0.5 marks a shot in progress and hides the aiming circle. Stops are
        // detected at 0.1, so speeds between the two thresholds neither start nor end a shot. A
        // push that never passes 0.5 is never resolved.
        if (PlayerMarble.GetComponent<Rigidbody>().velocity.magnitude > 0.5)
        {
            MarbleShot = true;

            m_Circle.Circle.SetActive(false);

        

        }


	        // Outside the ring, a player marble at rest gets the aiming circle back and turns
	        // blue. Inside the ring this branch does not run, and the strike handling below either
	        // respawns the player or ends the game.
	        if (!RingBoundary.GetComponent<RingManager>().PlayerInside)
        {
            
            if (PlayerMarble.GetComponent<Rigidbody>().velocity.magnitude <= 0.1)
            {
                m_Circle.Circle.SetActive(true);
                rend.GetComponent<Renderer>().material.SetColor("_Color", Color.blue);

            }

        }




        // A shot ends on the first step its speed is 0.1 or below. Raising PlayerMarbleStopped
        // here lets the result blocks further down resolve it in this same step, and clearing
        // MarbleShot raises it only once per shot. SHOOT! is shown even for a shot that then ends
        // the game, and OnGUI overwrites the text afterwards.
        if (MarbleShot)
        {

            if (PlayerMarble.GetComponent<Rigidbody>().velocity.magnitude <=0.1)
            {

                PlayerMarbleStopped = true;

                DisplayChances();
                DisplayStrikes();
                StartCoroutine(ShootMessage());
                MarbleShot = false;
                rend.GetComponent<Renderer>().material.SetColor("_Color", Color.blue);
            }



        }

        // Inside the ring, speeds from 0.2 to 0.4 inclusive turn the marble red. It stays red
        // until the blue branch above runs on a later stop.
        if (RingBoundary.GetComponent<RingManager>().PlayerInside)
        {

            if (PlayerMarble.GetComponent<Rigidbody>().velocity.magnitude>=0.2)
            {
                if (PlayerMarble.GetComponent<Rigidbody>().velocity.magnitude<=0.4)
                {
                rend.GetComponent<Renderer>().material.SetColor("_Color", Color.red);
                }
            }


        }


        // The RingManager flag marks target 1 as knocked out, but the knockout is scored only once
        // that marble has slowed to 1 or less. A marble still rolling fast keeps its flag set and
        // is checked again on later steps. Scoring adds 1 to this shot's tally and scoreValue to
        // the score, then clears the flag so it counts once. It spawns the effect and the
        // PointsAddParent instance, hides the marble and plays the knockout sound.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut1)
        {

            if (TargetMarble_1.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {


                TargetMarbleKnockedOut++;

                ScoreManager.score += scoreValue;

                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut1 = false;



                // The effect is placed at the marble's world position, rotated -90 degrees about
                // x, and destroyed after five seconds.
                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_1.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
               // WORlD TO SCREEN FOR EXPLODED MARBLE
               Vector2 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_1.GetComponent<Transform>().transform.position);  //converts marble position to screen position
               // Rescales the screen point before placing the instance. x and y are multiplied by
               // 1.777 / (height / width) and divided by width / 1080. On a 720 by 1280 screen
               // that factor is about 0.9996 / 0.667 ≈ 1.5, so a marble at pixel (360, 640) puts
               // the instance near (540, 960). On 1080 by 1920 the factor is about 1.
               GameObject x1 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                // With worldPositionStays false, the position given to Instantiate becomes the
                // instance's local position under the Canvas. That is where the rescaled values
                // above take effect.
                x1.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    // The marble is hidden only after its position has been read for the effect
                    // and the instance. It stays hidden until a later RoundN activates it again.
                    TargetMarble_1.SetActive(false);
                    blob = GetComponent<AudioSource>();
                    blob.Play();








                        // The effect and the PointsAddParent instance are both removed after five
                        // seconds. The marble itself stays in the scene, inactive.
                        Destroy(molToDeconstruct, 5f);
                        Destroy(x1, 5f);







            }
        }


        // Same scoring path for TargetMarble_2. Like TargetMarble_1 it is active in every round,
        // so both blocks can fire from round 1.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut2)
        {

            if (TargetMarble_2.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut2 = false;




                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_2.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector2 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_2.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x2 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x2.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_2.SetActive(false);

                        
                        Destroy(molToDeconstruct, 5);
                        blob = GetComponent<AudioSource>();
                        blob.Play();


                        Destroy(x2, 5f);
                
            }
        }

        // Same path for TargetMarble_3. It and TargetMarble_4 are active only from round 2, so
        // their flags can be scored only from then.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut3)
        {

            if (TargetMarble_3.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {

                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut3 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_3.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_3.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x3 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x3.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_3.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                


                Destroy(x3, 5f);
            }
        }

        // Same path for TargetMarble_4, placed at TMSpawnPoint24 in round 2, TMSpawnPoint34 in
        // round 3, TMSpawnPoint44 in round 4 and TMSpawnPoint42 from round 5.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut4)
        {

            if (TargetMarble_4.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;

                ScoreManager.score += scoreValue;

                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut4 = false;




                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_4.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_4.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x4 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x4.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_4.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                


                Destroy(x4, 5f);
            }
        }

        // Same path for TargetMarble_5, active from round 3.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut5)
        {

            if (TargetMarble_5.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;

                ScoreManager.score += scoreValue;

                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut5 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_5.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_5.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x5 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x5.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_5.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                


                Destroy(x5, 5f);
            }
        }

        // Same path for TargetMarble_6, the last of the six marbles round 3 places.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut6)
        {

            if (TargetMarble_6.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;

                ScoreManager.score += scoreValue;

                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut6 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_6.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_6.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x6 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x6.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_6.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

              


                Destroy(x6, 5f);
            }
        }

        // Same path for TargetMarble_7, active from round 4.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut7)
        {

            if (TargetMarble_7.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut7 = false;



                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_7.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_7.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x7 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x7.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_7.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                

                Destroy(x7, 5f);
            }
        }

        // Same path for TargetMarble_8, placed at TMSpawnPoint48 in round 4 and TMSpawnPoint46
        // from round 5.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut8)
        {

            if (TargetMarble_8.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut8 = false;



                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_8.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_8.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x8 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x8.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_8.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                

                Destroy(x8, 5f);
            }
        }

        // Same path for TargetMarble_9, active from round 5.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut9)
        {

            if (TargetMarble_9.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut9 = false;



                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_9.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_9.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x9 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x9.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_9.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();

                        blob.Play();




                Destroy(x9, 5f);
            }
        }

        // Same path for TargetMarble_10. It completes round 5's ten marbles and keeps
        // TMSpawnPoint48 in every later round.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut10)
        {

            if (TargetMarble_10.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut10 = false;



                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_10.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_10.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x10 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x10.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_10.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                


                Destroy(x10, 5f);
            }
        }

        // Same path for TargetMarble_11, active from round 6 at TMSpawnPoint1, the point
        // TargetMarble_1 uses in round 1.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut11)
        {

            if (TargetMarble_11.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut11 = false;



                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_11.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_11.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x11 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x11.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_11.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                
                Destroy(x11, 5f);

            }
        }
        // Same path for TargetMarble_12, active from round 6 at TMSpawnPoint2.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut12)
        {

            if (TargetMarble_12.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut12 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_12.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_12.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x12 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x12.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_12.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                
                Destroy(x12, 5f);


            }
        }

        // Same path for TargetMarble_13, active from round 7 at TMSpawnPoint21.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut13)
        {

            if (TargetMarble_13.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut13 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_13.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_13.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x13 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x13.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_13.SetActive(false);

                    Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                
                Destroy(x13, 5f);

            }
        }
        // Same path for TargetMarble_14, active from round 7 at TMSpawnPoint22.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut14)
        {

            if (TargetMarble_14.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut14 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_14.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_14.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x14 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x14.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_14.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                
                Destroy(x14, 5f);

            }
        }

        // Same path for TargetMarble_15, active from round 8 at TMSpawnPoint23.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut15)
        {

            if (TargetMarble_15.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut15 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_15.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_15.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x15 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x15.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_15.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                
                Destroy(x15, 5f);

            }
        }
        // Same path for TargetMarble_16, active from round 8 at TMSpawnPoint24.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut16)
        {

            if (TargetMarble_16.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut16 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_16.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_16.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x16 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x16.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_16.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                
                Destroy(x16, 5f);

            }
        }
        // Same path for TargetMarble_17, active from round 9 at TMSpawnPoint33.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut17)
        {

            if (TargetMarble_17.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut17 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_17.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_17.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x17 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x17.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_17.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

               
                Destroy(x17, 5f);

            }
        }
        // Same path for TargetMarble_18, active from round 9 at TMSpawnPoint34.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut18)
        {

            if (TargetMarble_18.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut18 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_18.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_18.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x18 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x18.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_18.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                
                Destroy(x18, 5f);
            }
        }
        // Same path for TargetMarble_19, active only in round 10, at TMSpawnPoint35.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut19)
        {

            if (TargetMarble_19.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut19 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_19.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_19.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x19 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x19.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_19.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                
                Destroy(x19, 5f);
            }
        }
        // Last knockout check, for TargetMarble_20 in round 10. Every knockout that settled this
        // step is now in TargetMarbleKnockedOut before the stop is resolved below. A knockout that
        // settles only after its shot has been resolved is still added to the tally, and is
        // resolved with the next stop.
        if (RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut20)
        {

            if (TargetMarble_20.GetComponent<Rigidbody>().velocity.magnitude <= 1f)
            {
                TargetMarbleKnockedOut++;
                ScoreManager.score += scoreValue;
                RingBoundary.GetComponent<RingManager>().TargetMarbleKnockedOut20 = false;


                GameObject molToDeconstruct = Instantiate(ParticleEff, TargetMarble_20.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                //WORlD TO SCREEN FOR EXPLODED MARBLE
                Vector3 viewportPoint = Camera.main.WorldToScreenPoint(TargetMarble_20.GetComponent<Transform>().transform.position);  //converts marble position to screen position
                GameObject x20 = Instantiate(PointsAddParent, new Vector2(viewportPoint.x * (1.777f / (screenh / screenw)) / (screenw / 1080), viewportPoint.y * (1.777f / (screenh / screenw)) / (screenw / 1080)), Quaternion.identity); // positions it so it appears in the right place on any resolution
                x20.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                    TargetMarble_20.SetActive(false);

                        Destroy(molToDeconstruct, 5f);
                        blob = GetComponent<AudioSource>();
                        blob.Play();

                

                Destroy(x20, 5f);

            }
        }

        // This case is the player marble stopping inside the ring without a knockout, which counts
        // as a strike. This block clears PlayerMarbleStopped only when the game ends; otherwise
        // ReSpawnPlayer has to clear it, or the strike would be counted again on the next physics
        // step.
        if (RingBoundary.GetComponent<RingManager>().PlayerInside && PlayerMarbleStopped && TargetMarbleKnockedOut == 0)
        {


            // Strike is raised before the branches below, so they test the new value. For example,
            // the second inside-ring stop reaches them with Strike already at 2.
            Strike += 1;


           // Without a watched reward video or a purchase, two strikes end the game: the first
           // respawns the player and the second destroys the marble. With either of them, the
           // limit rises to three strikes, handled below.
           if (Strike == 1 && !RewardAdManager.RewardVideoWatched && !IAPManager.IAP_Purchased )
            {
                // Strike 1 in two-strike mode sends the player back to the spawn point for another
                // shot.
                ReSpawnPlayer();
                DisplayChances();

            }
            if (Strike ==2 && !RewardAdManager.RewardVideoWatched && !IAPManager.IAP_Purchased  )
            {
                // Strike 2 in two-strike mode ends the game. The player marble is replaced by
                // PlayerParticleEff and hidden, camera control is disabled, and both the inside
                // and stopped flags are cleared, so no result block fires again for this marble.
                GameObject molToDeconstruct = Instantiate(PlayerParticleEff, PlayerMarble.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                PlayerMarble.SetActive(false);
                Destroy(molToDeconstruct, 5f);
                blob = GetComponent<AudioSource>();
                blob.Play();
                GameOver = true;


                    CamRot.GetComponent<CameraControl>().enabled=false;

                RingBoundary.GetComponent<RingManager>().PlayerInside = false;
                PlayerMarbleStopped = false;
                DisplayStrikes();
               
               
            }
          
          

            // In three-strike mode the first two strikes only respawn the player. For example,
            // after a reward video: Strike 1 respawns, Strike 2 respawns, Strike 3 ends the game.
            if (Strike == 1 || Strike==2)
            {
               if (RewardAdManager.RewardVideoWatched || IAPManager.IAP_Purchased)
               {
                    ReSpawnPlayer();
                DisplayChances();
               }
                

            }
            

            // Strike 3 ends the game the same way as the two-strike limit, without checking the
            // mode.
            if (Strike == 3 )
            {
                GameObject molToDeconstruct = Instantiate(PlayerParticleEff, PlayerMarble.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                PlayerMarble.SetActive(false);
                Destroy(molToDeconstruct, 5f);
                blob = GetComponent<AudioSource>();
                blob.Play();
                GameOver = true;

                    CamRot.GetComponent<CameraControl>().enabled=false;

                RingBoundary.GetComponent<RingManager>().PlayerInside = false;
                PlayerMarbleStopped = false;

               
            }



            // Final refresh, so the icons show the new Strike whichever branch ran.
            DisplayChances();



        }
        // Hitout stops the first knockout-free stop after a scoring shot from counting as a miss.
        // The stop-outside block below then clears Hitout, so only that single stop is excused. This check
        // has to run before that block, because it clears PlayerMarbleStopped.
        if (PlayerMarbleStopped && TargetMarbleKnockedOut == 0 && !RingBoundary.GetComponent<RingManager>().PlayerInside && !Hitout)
        {
            // Example: with Miss at 2 and Hitout false, a third knockout-free stop outside the
            // ring raises Miss to 3 and ends the game. Aiming and camera input are disabled, but
            // on this path the player marble is not destroyed.
            Miss += 1;

            if (Miss == 3)
            {

                GameOver = true;

                Circle.GetComponent<TouchCircle>().enabled = false;
                   CamRot.GetComponent<CameraControl>().enabled=false;

            }

            DisplayChances();

        }


        // A stop inside the ring is a strike even when the shot knocked marbles out. Those
        // knockouts still go into the round total below, but they earn no bag bonus and do not set
        // Hitout. The strike branches mirror the knockout-free strike block above.
        if (RingBoundary.GetComponent<RingManager>().PlayerInside && PlayerMarbleStopped && TargetMarbleKnockedOut > 0)
        {
            Strike += 1;

             if (Strike == 1 && !RewardAdManager.RewardVideoWatched && !IAPManager.IAP_Purchased)
            {
                ReSpawnPlayer();
                DisplayChances();

            }
            // Unlike the knockout-free block, this game-over branch leaves RingManager's
            // PlayerInside set. PlayerMarbleStopped is cleared further down for every Strike
            // value.
            if (Strike == 2 && !RewardAdManager.RewardVideoWatched && !IAPManager.IAP_Purchased )
            {
                GameObject molToDeconstruct = Instantiate(PlayerParticleEff, PlayerMarble.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                PlayerMarble.SetActive(false);
                Destroy(molToDeconstruct, 5f);
                blob = GetComponent<AudioSource>();
                blob.Play();
                GameOver = true;


                    CamRot.GetComponent<CameraControl>().enabled=false;

            }

            if (Strike == 1 || Strike == 2)

            {
                if (RewardAdManager.RewardVideoWatched || IAPManager.IAP_Purchased)
                {
                    ReSpawnPlayer();
                DisplayChances();
                }
               
            }
           


            if (Strike == 3 )
            {
                GameObject molToDeconstruct = Instantiate(PlayerParticleEff, PlayerMarble.GetComponent<Transform>().transform.position, Quaternion.Euler(-90, 0, 0));
                PlayerMarble.SetActive(false);
                Destroy(molToDeconstruct, 5f);
                blob = GetComponent<AudioSource>();
                blob.Play();
                GameOver = true;

                    CamRot.GetComponent<CameraControl>().enabled=false;


            }




            // The shot's tally moves into the round total and resets before the round checks later
            // in this step. Clearing PlayerMarbleStopped makes this block run once per stop.
            TotalMarbleKnockedOut += TargetMarbleKnockedOut;

            TargetMarbleKnockedOut = 0;

            PlayerMarbleStopped = false;

            DisplayChances();



        }

        // Consumes a knockout-free stop outside the ring after the miss block has had its turn.
        // Nothing respawns the marble here, so the next shot starts from where it lies.
        if (!(RingBoundary.GetComponent<RingManager>().PlayerInside) && PlayerMarbleStopped && TargetMarbleKnockedOut == 0 )
        {
            Hitout = false;

            PlayerMarbleStopped = false;
        }


        // A scoring shot that ends outside the ring. Its knockouts go into the round total, shots
        // with 2 to 5 knockouts add to the bag, and Hitout is set so the next knockout-free stop
        // is not a miss.
        if (!(RingBoundary.GetComponent<RingManager>().PlayerInside) && PlayerMarbleStopped && TargetMarbleKnockedOut > 0)
        {



            TotalMarbleKnockedOut += TargetMarbleKnockedOut;

            // Bonuses depend on the exact count: 2 gives +1, 3 gives +2, 4 gives +3, and 5 gives
            // +4 plus a five-knockout unlock. A shot with 6 or more adds nothing to the bag, and 5
            // adds nothing once FiveoutCounter has reached 4.
            if (TargetMarbleKnockedOut == 2)
            {
                // Each banner is destroyed 1.5 seconds after it appears. Parenting it to the
                // Canvas after scheduling the destroy still shows it for that time.
                GameObject molToDeconstruct = Instantiate(Double);
                Destroy(molToDeconstruct, 1.5f);
                molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                MarbleBagIndicator += 1;
                yes.Play();
            }

            if (TargetMarbleKnockedOut == 3)
            {
                GameObject molToDeconstruct = Instantiate(Triple);
                Destroy(molToDeconstruct, 1.5f);
                molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

                MarbleBagIndicator += 2;
                whohoo.Play();
            }

            if (TargetMarbleKnockedOut == 4)
            {
                GameObject molToDeconstruct = Instantiate(Quadruple);
                Destroy(molToDeconstruct, 1.5f);
                molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
                MarbleBagIndicator += 3;
                wow.Play();
            }

            if (TargetMarbleKnockedOut == 5 && FiveoutCounter<4)
            {
                GameObject molToDeconstruct = Instantiate(Five);
                Destroy(molToDeconstruct, 1.5f);
                molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
                MarbleBagIndicator += 4;
                oohgoood.Play();
                Achievements5();
            }

            // MarbleBagIndicator is a float, so this division keeps fractions: a bag of 10 gives a
            // fill of 0.4.
            filling.GetComponent<Image>().fillAmount = MarbleBagIndicator / 25;



            TargetMarbleKnockedOut = 0;

            Hitout = true;
            PlayerMarbleStopped = false;

            // Greater than 24 means 25 or more. For example, a bag at 23 plus a triple's 2 reaches
            // 25 and calls Achievements, which takes 25 off and leaves 0. Once AchCounter is 88,
            // the bag keeps growing and no further bag unlock is given.
            if (MarbleBagIndicator > 24 && AchCounter<88)
            {
                Achievements();
            }




        }







        // Round N ends when exactly 2N knockouts have been resolved in it, one for each target the
        // round placed, and only while the game is still on. NextRound resets
        // TotalMarbleKnockedOut, so the next round's check cannot also fire in this step.
        if (Round == 1 && TotalMarbleKnockedOut == 2 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;
            NextRound();
            


        }

        if (Round == 2 && TotalMarbleKnockedOut == 4 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;

            NextRound();

           

        }
        if (Round == 3 && TotalMarbleKnockedOut == 6 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;
           NextRound();
           
           

        }

        if (Round == 4 && TotalMarbleKnockedOut == 8 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;
            NextRound();
          
           
            
        }
        if (Round == 5 && TotalMarbleKnockedOut == 10 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;
            NextRound();
           

        }
        if (Round == 6 && TotalMarbleKnockedOut == 12 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

            RoundEnd = true;

            NextRound();
           

        }
        if (Round == 7 && TotalMarbleKnockedOut == 14 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;

            NextRound();

           

        }
        if (Round == 8 && TotalMarbleKnockedOut == 16 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;

            NextRound();
            


        }
        if (Round == 9 && TotalMarbleKnockedOut == 18 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;

            NextRound();

            

        }
        // Clearing round 10 wraps back through NextRound to round 1 and its two-marble layout.
        if (Round == 10 && TotalMarbleKnockedOut == 20 && GameOver != true)
        {
            GameObject molToDeconstruct = Instantiate(NewRound);
            Destroy(molToDeconstruct, 1.5f);
            molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
            RoundEnd = true;

            NextRound();

          


        }

      // Switches the scenery while the score is exactly 1100. The check repeats each step the
      // score stays there, so the SetActive calls simply repeat.
      if (ScoreManager.score == 1100)
            {
                plane.SetActive(false);
                ParkScene.SetActive(true);
            }


        // Each ad threshold pairs a score with the Counter value it needs, so the thresholds fire
        // in order: 50 can fire only first, 150 only second, and so on. ShowAdPanel raises
        // Counter, which keeps the same threshold from firing again on the next step.
        if (ScoreManager.score == 50 && Counter == 0
         || ScoreManager.score == 150 && Counter == 1
          || ScoreManager.score == 300 && Counter == 2
           || ScoreManager.score == 600 && Counter == 3
            || ScoreManager.score == 1000 && Counter == 4)


        {

          
            // The panel is offered only in two-strike mode, with fewer than two strikes and the
            // marble outside the ring. If these conditions fail while the score sits on the
            // threshold, the check simply repeats on the next step.
            if (Strike == 0 || Strike == 1 )
            {
                if (!RingBoundary.GetComponent<RingManager>().PlayerInside &&
                !RewardAdManager.RewardVideoWatched && !IAPManager.IAP_Purchased )
                {
                     ShowAdPanel();

                }
            }
           



        }


        // Score unlocks work like the ad thresholds but use the saved ScoreCounter, so each
        // milestone from 200 to 3300 is awarded once across sessions. For example, with a saved
        // ScoreCounter of 2, the next unlock comes at 1100.
        if (ScoreManager.score == 200 && ScoreCounter == 0
         || ScoreManager.score == 600 && ScoreCounter == 1
          || ScoreManager.score == 1100 && ScoreCounter == 2
           || ScoreManager.score == 1600 && ScoreCounter == 3
            || ScoreManager.score == 2200 && ScoreCounter == 4
            || ScoreManager.score == 2600 && ScoreCounter == 5
            || ScoreManager.score == 3000 && ScoreCounter == 6
            || ScoreManager.score == 3300 && ScoreCounter == 7
            )

        {

            ScoreAch();
            


        }

    }


    /// <summary>
    /// Unlocks the next five-knockout marble. It raises FiveoutCounter and shows the Ach1 instance
    /// with the texture for counts 1 to 4, plays the bag animation and starts
    /// MarbleCollectionNumber. The FixedUpdate call happens only while FiveoutCounter is below 4,
    /// so from there the counter ends at 4 at most.
    /// </summary>
    public void Achievements5()
    {

        FiveoutCounter++;

        GameObject molToDeconstruct = Instantiate(Ach1);
        // Restarts the animation on layer 0 from its first frame, even if it is already playing.
        anim.Play("MarbleBagAnim", 0, 0.0f); 
        StartCoroutine(MarbleCollectionNumber());

        if (FiveoutCounter == 1)

        {
            // Each count loads its texture by resource name. A count with no branch leaves the
            // prefab's own texture in place.
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Seren_m");
        }

        if (FiveoutCounter == 2)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Dopso_m");
        }

        if (FiveoutCounter == 3)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Nulo_m");
        }

        if (FiveoutCounter == 4)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Galaxy_m");
        }



        // Destroy with a delay only schedules removal, so the instance can still be parented to
        // the Canvas on the next line and stays visible for two seconds.
        Destroy(molToDeconstruct, 2f);
        molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
		
		if (FiveoutCounter<5){
        m_MarbleAchSel.MarbleSelEnable();
		}

    }


     /// <summary>
     /// Same unlock sequence for the score milestones. ScoreCounter values 1 to 8 select the
     /// texture, matching the eight milestones in FixedUpdate.
     /// </summary>
     public void ScoreAch()
    {

        ScoreCounter++;

        GameObject molToDeconstruct = Instantiate(Ach1);
        anim.Play("MarbleBagAnim", 0, 0.0f);
        StartCoroutine(MarbleCollectionNumber());

        if (ScoreCounter == 1)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Iceezy_m");
        }

        if (ScoreCounter == 2)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Divino_m");
        }

        if (ScoreCounter == 3)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Conficle_m");
        }

        if (ScoreCounter == 4)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Starlet_m");
        }

        if (ScoreCounter == 5)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Turbulo_m");
        }

        if (ScoreCounter == 6)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Lava_m");
        }

        if (ScoreCounter == 7)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Slingzy_m");
        }

        if (ScoreCounter == 8)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Goldzy_m");
        }



        Destroy(molToDeconstruct, 2f);
        molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
if (ScoreCounter<9){
        m_MarbleAchSel.MarbleSelEnable();
}
    }

    /// <summary>
    /// Unlocks the next bag marble. AchCounter values 1 to 88 select the texture, then 25 bag
    /// points are spent. The FixedUpdate call happens only when the bag is above 24 and AchCounter
    /// is below 88, so from there the counter stays within 1 to 88.
    /// </summary>
    public void Achievements()
    {
        AchCounter++;

        GameObject molToDeconstruct = Instantiate(Ach1);
        anim.Play("MarbleBagAnim", 0, 0.0f);
        StartCoroutine(MarbleCollectionNumber());


        // One texture per count, in unlock order. Adding a marble means adding a branch and
        // raising the 88 cap in both PlayerStarts and FixedUpdate.
        if (AchCounter == 1)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Ambro_m");
        }

        if (AchCounter == 2)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Soca_m");
        }

        if (AchCounter == 3)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Lisious_m");
        }

        if (AchCounter == 4)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Bomber_m");
        }

        if (AchCounter == 5)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Freeco_m");
        }

        if (AchCounter == 6)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Inko_m");
        }

        if (AchCounter == 7)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("ClassicYell_m");
        }

        if (AchCounter == 8)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Gumzy_m");
        }

        if (AchCounter == 9)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Pinky_m");
        }

        if (AchCounter == 10)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Tamozy_m");
        }

        if (AchCounter == 11)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Lemondrop_m");
        }

        if (AchCounter == 12)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Germzy_m");
        }

        if (AchCounter == 13)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Slushy_m");
        }

        if (AchCounter == 14)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Tassy_m");
        }

        if (AchCounter == 15)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Murple_m");
        }
        if (AchCounter == 16)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Swampzy_m");
        }

        if (AchCounter == 17)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Farry_m");
        }

        if (AchCounter == 18)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Brazy_m");
        }

        if (AchCounter == 19)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Tango_m");
        }

        if (AchCounter == 20)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Yardie_m");
        }

        if (AchCounter == 21)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Hopafina_m");
        }

        if (AchCounter == 22)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Stelo_m");
        }
        if (AchCounter == 23)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Pluto_m");
        }

        if (AchCounter == 24)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Carpi_m");
        }

        if (AchCounter == 25)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Chinzy_m");
        }

        if (AchCounter == 26)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Grenic_m");
        }

        if (AchCounter == 27)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Tiger_m");
        }

        if (AchCounter == 28)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("ClassicWht_m");
        }

        if (AchCounter == 29)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Colombo_m");
        }

        if (AchCounter == 30)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Escazo_m");
        }

        if (AchCounter == 31)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Lavenzy_m");
        }

        if (AchCounter == 32)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Precious_m");
        }

        if (AchCounter == 33)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Belgzy_m");
        }

        if (AchCounter == 34)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Lilzy_m");
        }

        if (AchCounter == 35)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Tolo_m");
        }

        if (AchCounter == 36)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Valeno_m");
        }

        if (AchCounter == 37)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Peelzy_m");
        }

        if (AchCounter == 38)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Ginnery_m");
        }

        if (AchCounter == 39)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Biley_m");
        }

        if (AchCounter == 40)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Brava_m");
        }

        if (AchCounter == 41)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Pastelo_m");
        }

        if (AchCounter == 42)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Blozy_m");
        }

        if (AchCounter == 43)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Diffro_m");
        }

        if (AchCounter == 44)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Bengal_m");
        }

        if (AchCounter == 45)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Lozy_m");
        }

        if (AchCounter == 46)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Brusal_m");
        }

        if (AchCounter == 47)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("ClassicBlk_m");
        }

        if (AchCounter == 48)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Figloly_m");
        }

        if (AchCounter == 49)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Halua_m");
        }

        if (AchCounter == 50)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Lepordo_m");
        }

        if (AchCounter == 51)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Medizy_m");
        }

        if (AchCounter == 52)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Frozzy_m");
        }

        if (AchCounter == 53)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Summer_m");
        }

        if (AchCounter == 54)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Wormzy_m");
        }

        if (AchCounter == 55)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Vibrazy_m");
        }

        if (AchCounter == 56)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Tribey_m");
        }

        if (AchCounter == 57)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Delico_m");
        }

        if (AchCounter == 58)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Camo_m");
        }

        if (AchCounter == 59)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Snakey_m");
        }

        if (AchCounter == 60)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Choco_m");
        }

        if (AchCounter == 61)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Jokey_m");
        }

        if (AchCounter == 62)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Kuffy_m");
        }

        if (AchCounter == 63)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Splato_m");
        }

        if (AchCounter == 64)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Junglo_m");
        }

        if (AchCounter == 65)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("ClassicBlu_m");
        }

        if (AchCounter == 66)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Hidbone_m");
        }

        if (AchCounter == 67)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Celeda_m");
        }

        if (AchCounter == 68)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Coral_m");
        }

        if (AchCounter == 69)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Dangel_m");
        }

        if (AchCounter == 70)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("BlueLagoon_m");
        }

        if (AchCounter == 71)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Opulous_m");
        }

        if (AchCounter == 72)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Shamy_m");
        }

        if (AchCounter == 73)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Phyzy_m");
        }

        if (AchCounter == 74)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Salamanda_m");
        }

        if (AchCounter == 75)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Turquo_m");
        }

        if (AchCounter == 76)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Radiazo_m");
        }

        if (AchCounter == 77)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Fireball_m");
        }

        if (AchCounter == 78)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Slivy_m");
        }

        if (AchCounter == 79)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Awzzy_m");
        }

        if (AchCounter == 80)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Gummy_m");
        }

        if (AchCounter == 81)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Hilo_m");
        }

        if (AchCounter == 82)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Chalkdust_m");
        }

        if (AchCounter == 83)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Rattle_m");
        }

        if (AchCounter == 84)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Nicey_m");
        }

        if (AchCounter == 85)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Drago_m");
        }

        if (AchCounter == 86)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Splotcha_m");
        }


        if (AchCounter == 87)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("BlackPearl_m");
        }



        if (AchCounter == 88)

        {
            molToDeconstruct.GetComponent<RawImage>().texture = Resources.Load<Texture>("Genesis_m");
        }

        Destroy(molToDeconstruct, 2f);
        molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);


        // Carries the overflow into the next bag. For example, 27 becomes 2, and the fill image
        // follows it.
        MarbleBagIndicator -= 25;
        filling.GetComponent<Image>().fillAmount = MarbleBagIndicator / 25;

        // Called after both the counter and the bag have changed.
        m_MarbleAchSel.MarbleSelEnable();


    }

    /// <summary>
    /// Coroutine started by each unlock. After 2.5 seconds, half a second after the two-second Ach1
    /// instance is gone, it raises MarbleCollection and updates its label. It then shows Touchbag
    /// for three seconds if any unlock counter is below the limit tested here. Two unlocks close
    /// together each run their own copy, so each adds one.
    /// </summary>
    IEnumerator MarbleCollectionNumber()
    {

        yield return new WaitForSeconds(2.5f);

        MarbleCollection++;
        m_coll.text = "" + MarbleCollection;


        if (FiveoutCounter<5 || ScoreCounter<9 || AchCounter<89){

        GameObject molToDeconstruct = Instantiate(Touchbag);
        Destroy(molToDeconstruct, 3f);
        molToDeconstruct.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);

        }



    }

    /// <summary>
    /// Advances the ad sequence and opens the panel, disabling aiming, camera control and the
    /// settings button. This class does not turn them back on.
    /// </summary>
    public void ShowAdPanel()
    {
        Counter+=1;

        AdPanel.gameObject.SetActive(true);
        Circle.GetComponent<TouchCircle>().enabled = false;
        CamRot.GetComponent<CameraControl>().enabled = false;
        settingsbutton.gameObject.SetActive(false);

    }

  

    /// <summary>
    /// Advances Round, clears the round total and builds the new layout. After round 10 the value
    /// 11 wraps to 1 and round 1 is rebuilt. Strike and the score carry over, and the RoundN method
    /// resets Miss.
    /// </summary>
    public void NextRound()
    {
        Round++;
        TotalMarbleKnockedOut = 0;
        if (Round == 2)
        {
            Round2();
        }

        if (Round == 3)
        {
            Round3();
        }

        if (Round == 4)
        {
           Round4();
        }
        if (Round == 5)
        {
         Round5();
        }
        if (Round == 6)
        {
            Round6();
        }
        if (Round == 7)
        {
            Round7();
        }
        if (Round == 8)
        {
            Round8();
        }

        if (Round == 9)
        {
            Round9();
        }
        if (Round == 10)
        {
            Round10();
        }

        if (Round == 11)
        {
            Round = 1;

            Round1();

        }
    }

    /// <summary>
    /// While GameOver is set, shows the end screen, draws the texture button and writes the
    /// counters to the save file. OnGUI can run several times per frame, so all of this, including
    /// the file write, repeats for as long as GameOver stays true.
    /// </summary>
    void OnGUI()
    {
        // A clear background leaves only btnTexture visible on the button drawn below.
        GUI.backgroundColor = Color.clear;


        if (GameOver)
        {
            m_MessageText.text = "GAME OVER!!!!!";

            Quit.gameObject.SetActive(true);
            Restart.gameObject.SetActive(true);
            HighScore.gameObject.SetActive(true);
            settingsbutton.gameObject.SetActive(false);

            SetCameraTargetsforPlayer();


            // The button is centred horizontally at one third of the screen height. On a 1080 by
            // 1920 screen the 480 by 240 rectangle starts at x 300, y 520.
            GUI.Button(new Rect(Screen.width / 2 - 480 / 2, Screen.height / 3 - 240 / 2, 480, 240), btnTexture);



            // These field names must match what PlayerStarts reads back. The fill amount comes
            // from the image, not from MarbleBagIndicator.
            SaveManager2 data = new SaveManager2();


            data.st_achcounter  = AchCounter;
            data.st_fiveoutcounter = FiveoutCounter;
            data.st_scorecounter=ScoreCounter;
            data.st_marblecollection = MarbleCollection;
            data.st_marblebagindication=MarbleBagIndicator;

            data.st_fillamount=filling.GetComponent<Image>().fillAmount;


            // Replaces the whole save file at the path PlayerStarts reads.
            File.WriteAllText(Application.persistentDataPath + "/savefile.utimago2", JsonUtility.ToJson(data));

            DisplayChances();







        }
    }




    /// <summary>
    /// Makes the player marble the camera's only target, then has the camera recompute its start
    /// position and size for that target.
    /// </summary>
    private void SetCameraTargetsforPlayer()
    {
        Transform[] targets = new Transform[1];
        targets[0] = PlayerMarble.transform;
        m_CameraControl.m_Targets = targets;
        m_CameraControl.SetStartPositionAndSize();

    }





}

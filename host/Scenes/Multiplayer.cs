// Scene 3, MultiplayerScene: the two-player match (the same on both phones, its PhotonViews with fixed ids), the offline scenes 4 and 5, and the match's network prefabs.
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Photon.Pun;

namespace Host
{
    static partial class Scenes
    {
        static void Multiplayer()
        {
            // The ring at the origin (radius 5), its target spawn points inside and the parking places outside.
            GameObject ring = Obj("RingBoundary");
            // The ring's collider is a trigger, so marbles pass through its edge and raise trigger
            // messages instead of bouncing.
            ring.AddComponent<Collider>().isTrigger = true;
            // Read as triples of name, x and z.
            object[] points = { "TMSpawnPoint1", -1f, 0f, "TMSpawnPoint2", 1f, 0f,
                "TMSpawnPoint21", -1.2f, -1.2f, "TMSpawnPoint22", 1.2f, -1.2f, "TMSpawnPoint23", -1.2f, 1.2f, "TMSpawnPoint24", 1.2f, 1.2f };
            Renderer ringLook = ring.AddComponent<Renderer>();
            ringLook.sharedMaterial = new Material(Shader.Find("Standard")) { name = "Ring" };
            RingManager_multi rm = Add<RingManager_multi>(ring, "rend", ringLook);
            for (int k = 0; k < points.Length; k += 3)
            {
                // Each point is made a child of the ring and stored in the ring manager's field of
                // the same name.
                Set(rm, (string)points[k], Point((string)points[k], (float)points[k + 1], (float)points[k + 2], ring.transform));
            }
            for (int k = 1; k <= 6; k++)
            {
                // The angle steps by 60 degrees: TMSpawnPoint31 lands at about (1, 1.73),
                // TMSpawnPoint33 at (-2, 0) and TMSpawnPoint36 at (2, 0), all two units from the
                // centre.
                double a = k * System.Math.PI / 3;
                Set(rm, "TMSpawnPoint3" + k, Point("TMSpawnPoint3" + k, 2f * (float)System.Math.Cos(a), 2f * (float)System.Math.Sin(a), ring.transform));
                // Odd k sits at x -12 and even k at x 12, with z = 3(k - 3): TMSpawnPoint41 at
                // (-12, -6), TMSpawnPoint42 at (12, -3), TMSpawnPoint46 at (12, 9).
                Set(rm, "TMSpawnPoint4" + k, Point("TMSpawnPoint4" + k, k % 2 == 0 ? 12f : -12f, 3f * (k - 3), ring.transform));
            }
            // The two players' spawn points face each other across the ring on the z axis.
            GameObject spawn1 = Point("Spawnpoint1", 0f, -8f, null);
            GameObject spawn2 = Point("Spawnpoint2", 0f, 8f, null);

            // The six targets: tagged by number, each with the view its TM script takes over for the shooter.
            GameObject[] targets = new GameObject[6];
            Component[] takeovers = new Component[6];
            System.Type[] tms = { typeof(TM1), typeof(TM2), typeof(TM3), typeof(TM4), typeof(TM5), typeof(TM6) };
            for (int k = 0; k < 6; k++)
            {
                // Target number k + 1 is named TargetMarble_(k + 1), tagged TargetMarble(k + 1)
                // and gets view id 3 + k, so the targets hold ids 3 to 8.
                targets[k] = Marble("TargetMarble_" + (k + 1), "TargetMarble" + (k + 1), 3 + k);
                // The TM script goes onto the target with the same index, TM1 on TargetMarble_1
                // and so on, and MultiplayerManager receives these as takeover1 to takeover6.
                takeovers[k] = targets[k].AddComponent(tms[k]);
            }
            // View ids in this scene are 1 for the manager, 2 for the marble collection, 3 to 8
            // for the targets, 9 here and 10 for PhotonPlayer, each used once, so both phones
            // refer to the same views by the same numbers.
            View(Obj("TMI"), 9).gameObject.AddComponent<TMI>();

            // The camera rig looks straight down on the ring; the circle marks the shooter's marble.
            GameObject rig = Obj("CameraControl_multi");
            // The camera is tagged MainCamera, which is what Camera.main looks for and what
            // Describe uses to work out screen positions.
            GameObject cam = Obj("Main Camera", rig.transform, true, "MainCamera");
            cam.transform.localPosition = new Vector3(0f, 30f, 0f);
            cam.transform.localRotation = Quaternion.Euler(90f, 0f, 0f);
            cam.AddComponent<Camera>().orthographicSize = 17.5f;
            CameraControl_multi camControl = Add<CameraControl_multi>(rig, "m_Targets", new Transform[0]);
            GameObject circle = Obj("Circle", null, true, "Circle");
            circle.AddComponent<Renderer>().sharedMaterial = new Material(Shader.Find("Standard")) { name = "Circle" };
            // The circle's own SphereCollider is passed in as spherecoll, and the camera control
            // as CamRotating.
            TouchCircle_multi touch = Add<TouchCircle_multi>(Obj("TouchCircle_multi"), "Circle", circle, "spherecoll", circle.AddComponent<SphereCollider>(),
                "CamRotating", camControl, "aCurve", Curve(0f, 0.2f, 0.5f, 1f, 1f, 0.2f));

            // The texts: the message line (cleared by the main menu button), the records, the banks and the collection count.
            Text message = UI("m_MessageText", 540, 1300).AddComponent<Text>();
            message.gameObject.tag = "TextUI";
            GameObject invPanel = UI("MInvPanel", 540, 960);
            GameObject mmButton = UI("MainMenuButton", 540, 700, null, false);
            mmButton.AddComponent<MainMenu>();
            GameObject quit = UI("Quit", 540, 500, null, false);
            quit.AddComponent<QuitButton>();
            // The AudioSource goes on before MultiplayerManager is added, so it is already on the
            // object when the script arrives.
            GameObject manager = View(Obj("MultiplayerManager"), 1).gameObject;
            manager.AddComponent<AudioSource>();
            // Many UI objects are created inline here; each field name is followed by the object
            // stored in that field.
            Add<MultiplayerManager>(manager, "m_CameraControl", camControl, "m_Circle", touch,
                "takeover1", takeovers[0], "takeover2", takeovers[1], "takeover3", takeovers[2], "takeover4", takeovers[3], "takeover5", takeovers[4], "takeover6", takeovers[5],
                "Quit", quit, "MainMenuButton", mmButton, "Circle", circle,
                "TargetMarble_1", targets[0], "TargetMarble_2", targets[1], "TargetMarble_3", targets[2], "TargetMarble_4", targets[3], "TargetMarble_5", targets[4], "TargetMarble_6", targets[5],
                "RingBoundary", ring, "Spawnpoint1", spawn1, "Spawnpoint2", spawn2, "m_MessageText", message,
                "mePlayInd", UI("mePlayInd", 100, 1700), "mePlayInd2", UI("mePlayInd2", 980, 1700),
                "servarrow", UI("servarrow", 100, 1600), "cliarrow", UI("cliarrow", 980, 1600),
                "servarrowanim", UI("servarrowanim", 100, 1600, null, false), "cliarrowanim", UI("cliarrowanim", 980, 1600, null, false),
                "m_coll", Text("m_coll", 540, 1100, invPanel.transform).GetComponent<Text>(), "m_MarbleAchSel", AchSel(invPanel.transform),
                "wintext", Text("wintext", 980, 1800).GetComponent<Text>(), "losestext", Text("losestext", 980, 1750).GetComponent<Text>(),
                "wintext2", Text("wintext2", 100, 1800).GetComponent<Text>(), "losestext2", Text("losestext2", 100, 1750).GetComponent<Text>(),
                "settingsbutton", UI("settingsbutton", 980, 1880), "MInvPanel", invPanel, "InvPanelQuit", UI("InvPanelQuit", 980, 100),
                "countdowntext", UI("countdowntext", 540, 1250));

            // The marble collection: its buttons restyle this phone's marble and the other phone's copy of it.
            GameObject mat = View(Obj("MarbleMat_multi", null, true, "MarbleInvPanel"), 2).gameObject;
            Image[] highlight = new Image[100];
            // A hundred highlight images, Highlight1 to Highlight100, sit in the collection panel
            // with their Image disabled, so none shows until a script turns one on.
            for (int k = 0; k < 100; k++)
            {
                highlight[k] = UI("Highlight" + (k + 1), 540, 960, invPanel.transform).AddComponent<Image>();
                highlight[k].enabled = false;
            }
            Add<MarbleMat_multi>(mat, "Highlight", highlight);

            // The score object gets a child text2 as well as its own text.
            GameObject scores = Text("ScoreManager_multi", 540, 1850);
            Text("text2", 540, 1800, scores.transform);
            Add<ScoreManager_multi>(scores);
            Add<ScoreManager_multi_P1>(Text("ScoreManager_multi_P1", 100, 1850));
            Add<ScoreManager_multi_P2>(Text("ScoreManager_multi_P2", 980, 1850));
            Add<CoinToss>(Obj("CoinToss"), "m_MessageText", message);
            Obj("GameManager").AddComponent<GameManager>();
            // GameSetup's spawn points at (-3, -12) and (3, 12) are separate from Spawnpoint1 and
            // Spawnpoint2 above.
            Add<GameSetup>(Obj("GameSetup"), "spawnPoints", new[] { Point("spawnPoints1", -3f, -12f, null).transform, Point("spawnPoints2", 3f, 12f, null).transform });
            View(Obj("PhotonPlayer"), 10).gameObject.AddComponent<PhotonPlayer>();
        }

        /// <summary>Scenes 4 and 5, where a phone goes when the opponent left or the connection dropped.</summary>
        static void Offline()
        {
            // Here Quit is created active, unlike the match scene's hidden Quit.
            GameObject quit = UI("Quit", 540, 500);
            quit.AddComponent<QuitButton>();
            Add<Onserverconn>(Obj("Onserverconn"), "connlost", UI("connlost", 540, 960).AddComponent<Text>(), "Quit", quit);
        }

        /// <summary>The match's network prefabs, a player's marble and the avatar that PhotonPlayer spawns; built inactive so that no script of theirs wakes.</summary>
        static void MatchPrefabs()
        {
            // The prefab marble gets view id 0, so its PhotonView keeps no fixed id.
            GameObject marble = Marble("PlayerMarble", "Player", 0, false);
            GameObject inner = Obj("RedInner", marble.transform, true, "RedInner");
            inner.AddComponent<Renderer>();
            // Two AudioSources on the marble keep the shooting sound and the collision sound on
            // separate sources.
            Add<PitchingPlayer>(marble, "PlayerMarble", marble, "marbleshootingsound", marble.AddComponent<AudioSource>(),
                "marblecollision", marble.AddComponent<AudioSource>(), "marbleshoot", new AudioClip { name = "marbleshoot" },
                "Collision_2", new AudioClip { name = "Collision_2" }, "HitVFX", Template("HitVFX"), "aTexture", new Texture2D(1, 1) { name = "aim" });
            GameObject avatar = Obj("PlayerAvatar", null, false);
            avatar.AddComponent<PhotonView>();
            Engine.RegisterPrefab("PhotonPrefabs/PlayerMarble", marble);
            Engine.RegisterPrefab("Prefabs/PlayerAvatar", avatar);
            // Activation comes only after all components are added and both objects are registered
            // as prefabs.
            foreach (GameObject go in new[] { marble, avatar })
            {
                go.SetActive(true);
            }
        }

        /// <summary>A marble: tagged, with a rigidbody, a sphere collider, a renderer and a PhotonView (id 0 for a prefab's).</summary>
        static GameObject Marble(string name, string tag, int viewId, bool active = true)
        {
            GameObject go = Obj(name, null, active, tag);
            // Every marble starts above the centre at marble height.
            go.transform.position = new Vector3(0f, 0.5f, 0f);
            go.AddComponent<Rigidbody>();
            go.AddComponent<SphereCollider>();
            go.AddComponent<Renderer>().sharedMaterial = new Material(Shader.Find("Standard")) { name = name };
            View(go, viewId);
            return go;
        }

        static PhotonView View(GameObject go, int viewId)
        {
            PhotonView v = go.AddComponent<PhotonView>();
            // Zero leaves the view's id as the PhotonView already had it.
            if (viewId != 0)
            {
                v.ViewID = viewId;
            }
            return v;
        }

        /// <summary>A point on the ground (marbles sit at y 0.5).</summary>
        static GameObject Point(string name, float x, float z, Transform parent)
        {
            GameObject go = Obj(name, parent);
            // The position is set in world space after parenting, so the parent's place does not
            // shift the point.
            go.transform.position = new Vector3(x, 0.5f, z);
            return go;
        }
    }
}

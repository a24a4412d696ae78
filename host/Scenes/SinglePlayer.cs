// Scene 1, SinglePlayerScene: the ring with its spawn points, the marbles, the camera rig, the touch circle, the texts and the side screens.
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace Host
{
    static partial class Scenes
    {
        /// <summary>The ring's centre (RingPointer's fixed target) and the shooter's spawn point 6 units before it.</summary>
        static readonly Vector3 RingCentre = new Vector3(-1.95f, 0.06f, 3.02f);
        /// <summary>
        /// The spawn point is 6 units before the centre on z: 3.02 - 6 = -2.98. Its y is 0.5, not
        /// the centre's 0.06.
        /// </summary>
        static readonly Vector3 ShooterSpawn = new Vector3(-1.95f, 0.5f, -2.98f);

        /// <summary>The target spawn points, as offsets from the ring's centre (the ring's radius is 3.5).</summary>
        static readonly (int, float, float)[] TargetSpawns =
        {
            (1, -0.6f, 0f), (2, 0.6f, 0f), (21, -0.6f, 1.2f), (22, 0.6f, 1.2f), (23, -0.6f, -1.2f), (24, 0.6f, -1.2f),
            (31, -1.8f, 0f), (32, 1.8f, 0f), (33, -1.8f, 1.2f), (34, 1.8f, 1.2f), (35, -1.8f, -1.2f), (36, 1.8f, -1.2f),
            (41, -0.6f, 2.4f), (42, 0.6f, 2.4f), (43, -0.6f, -2.4f), (44, 0.6f, -2.4f),
            (45, -1.8f, 2.2f), (46, 1.8f, 2.2f), (47, -1.8f, -2.2f), (48, 1.8f, -2.2f)
        };

        /// <summary>The popups and effects that SingleTurnManager and PitchingPlayer copy into the scene.</summary>
        static void SinglePlayerPrefabs()
        {
            // The effects are plain objects, while the popups get a RectTransform since they sit
            // on the canvas.
            foreach (string name in new[] { "ParticleEff", "PlayerParticleEff", "HitVFX" })
            {
                Engine.RegisterPrefab("SinglePlayer/" + name, new GameObject(name));
            }
            foreach (string name in new[] { "PointsAddParent", "NewRound", "Double", "Triple", "Quadruple", "Five", "Touchbag" })
            {
                GameObject popup = new GameObject(name);
                Engine.MakeRect(popup);
                Engine.RegisterPrefab("SinglePlayer/" + name, popup);
            }
            GameObject ach = new GameObject("Ach1");
            Engine.MakeRect(ach);
            Engine.RegisterPrefab("SinglePlayer/Ach1", ach);
            ach.AddComponent<RawImage>();
        }

        static GameObject Template(string name)
        {
            return (GameObject)Resources.Load("SinglePlayer/" + name);
        }

        static void SinglePlayerScene()
        {
            UI("Canvas", 540, 960).tag = "Canvas";
            GameObject plane = Obj("plane", null, true, "Plane");
            plane.AddComponent<Collider>();
            GameObject park = Obj("ParkScene", null, false);

            // The ring: a trigger whose renderer turns green at a knock-out, with the spawn points inside.
            GameObject ring = Obj("RingBoundary");
            ring.transform.position = RingCentre;
            ring.AddComponent<AudioSource>();
            // The ring's own renderer, with material Ring, is the one RingManager recolours.
            RingManager ringManager = Add<RingManager>(ring, "rend", Look(ring, "Ring"));
            foreach ((int n, float x, float z) in TargetSpawns)
            {
                GameObject point = Obj("TMSpawnPoint" + n, ring.transform);
                // Every target spawns at y 0.5, the shooter's height. Point 1 lands at (-2.55,
                // 0.5, 3.02).
                point.transform.position = new Vector3(RingCentre.x + x, 0.5f, RingCentre.z + z);
                // The field name is TMSpawnPoint plus the table's number, so the numbers must
                // match RingManager's fields.
                Set(ringManager, "TMSpawnPoint" + n, point);
            }
            GameObject spawn = Obj("SpawnPoint");
            spawn.transform.position = ShooterSpawn;

            // The shooter, with its inner colour, and the twenty targets.
            GameObject marble = Obj("PlayerMarble", null, true, "Player");
            // The shooter starts on SpawnPoint.
            marble.transform.position = ShooterSpawn;
            marble.AddComponent<Rigidbody>();
            marble.AddComponent<SphereCollider>();
            Look(marble, "Iceezy");
            GameObject inner = Obj("RedInner", marble.transform);
            Renderer innerRenderer = Look(inner, "BlueInner");
            PitchingPlayer pitching = Add<PitchingPlayer>(marble, "magBase", 2f, "marbleshootingsound", marble.AddComponent<AudioSource>(),
                "marblecollision", marble.AddComponent<AudioSource>(), "HitVFX", Template("HitVFX"), "PlayerMarble", marble,
                "aTexture", new Texture2D(2, 2) { name = "AimMarker" });
            Set(ringManager, "PlayerMarble", marble);
            Set(ringManager, "SpawnPoint", spawn);
            // Slot 0 stays empty so that indices match the marble numbers 1 to 20.
            GameObject[] targets = new GameObject[21];
            for (int i = 1; i <= 20; i++)
            {
                // Each target has its own tag, TargetMarble1 to TargetMarble20.
                targets[i] = Obj("TargetMarble_" + i, null, true, "TargetMarble" + i);
                targets[i].AddComponent<Rigidbody>();
                targets[i].AddComponent<SphereCollider>();
                Look(targets[i], "TargetMarble");
            }

            // The camera rig turns about y and follows the marble; its camera looks straight down from 20 units.
            GameObject rig = Obj("CamRot");
            GameObject cam = Obj("Camera", rig.transform, true, "MainCamera");
            // The camera sits 20 units above the rig, and the 90 degree turn about x points it
            // straight down.
            cam.transform.localPosition = new Vector3(0f, 20f, 0f);
            cam.transform.localRotation = Quaternion.Euler(90f, 0f, 0f);
            cam.AddComponent<Camera>();
            CameraControl camControl = Add<CameraControl>(rig, "m_mousedragging", pitching, "m_dragzone", pitching);

            // The touch circle around the marble: a touch on it starts the aim.
            GameObject circle = Obj("Circle", null, true, "Circle");
            Look(circle, "Circle");
            SphereCollider circleCollider = circle.AddComponent<SphereCollider>();
            // The touch area reaches 1.5 units around the circle's centre.
            circleCollider.radius = 1.5f;
            GameObject touch = Obj("TouchCircle");
            TouchCircle touchCircle = Add<TouchCircle>(touch, "Circle", circle, "m_mouseover", pitching, "m_circleposition", pitching,
                "spherecoll", circleCollider, "CamRotating", camControl, "m_mouseDragging", pitching, "aCurve", Curve(0f, 0f, 0.5f, 1f, 1f, 0f));

            // Texts and chance and strike displays.
            Add<ScoreManager>(Text("ScoreManager", 540, 1820));
            GameObject high = Text("HighScore", 540, 1500);
            high.AddComponent<HighScoreManager>();
            GameObject settings = UI("settingsbutton", 1000, 1840);
            GameObject menu = UI("InGameMenu", 540, 960, null, false);
            Add<LogoutCog>(settings, "Panel", menu);
            Add<ResumeButton>(UI("ResumeButton", 540, 1100, menu.transform), "InGameMenu", menu, "Circle", touch, "CamRot", rig,
                "settingsbutton", settings, "HighScore", high);
            Add<CloseQuitPanel>(UI("CloseQuitPanel", 900, 1300, menu.transform), "Panel", menu);
            Add<QuitButton>(UI("QuitButton", 540, 800, menu.transform));
            GameObject quit = UI("Quit", 300, 500);
            quit.AddComponent<RawImage>();
            quit.AddComponent<QuitButton>();
            GameObject restart = UI("Restart", 780, 500);
            restart.AddComponent<RawImage>();
            restart.AddComponent<RestartGame>();
            Texture gameOverTexture = new Texture2D(480, 240) { name = "GameOverButton" };
            // The GameOver button uses the same texture object the turn manager gets as
            // btnTexture.
            Add<GameOver>(UI("GameOver", 540, 1280, restart.transform), "btnTexture", gameOverTexture);

            // The rewarded ad's panel with its X, and the manager the watch button calls.
            GameObject adPanel = UI("AdPanel", 540, 960, null, false);
            // Created before the ad managers because RewardAdManager needs this object before its
            // component exists.
            GameObject stm = Obj("SingleTurnManager");
            Add<X_Button>(UI("X_Button", 900, 1300, adPanel.transform), "AdPanel", adPanel, "Circle", touch, "CamRot", rig, "settingsbutton", settings);
            Add<RewardAdManager>(Obj("RewardAdManager"), "AdPanel", adPanel, "CamRot", rig, "Circle", touch, "settingsbutton", settings, "SingleTManager", stm);
            Add<IAPManager>(Obj("IAPManager"), "Noadsbutton", UI("Noadsbutton", 900, 1700));

            // The marble bag: its button (with the bag animation), the panel with the skins and the collection.
            GameObject bag = UI("MarbleBagButton", 100, 1840);
            Animator anim = bag.AddComponent<Animator>();
            GameObject panel = UI("MarbleInvPanel", 540, 960, null, false);
            Add<MarbleBagButton>(bag, "MarbleInvPanel", panel, "Circle", touch, "CamRot", rig);
            Add<MarbleBagButtonExit>(UI("MarbleBagButtonExit", 1000, 1800, panel.transform), "MarbleInvPanel", panel, "Circle", touch, "CamRot", rig);
            Image[] highlights = new Image[100];
            // One hundred bag highlights, all hidden at the start.
            for (int i = 0; i < 100; i++)
            {
                highlights[i] = Slot("Highlight" + i, panel.transform, false);
            }
            Add<MarbleMat>(UI("MarbleMat", 540, 960, panel.transform), "PlayerMarble", marble, "RedInner", inner, "Highlight", highlights);
            MarbleAchSel achSel = AchSel(panel.transform);
            GameObject filling = UI("filling", 100, 1700);
            // The fill starts empty.
            filling.AddComponent<Image>().fillAmount = 0f;

            GameObject pointer = UI("RingPointer", 540, 960);
            UI("Pointer", 540, 960, pointer.transform);
            pointer.AddComponent<RingPointer>();

            // The turn manager last, bound to all of the above.
            AudioSource blob = stm.AddComponent<AudioSource>();
            // Added last because its fields point at nearly everything built above.
            SingleTurnManager manager = Add<SingleTurnManager>(stm, "PlayerMarble", marble, "RingBoundary", ring, "SpawnPoint", spawn,
                "btnTexture", gameOverTexture, "HighScore", high, "m_CameraControl", camControl, "m_Circle", touchCircle,
                "m_MessageText", Text("m_MessageText", 540, 1300).GetComponent<Text>(), "Quit", quit.GetComponent<RawImage>(),
                "Restart", restart.GetComponent<RawImage>(), "rend", innerRenderer, "CamRot", rig, "Circle", touch,
                "settingsbutton", settings, "AdPanel", adPanel, "plane", plane, "ParkScene", park,
                "filling", filling, "anim", anim, "m_coll", Text("m_coll", 180, 1840).GetComponent<Text>(), "m_MarbleAchSel", achSel,
                "yes", stm.AddComponent<AudioSource>(), "oohgoood", stm.AddComponent<AudioSource>(),
                "wow", stm.AddComponent<AudioSource>(), "whohoo", stm.AddComponent<AudioSource>());
            // These names must match the templates registered by SinglePlayerPrefabs, or Template
            // finds nothing for them.
            foreach (string name in new[] { "ParticleEff", "PlayerParticleEff", "PointsAddParent", "NewRound", "Double", "Triple", "Quadruple", "Five", "Ach1", "Touchbag" })
            {
                Set(manager, name, Template(name));
            }
            for (int i = 1; i <= 20; i++)
            {
                Set(manager, "TargetMarble_" + i, targets[i]);
            }
            foreach (string name in new[] { "ChancesLeft0", "ChancesLeft1", "ChancesLeft2", "ChancesLeft3", "Strike0", "Strike1", "Strike2",
                "Strike0_Plus", "Strike1_Plus", "Strike2_Plus", "Strike3_Plus" })
            {
                // The _Plus strike images start hidden, the rest shown.
                GameObject image = UI(name, 540, 1700, null, !name.EndsWith("_Plus"));
                Set(manager, name, image.AddComponent<RawImage>());
            }
        }

        /// <summary>A renderer with its own material, as the scene's objects have.</summary>
        static Renderer Look(GameObject go, string material)
        {
            Renderer r = go.AddComponent<MeshRenderer>();
            // A material from Resources is used when one exists. Otherwise a new Standard material
            // named after it is made, so show prints that name.
            r.sharedMaterial = Resources.Load<Material>(material) ?? new Material(Shader.Find("Standard")) { name = material };
            return r;
        }

        static GameObject Text(string name, float x, float y, Transform parent = null)
        {
            GameObject go = UI(name, x, y, parent);
            go.AddComponent<Text>();
            return go;
        }

        /// <summary>MarbleAchSel with its locked and unlocked slots for the score, five-out and bag awards (8, 4 and 88).</summary>
        static MarbleAchSel AchSel(Transform panel)
        {
            MarbleAchSel sel = Add<MarbleAchSel>(UI("MarbleAchSel", 540, 960, panel));
            foreach ((string kind, int count) in new[] { ("Score", 8), ("5x", 4), ("Ach", 88) })
            {
                Image[] locked = new Image[count], unlocked = new Image[count];
                Text[] lockText = new Text[count], unlockText = new Text[count];
                // Slot names count from 1, as in LockedSlotScore1 to LockedSlotScore8. Locked
                // slots start shown, unlocked slots and their texts hidden.
                for (int i = 0; i < count; i++)
                {
                    locked[i] = Slot("LockedSlot" + kind + (i + 1), panel, true);
                    unlocked[i] = Slot("Slot" + kind + (i + 1), panel, false);
                    lockText[i] = Text("Lock" + kind + "Text" + (i + 1), 0, 0, panel).GetComponent<Text>();
                    unlockText[i] = Text("Unlock" + kind + "Text" + (i + 1), 0, 0, panel).GetComponent<Text>();
                    unlockText[i].enabled = false;
                }
                Set(sel, "LockedSlot" + kind, locked);
                Set(sel, "Slot" + kind, unlocked);
                Set(sel, "Lock" + kind + "Text", lockText);
                Set(sel, "Unlock" + kind + "Text", unlockText);
            }
            return sel;
        }

        /// <summary>A slot image in the bag, shown or not.</summary>
        static Image Slot(string name, Transform parent, bool shown)
        {
            Image image = UI(name, 0, 0, parent).AddComponent<Image>();
            image.enabled = shown;
            return image;
        }
    }
}

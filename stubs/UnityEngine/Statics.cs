// Stand-in for the engine's static services: Time, Debug, Application, Screen, SystemInfo, Resources and SceneManager.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public static partial class Mathf
    {
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            return SmoothDamp(current, target, ref currentVelocity, smoothTime, Infinity, Time.deltaTime);
        }
    }

    public partial struct Vector3
    {
        public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime)
        {
            return SmoothDamp(current, target, ref currentVelocity, smoothTime, Mathf.Infinity, Time.deltaTime);
        }
    }

    public static class Time
    {
        static float scaledDelta;
        internal static bool inFixedStep;

        public static float timeScale = 1f;
        public static float time { get; private set; }
        public static float fixedDeltaTime = Engine.FixedStep;

        public static float deltaTime
        {
            get { return inFixedStep ? fixedDeltaTime : scaledDelta; }
        }

        internal static void Advance(float dt)
        {
            scaledDelta = dt * timeScale;
            time += scaledDelta;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.WriteLog(message == null ? "Null" : message.ToString());
        }

        /// <summary>
        /// Warnings, and errors through LogError, are written exactly as Log writes them, with no
        /// level; Unity logs them as warning and error entries.
        /// </summary>
        public static void LogWarning(object message)
        {
            Log(message);
        }

        public static void LogError(object message)
        {
            Log(message);
        }

        public static void LogException(Exception exception)
        {
            Engine.LogException(exception);
        }

        /// <summary>
        /// This stub draws nothing; in Unity the ray shows in the editor's Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }
    }

    public static class Application
    {
        /// <summary>The client's own data folder, set by the host.</summary>
        public static string persistentDataPath = ".";

        public static RuntimePlatform platform
        {
            // This stub gives LinuxPlayer whatever runs the host; Unity gives the platform the
            // player actually runs on.
            get { return RuntimePlatform.LinuxPlayer; }
        }

        /// <summary>Raised when the app quits, after OnApplicationQuit.</summary>
        public static event Action quitting;

        public static void Quit()
        {
            Engine.Quit();
        }

        internal static void RaiseQuitting()
        {
            quitting?.Invoke();
        }
    }

    public static class Screen
    {
        public static int width = 1080;
        public static int height = 1920;
        public static ScreenOrientation orientation = ScreenOrientation.Portrait;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
    }

    public static class SystemInfo
    {
        /// <summary>Made once per data folder and kept there.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                // The id here is a random GUID kept in a file in the data folder, so a new folder
                // gives a new id; Unity takes it from the device.
                string path = Path.Combine(Application.persistentDataPath, "device-id");
                if (!File.Exists(path))
                {
                    Directory.CreateDirectory(Application.persistentDataPath);
                    File.WriteAllText(path, Guid.NewGuid().ToString("N"));
                }
                return File.ReadAllText(path).Trim();
            }
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        /// <summary>Where the blank art placeholders lie (src/Resources, copied beside the game).</summary>
        public static string Folder = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path)
        {
            Object prefab = Engine.Prefab(path);
            if (prefab != null)
            {
                return prefab;
            }
            Object o;
            if (loaded.TryGetValue(path, out o))
            {
                return o;
            }
            string dir = Path.GetDirectoryName(Path.Combine(Folder, path));
            string file = Directory.Exists(dir) ? Array.Find(Directory.GetFiles(dir), f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path)) : null;
            if (file == null)
            {
                return null;
            }
            // Only these three extensions give an object, a blank placeholder; any other file
            // gives null, where Unity would load the asset.
            switch (Path.GetExtension(file))
            {
                case ".mat":
                    o = new Material((Shader)null);
                    break;
                case ".physicMaterial":
                    o = new PhysicMaterial();
                    break;
                case ".png":
                    o = new Texture2D(2, 2);
                    break;
                default:
                    return null;
            }
            o.name = Path.GetFileName(path);
            loaded[path] = o;
            return o;
        }

        /// <summary>A component type gives that component of the prefab's root.</summary>
        public static T Load<T>(string path) where T : Object
        {
            Object o = Load(path);
            return o is GameObject go && typeof(Component).IsAssignableFrom(typeof(T)) ? go.GetComponent<T>() : o as T;
        }

        public static Object Load(string path, Type type)
        {
            Object o = Load(path);
            return o != null && type.IsInstanceOfType(o) ? o : null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            if (Array.IndexOf(Engine.BuildScenes, sceneName) < 0)
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
                return;
            }
            Engine.RequestScene(sceneName);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= Engine.BuildScenes.Length)
            {
                Debug.LogError("Cannot load scene: Invalid scene index " + sceneBuildIndex);
                return;
            }
            Engine.RequestScene(Engine.BuildScenes[sceneBuildIndex]);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Host;

namespace Tests
{
    /// <summary>Drives the host as a player types at it: commands in, printed lines out.</summary>
    sealed class Play : IDisposable
    {
        public readonly string Data = Path.Combine(Path.GetTempPath(), "marbles-test-" + Guid.NewGuid().ToString("N"));
        readonly List<string> lines = new List<string>();
        Session session;

        public Play(string scene = null)
        {
            Start(scene);
        }

        /// <summary>Starts the host again on the same data folders, as a player starting the game again.</summary>
        public void Start(string scene = null)
        {
            session?.Dispose();
            session = new Session(Data, scene, line => { lock (lines) { lines.Add(line); } });
        }

        /// <summary>Runs the commands and gives what they printed.</summary>
        public List<string> Do(params string[] commands)
        {
            int from = lines.Count;
            foreach (string c in commands)
            {
                session.Run(c);
            }
            return lines.Skip(from).ToList();
        }

        /// <summary>What `show OBJECT` prints, as one string.</summary>
        public string Show(string name)
        {
            return string.Join("\n", Do("show " + name));
        }

        public bool Active(string name, string phone = "A")
        {
            return Show(name).StartsWith(phone + ": " + name + " active");
        }

        public List<string> All
        {
            get { return lines; }
        }

        /// <summary>Whether a script error was printed on any phone.</summary>
        public bool Errors
        {
            get { return lines.Any(l => l.Contains("Exception")); }
        }

        public string File(string phone, string name)
        {
            string path = Path.Combine(Data, phone, name);
            return System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : null;
        }

        /// <summary>A type of the current phone's own copy of the game or the engine.</summary>
        public Type Type(string assembly, string name)
        {
            return AssemblyLoadContext.GetLoadContext(session.Current.Client.GetType().Assembly).Assemblies
                .First(a => a.GetName().Name == assembly).GetType(name, true);
        }

        /// <summary>A component of a scene object on the current phone, as the game's own code would reach it.</summary>
        public object Component(string objectName, string type)
        {
            object go = Type("UnityEngine", "UnityEngine.GameObject").GetMethod("Find").Invoke(null, new object[] { objectName });
            return go.GetType().GetMethod("GetComponent", new[] { typeof(Type) }).Invoke(go, new object[] { Type("Marbles", type) });
        }

        /// <summary>A test's own call to the store stand-in: the purchase of that product completes on the current phone.</summary>
        public void CompletePurchase(string productId)
        {
            Type("UnityEngine", "UnityEngine.Purchasing.UnityPurchasing").GetMethod("CompletePurchase", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { productId });
        }

        public void WriteFile(string phone, string name, string text)
        {
            Directory.CreateDirectory(Path.Combine(Data, phone));
            System.IO.File.WriteAllText(Path.Combine(Data, phone, name), text);
        }

        public void Dispose()
        {
            session.Dispose();
            try
            {
                Directory.Delete(Data, true);
            }
            catch (IOException)
            {
            }
        }
    }
}

// One run of the host: the phones (each in its own AssemblyLoadContext), the shared Photon cloud and the commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;

namespace Host
{
    /// <summary>
    /// Phones are keyed by name. Only "A" gets the start scene; phones added later by "client" get
    /// none.
    /// </summary>
    public sealed class Session : IDisposable
    {
        readonly string dataDir;
        readonly string startScene;
        readonly Action<string> output;
        readonly Dictionary<string, Phone> phones = new Dictionary<string, Phone>();
        readonly PhotonCloud.Cloud cloud = new PhotonCloud.Cloud();
        Phone current;

        public Session(string dataDir, string startScene, Action<string> output)
        {
            this.dataDir = dataDir;
            this.startScene = startScene;
            this.output = output;
            current = Start("A", startScene);
        }

        /// <summary>The phone that later commands go to.</summary>
        public Phone Current
        {
            get { return current; }
        }

        Phone Start(string name, string scene)
        {
            Phone phone = new Phone(name, System.IO.Path.Combine(dataDir, name), scene, cloud, output);
            phones[name] = phone;
            return phone;
        }

        /// <summary>Runs one command line.</summary>
        public void Run(string line)
        {
            // A '#' anywhere ends the line, even inside a word: "wait 2#x" runs as "wait 2".
            int hash = line.IndexOf('#');
            if (hash >= 0)
            {
                line = line.Substring(0, hash);
            }
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return;
            }
            // "wait" and "client" count only with exactly one argument; any other form, such as
            // "wait" alone, goes to the current phone.
            if (words[0] == "wait" && words.Length == 2)
            {
                Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
            }
            else if (words[0] == "client" && words.Length == 2)
            {
                Phone phone;
                current = phones.TryGetValue(words[1], out phone) ? phone : Start(words[1], null);
            }
            else
            {
                current.Command(line.Trim());
            }
        }

        /// <summary>Runs every phone's frames for that much unscaled time.</summary>
        public void Wait(float seconds)
        {
            // Sixty frames per second, rounded: 0.5 gives 30 frames, 0.01 gives 1, and zero or
            // less gives none.
            int frames = (int)Math.Round(seconds * 60f);
            for (int i = 0; i < frames; i++)
            {
                // The snapshot lets the phone list change during the loop.
                foreach (Phone phone in phones.Values.ToList())
                {
                    phone.Frame();
                }
            }
        }

        public void Dispose()
        {
            foreach (Phone phone in phones.Values)
            {
                phone.Unload();
            }
        }
    }

    /// <summary>One phone: its own copies of the game, the engine and the Photon client, in its own load context.</summary>
    public sealed class Phone
    {
        readonly PhoneContext context;
        readonly Func<string, bool> command;
        readonly Action frame;

        /// <summary>The phone's Host.Client, inside its own load context.</summary>
        public readonly object Client;

        internal Phone(string name, string dataDir, string startScene, PhotonCloud.Cloud cloud, Action<string> output)
        {
            context = new PhoneContext();
            // Each phone loads the host assembly again in its own context, so it gets its own
            // statics and types; this is why reflection and delegates are used instead of casts.
            Assembly host = context.LoadFromAssemblyPath(typeof(Phone).Assembly.Location);
            Type type = host.GetType("Host.Client");
            Client = Activator.CreateInstance(type, name, dataDir, startScene, cloud, output);
            command = (Func<string, bool>)type.GetMethod("Command").CreateDelegate(typeof(Func<string, bool>), Client);
            frame = (Action)type.GetMethod("Frame").CreateDelegate(typeof(Action), Client);
        }

        public void Command(string line)
        {
            command(line);
        }

        public void Frame()
        {
            frame();
        }

        internal void Unload()
        {
            context.Unload();
        }
    }

    sealed class PhoneContext : AssemblyLoadContext
    {
        static readonly string[] shared = { "PhotonCloud" };

        public PhoneContext() : base(true)
        {
        }

        protected override Assembly Load(AssemblyName name)
        {
            // Left to the default context, so every phone shares one PhotonCloud type and the one
            // cloud passed to it.
            if (Array.IndexOf(shared, name.Name) >= 0)
            {
                return null;
            }
            string path = System.IO.Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
            return System.IO.File.Exists(path) ? LoadFromAssemblyPath(path) : null;
        }
    }
}

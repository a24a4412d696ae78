// A phone inside its own load context: runs its frames and carries out the host's commands on its scene.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.StandIn;

namespace Host
{
    public sealed class Client
    {
        /// <summary>
        /// The phone's name, put in front of every line this phone writes through output.
        /// </summary>
        readonly string name;
        readonly Action<string> output;
        /// <summary>
        /// Lines printed in the previous window and in the current one, where a window runs from
        /// one Frame call to the next; Print hides a line found in the previous window, and lines
        /// printed by Command between frames count toward the window too.
        /// </summary>
        HashSet<string> lastFrame = new HashSet<string>();
        HashSet<string> thisFrame = new HashSet<string>();

        /// <param name="cloud">The host run's PhotonCloud.Cloud, shared by every phone.</param>
        public Client(string name, string dataDir, string startScene, object cloud, Action<string> output)
        {
            this.name = name;
            this.output = output;
            // These links are static and are set before the first scene loads, so anything that
            // scene does while loading already sees this phone's name and the shared cloud.
            Photon.Pun.StandIn.CloudLink.Cloud = cloud;
            Photon.Pun.StandIn.CloudLink.ClientName = name;
            // The directory is created before it becomes the persistent data path, so scripts that
            // write there find it present.
            Directory.CreateDirectory(dataDir);
            Application.persistentDataPath = dataDir;
            Engine.BuildScenes = Scenes.Names;
            Engine.SceneBuilder = Scenes.Build;
            // Engine log lines go through Print, so an error raised every frame collapses to one
            // output line.
            Engine.Log += Print;
            Engine.SceneLoaded += scene => Print("scene " + scene);
            Scenes.RegisterPrefabs();
            // A null start scene falls back to the first name in Scenes.Names.
            Engine.LoadNow(startScene ?? Scenes.Names[0]);
            // One frame runs at once, so the scene has started before the first command arrives.
            Frame();
        }

        /// <summary>Prints a line as this phone's; a line that repeats frame after frame (a script error each Update) prints once.</summary>
        void Print(string line)
        {
            // The line is recorded for this window even when it is hidden, so a line repeated
            // every frame stays hidden; it prints again only after a window without it.
            bool repeat = lastFrame.Contains(line);
            thisFrame.Add(line);
            if (!repeat)
            {
                output(name + ": " + line);
            }
        }

        public void Frame()
        {
            // Once a quit is requested the phone stops: no engine frame, no input step, and the
            // print windows no longer turn over.
            if (Engine.QuitRequested)
            {
                return;
            }
            Engine.Frame();
            Input.AfterFrame();
            // The window turns over only after the engine frame, so lines logged during that frame
            // are compared with the previous frame's.
            lastFrame = thisFrame;
            thisFrame = new HashSet<string>();
        }

        /// <summary>Carries out one command; false when it is not understood.</summary>
        public bool Command(string line)
        {
            // Runs of spaces and tabs separate words, so `click Name Field.text hello   world`
            // gives the argument "hello world"; an empty line leaves no words, and w[0] then
            // throws and prints as missing arguments.
            string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (w[0])
                {
                    case "click":
                        Click(Find(w[1]), w[2], w.Length > 3 ? string.Join(" ", w.Skip(3)) : null);
                        return true;
                    case "touch":
                        // The phase name is matched ignoring case; an unknown name throws
                        // ArgumentException, which prints its message.
                        Input.SetTouch(new Vector2(Number(w[1]), Number(w[2])), (TouchPhase)Enum.Parse(typeof(TouchPhase), w[3], true));
                        return true;
                    case "gui":
                        GUI.Click(Number(w[1]), Number(w[2]));
                        return true;
                    case "show":
                        Show(w.Length > 1 ? w[1] : null);
                        return true;
                    case "drop":
                        Photon.Pun.StandIn.CloudLink.Drop();
                        return true;
                    case "velocity":
                        // Takes `velocity NAME X Y Z`; Vector reads words 2 to 4, so a shorter
                        // command ends in missing arguments.
                        Body(Find(w[1])).velocity = Vector(w);
                        return true;
                    case "position":
                        Find(w[1]).transform.position = Vector(w);
                        return true;
                    case "enter":
                        // The first object receives the message, with the second object's collider
                        // as its argument.
                        Engine.SendToObject(Find(w[1]), "OnTriggerEnter", Collider(Find(w[2])));
                        return true;
                    case "exit":
                        Engine.SendToObject(Find(w[1]), "OnTriggerExit", Collider(Find(w[2])));
                        return true;
                    case "collide":
                        Engine.SendToObject(Find(w[1]), "OnCollisionEnter", Collision.With(Collider(Find(w[2]))));
                        return true;
                    case "quit":
                        Application.Quit();
                        return true;
                }
                Print("unknown command: " + line);
            }
            catch (HostError e)
            {
                // HostError carries a message written for the person typing commands, so it prints
                // as is.
                Print(e.Message);
            }
            catch (IndexOutOfRangeException)
            {
                Print("missing arguments: " + line);
            }
            catch (FormatException)
            {
                Print("bad number: " + line);
            }
            catch (InvalidCastException)
            {
                Print("bad argument: " + line);
            }
            catch (ArgumentException e)
            {
                Print(e.Message);
            }
            // Every caught failure and every unknown command ends here; exceptions of other types
            // are not caught and reach the caller.
            return false;
        }

        internal static float Number(string s)
        {
            // Parsed with the invariant culture, so a point is the decimal separator whatever the
            // machine's locale.
            return float.Parse(s, CultureInfo.InvariantCulture);
        }

        static Vector3 Vector(string[] w)
        {
            return new Vector3(Number(w[2]), Number(w[3]), Number(w[4]));
        }

        static Rigidbody Body(GameObject go)
        {
            return go.GetComponent<Rigidbody>() ?? throw new HostError(go.name + " has no Rigidbody");
        }

        static Collider Collider(GameObject go)
        {
            return go.GetComponent<Collider>() ?? throw new HostError(go.name + " has no Collider");
        }

        internal static GameObject Find(string objectName)
        {
            // Takes the first active object with exactly this name in SceneObjects order; inactive
            // objects are skipped, unlike Show, which lists them by name.
            GameObject go = Engine.SceneObjects().FirstOrDefault(g => g.activeInHierarchy && g.name == objectName);
            if (go == null)
            {
                throw new HostError("no active object " + objectName);
            }
            return go;
        }

        /// <summary>What a UI control calls: a public instance method (or property setter) of a component on the named object; `""` passes an empty field.</summary>
        static void Click(GameObject go, string target, string arg)
        {
            // The member is what follows the last dot: `MenuScript.Play` names component type
            // MenuScript and member Play.
            int dot = target.LastIndexOf('.');
            if (dot < 0)
            {
                throw new HostError("click wants COMPONENT.METHOD");
            }
            string typeName = target.Substring(0, dot), member = target.Substring(dot + 1);
            // Components are matched by the type's short name, and the first match wins.
            Component c = go.GetComponents<Component>().FirstOrDefault(x => x.GetType().Name == typeName);
            if (c == null)
            {
                throw new HostError(go.name + " has no " + typeName);
            }
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            // A method is wanted with no parameters when there is no argument and with one when
            // there is; among overloads the first one reflection returns wins.
            MethodInfo m = c.GetType().GetMethods(flags).FirstOrDefault(x => x.Name == member && x.GetParameters().Length == (arg == null ? 0 : 1));
            PropertyInfo p = c.GetType().GetProperty(member, flags);
            // A property is the fallback only when an argument is given and the property has a
            // public setter.
            if (m == null && (arg == null || p == null || p.GetSetMethod() == null))
            {
                throw new HostError(typeName + " has no public " + member + (arg == null ? "()" : "(ARG)"));
            }
            Type argType = m != null ? (arg == null ? null : m.GetParameters()[0].ParameterType) : p.PropertyType;
            // The literal token `""` stands for an empty string; other text is converted to the
            // parameter or property type, so `Slider.value 0.5` sets the float 0.5, and text that
            // cannot convert throws an exception that Command reports.
            object value = arg == null ? null : Convert.ChangeType(arg == "\"\"" ? "" : arg, argType, CultureInfo.InvariantCulture);
            try
            {
                if (m != null)
                {
                    m.Invoke(c, arg == null ? null : new[] { value });
                }
                else
                {
                    p.SetValue(c, value);
                }
            }
            catch (TargetInvocationException e)
            {
                // An exception thrown inside the member is logged through the engine, as a
                // script's would be, and the command still counts as understood.
                Engine.LogException(e.InnerException);
            }
        }

        void Show(string objectName)
        {
            // With no name every active object is listed; with a name every object of that name is
            // listed, active or not.
            List<GameObject> list = objectName == null
                ? Engine.SceneObjects().Where(g => g.activeInHierarchy).ToList()
                : Engine.SceneObjects().Where(g => g.name == objectName).ToList();
            if (list.Count == 0)
            {
                throw new HostError("no object " + objectName);
            }
            StringBuilder sb = new StringBuilder();
            foreach (GameObject go in list)
            {
                sb.Append(Describe.Object(go));
            }
            if (objectName == null)
            {
                // The immediate-mode GUI lines of the last frame are added only to the full
                // listing.
                foreach (string g in GUI.LastFrame)
                {
                    sb.Append("GUI ").Append(g).Append('\n');
                }
            }
            // The trailing newline is dropped before splitting so no empty line prints; these
            // lines go straight to output and skip Print's repeat filter.
            foreach (string l in sb.ToString().TrimEnd('\n').Split('\n'))
            {
                output(name + ": " + l);
            }
        }
    }

    /// <summary>
    /// An error meant for the person typing commands; Command prints its message and returns false.
    /// </summary>
    sealed class HostError : Exception
    {
        public HostError(string message) : base(message)
        {
        }
    }
}

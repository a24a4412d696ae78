// What `show` prints of an object: active state, tag, world and screen position, and each component's visible state.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace Host
{
    static class Describe
    {
        /// <summary>
        /// Builds one header line for the object, then one line per component indented by two
        /// spaces, each ending in a newline that Show later splits on.
        /// </summary>
        public static string Object(GameObject go)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(go.name).Append(go.activeInHierarchy ? " active" : " inactive");
            // Default values are left out: no tag when Untagged, and no scale when it is one on
            // every axis.
            if (go.tag != "Untagged")
            {
                sb.Append(" tag=").Append(go.tag);
            }
            sb.Append(" pos=").Append(Value(go.transform.position));
            if (go.transform.localScale != Vector3.one)
            {
                sb.Append(" scale=").Append(Value(go.transform.localScale));
            }
            // The screen position is left out when no camera is found.
            Vector3? screen = Screen(go);
            if (screen.HasValue)
            {
                sb.Append(" screen=(").Append(Number(screen.Value.x)).Append(", ").Append(Number(screen.Value.y)).Append(')');
            }
            sb.Append('\n');
            foreach (Component c in go.GetComponents<Component>())
            {
                // The transform is skipped because the header already shows its position and
                // scale.
                if (c is Transform)
                {
                    continue;
                }
                sb.Append("  ").Append(c.GetType().Name);
                if (c is Behaviour b && !b.enabled)
                {
                    sb.Append(" disabled");
                }
                sb.Append(State(c)).Append('\n');
            }
            return sb.ToString();
        }

        static Vector3? Screen(GameObject go)
        {
            // A UI object's position is taken as already in screen pixels; other objects are
            // projected through the main camera, and null comes back when there is none.
            if (go.transform is RectTransform)
            {
                return go.transform.position;
            }
            Camera cam = Camera.main;
            return cam == null ? (Vector3?)null : cam.WorldToScreenPoint(go.transform.position);
        }

        static string State(Component c)
        {
            StringBuilder sb = new StringBuilder();
            // Game scripts, whose types live outside the engine's assembly, also show their public
            // static fields; engine components show only instance members.
            bool script = !c.GetType().Assembly.Equals(typeof(Component).Assembly);
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | (script ? BindingFlags.Static : 0);
            // Walks from the concrete type up to the engine's base classes, with DeclaredOnly on
            // each step, so an inherited member prints once, at the level that declares it.
            for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (MemberInfo m in t.GetMembers(flags | BindingFlags.DeclaredOnly))
                {
                    object v;
                    // Constants are skipped, and static properties and indexers are skipped too,
                    // so statics appear only as fields.
                    if (m is FieldInfo f && !f.IsLiteral)
                    {
                        v = f.GetValue(f.IsStatic ? null : c);
                    }
                    else if (m is PropertyInfo p && p.CanRead && p.GetIndexParameters().Length == 0 && !p.GetMethod.IsStatic)
                    {
                        v = p.GetValue(c);
                    }
                    else
                    {
                        continue;
                    }
                    string s = Value(v);
                    // A value that Value cannot show leaves the member out entirely.
                    if (s != null)
                    {
                        sb.Append(' ').Append(m.Name).Append('=').Append(s);
                    }
                }
            }
            return sb.ToString();
        }

        static string Number(float f)
        {
            // Rounded to two places, so 3.14159 prints as 3.14 and 2.0 as 2.
            return Math.Round(f, 2).ToString(CultureInfo.InvariantCulture);
        }

        static string Value(object v)
        {
            switch (v)
            {
                case string s:
                    // Newlines are escaped so each component stays on one output line.
                    return "\"" + s.Replace("\n", "\\n") + "\"";
                case float f:
                    return Number(f);
                case bool _:
                case int _:
                case Enum _:
                    return Convert.ToString(v, CultureInfo.InvariantCulture);
                case Vector3 p:
                    return "(" + Number(p.x) + ", " + Number(p.y) + ", " + Number(p.z) + ")";
                case Vector2 p:
                    return "(" + Number(p.x) + ", " + Number(p.y) + ")";
                case Color col:
                    return "rgba(" + Number(col.r) + ", " + Number(col.g) + ", " + Number(col.b) + ", " + Number(col.a) + ")";
                case Material m:
                    // The colour is added only when it differs from white.
                    return m.name + (m.color.Equals(Color.white) ? "" : " " + Value(m.color));
                case PhysicMaterial pm:
                    return pm.name + " (friction " + Number(pm.dynamicFriction) + "/" + Number(pm.staticFriction) + ", bounce " + Number(pm.bounciness) + ")";
                case UnityEngine.Audio.AudioMixer mixer:
                    return "(" + mixer + ")";
                case GameObject _:
                case Component _:
                    // Object references are left out, and a destroyed Unity object, which tests
                    // false, gives null and is left out as well.
                    return null;
                case UnityEngine.Object o:
                    return o ? o.name : null;
            }
            return null;
        }
    }
}

// Stand-in for UnityEngine.PlayerPrefs and JsonUtility: one prefs file in the client's data folder, and JSON of serializable fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace UnityEngine
{
    /// <summary>
    /// Values are kept in one tab-separated text file under Application.persistentDataPath, which
    /// is read in full on first use; Unity keeps them in platform storage such as the Windows
    /// registry or a macOS plist.
    /// </summary>
    public static class PlayerPrefs
    {
        public const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, object> prefs;

        static Dictionary<string, object> Prefs
        {
            get
            {
                if (prefs == null)
                {
                    prefs = new Dictionary<string, object>();
                    string path = Path.Combine(Application.persistentDataPath, FileName);
                    if (File.Exists(path))
                    {
                        foreach (string line in File.ReadAllLines(path))
                        {
                            string[] p = line.Split('\t');
                            if (p.Length == 3)
                            {
                                prefs[p[1]] = p[0] == "int" ? int.Parse(p[2], CultureInfo.InvariantCulture)
                                    : p[0] == "float" ? float.Parse(p[2], CultureInfo.InvariantCulture) : (object)p[2];
                            }
                        }
                    }
                }
                return prefs;
            }
        }

        static T Get<T>(string key, T defaultValue)
        {
            object v;
            return Prefs.TryGetValue(key, out v) && v is T t ? t : defaultValue;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Get(key, defaultValue);
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Get(key, defaultValue);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Get(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            Prefs[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            Prefs[key] = value;
        }

        public static void SetString(string key, string value)
        {
            Prefs[key] = value;
        }

        public static bool HasKey(string key)
        {
            return Prefs.ContainsKey(key);
        }

        /// <summary>
        /// Changes reach the file only through this call; Unity also writes the prefs when the
        /// application quits.
        /// </summary>
        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(Path.Combine(Application.persistentDataPath, FileName), Prefs.Select(p =>
                (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" + p.Key + "\t"
                + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
        }
    }

    public static class JsonUtility
    {
        static IEnumerable<FieldInfo> Fields(Type type)
        {
            // Public fields marked NonSerialized are still taken here, whereas Unity leaves them
            // out.
            return type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => f.IsPublic || f.IsDefined(typeof(SerializeField), true));
        }

        public static string ToJson(object obj)
        {
            return obj == null ? "" : ToNode(obj).ToJsonString();
        }

        static JsonNode ToNode(object v)
        {
            if (v == null)
            {
                return null;
            }
            if (v is string || v.GetType().IsPrimitive || v is Enum)
            {
                return JsonValue.Create(v is Enum ? Convert.ToInt32(v) : v);
            }
            if (v is IList list)
            {
                JsonArray a = new JsonArray();
                foreach (object e in list)
                {
                    a.Add(ToNode(e));
                }
                return a;
            }
            // Any other object is written field by field whatever its type; Unity writes a nested
            // custom class only when it carries the Serializable attribute.
            JsonObject o = new JsonObject();
            foreach (FieldInfo f in Fields(v.GetType()))
            {
                o[f.Name] = ToNode(f.GetValue(v));
            }
            return o;
        }

        public static T FromJson<T>(string json)
        {
            object obj = Activator.CreateInstance(typeof(T), true);
            FromJsonOverwrite(json, obj);
            return (T)obj;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            JsonNode node;
            try
            {
                node = JsonNode.Parse(json);
            }
            catch (JsonException e)
            {
                throw new ArgumentException("JSON parse error: " + e.Message);
            }
            if (!(node is JsonObject))
            {
                throw new ArgumentException("JSON must represent an object type.");
            }
            Fill(node.AsObject(), objectToOverwrite);
        }

        static void Fill(JsonObject o, object target)
        {
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                JsonNode n;
                if (o.TryGetPropertyValue(f.Name, out n))
                {
                    f.SetValue(target, FromNode(n, f.FieldType));
                }
            }
        }

        static object FromNode(JsonNode n, Type type)
        {
            if (n == null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            try
            {
                if (type.IsArray)
                {
                    JsonArray a = n.AsArray();
                    Array arr = Array.CreateInstance(type.GetElementType(), a.Count);
                    for (int i = 0; i < a.Count; i++)
                    {
                        arr.SetValue(FromNode(a[i], type.GetElementType()), i);
                    }
                    return arr;
                }
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                {
                    IList list = (IList)Activator.CreateInstance(type);
                    foreach (JsonNode e in n.AsArray())
                    {
                        list.Add(FromNode(e, type.GetGenericArguments()[0]));
                    }
                    return list;
                }
                if (type == typeof(string) || type.IsPrimitive || type.IsEnum)
                {
                    return n.Deserialize(type.IsEnum ? typeof(int) : type);
                }
                object obj = Activator.CreateInstance(type, true);
                Fill(n.AsObject(), obj);
                return obj;
            }
            catch (Exception e) when (e is InvalidOperationException || e is JsonException || e is FormatException)
            {
                throw new ArgumentException("JSON value does not fit field of type " + type.Name + ": " + e.Message);
            }
        }
    }
}

// Stand-in for the engine's rendering parts: renderers and their materials, meshes, the animator, the canvas and primitives.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material shared;
        bool ownCopy;

        public bool enabled = true;

        public Material sharedMaterial
        {
            get { return shared; }
            set
            {
                shared = value;
                ownCopy = false;
            }
        }

        /// <summary>The renderer's own copy of its shared material, made at the first read.</summary>
        public Material material
        {
            get
            {
                if (shared != null && !ownCopy)
                {
                    shared = new Material(shared);
                    ownCopy = true;
                }
                return shared;
            }
            set { sharedMaterial = value; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Mesh : Object
    {
        public Vector3[] vertices;
        public Vector2[] uv;
        public Vector3[] normals;
        public int[] triangles;
    }

    public class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public class Animator : Behaviour
    {
        /// <summary>The state last played.</summary>
        public string state = "";

        public void Play(string stateName, int layer, float normalizedTime)
        {
            state = stateName;
        }
    }

    public class Canvas : Behaviour
    {
    }

    public enum PrimitiveType
    {
        Sphere,
        Capsule,
        Cylinder,
        Cube,
        Plane,
        Quad
    }

    public sealed partial class GameObject
    {
        /// <summary>An object with a mesh and a renderer (the default material) named after its type.</summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            go.AddComponent<MeshFilter>().mesh = new Mesh { name = type.ToString() };
            go.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard")) { name = "Default-Material" };
            return go;
        }
    }
}

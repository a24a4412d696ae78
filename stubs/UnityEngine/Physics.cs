// Stand-in for the engine's physics: rigidbodies, colliders, physic materials, collisions and raycasts; nothing is simulated (the host moves things).
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    /// <summary>Keeps a velocity; AddForce changes it by its mode and the mass, positions are not integrated.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f;
        public float drag;
        public float angularDrag = 0.05f;

        /// <summary>
        /// Velocity changes at once here, unlike Unity, which applies the force during the next
        /// physics step.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            switch (mode)
            {
                case ForceMode.Force:
                    velocity += force * Time.fixedDeltaTime / mass;
                    break;
                case ForceMode.Acceleration:
                    velocity += force * Time.fixedDeltaTime;
                    break;
                case ForceMode.Impulse:
                    velocity += force / mass;
                    break;
                default:
                    velocity += force;
                    break;
            }
        }
    }

    public class PhysicMaterial : Object
    {
        public float dynamicFriction = 0.6f;
        public float staticFriction = 0.6f;
        public float bounciness;
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public PhysicMaterial sharedMaterial;
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
    }

    public class Collision
    {
        public Collider collider { get; internal set; }

        public GameObject gameObject
        {
            get { return collider == null ? null : collider.gameObject; }
        }

        public Transform transform
        {
            get { return collider == null ? null : collider.transform; }
        }

        /// <summary>The collision the host reports against the other object's collider.</summary>
        public static Collision With(Collider other)
        {
            return new Collision { collider = other };
        }
    }

    public partial struct RaycastHit
    {
        public Collider collider { get; set; }

        public Transform transform
        {
            get { return collider == null ? null : collider.transform; }
        }

        public Rigidbody rigidbody
        {
            // Only the collider's own object is searched here; Unity gives the attached rigidbody,
            // which may sit on a parent.
            get { return collider == null ? null : collider.GetComponent<Rigidbody>(); }
        }
    }

    public static class Physics
    {
        /// <summary>The nearest enabled sphere collider of an active scene object along the ray.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
        {
            Vector3 dir = direction.normalized;
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (SphereCollider s in Engine.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<SphereCollider>()))
            {
                if (!s.enabled)
                {
                    continue;
                }
                Vector3 scale = s.transform.localScale;
                float r = s.radius * Mathf.Max(Mathf.Abs(scale.x), Mathf.Max(Mathf.Abs(scale.y), Mathf.Abs(scale.z)));
                Vector3 centre = s.transform.TransformPoint(s.center);
                Vector3 toCentre = centre - origin;
                float along = Vector3.Dot(toCentre, dir);
                float miss = Vector3.Dot(toCentre, toCentre) - along * along;
                if (miss > r * r)
                {
                    continue;
                }
                float d = along - (float)System.Math.Sqrt(r * r - miss);
                // A ray that starts inside the sphere hits its far side here, unlike Unity, whose
                // raycasts miss colliders they start inside.
                if (d < 0f)
                {
                    d = along + (float)System.Math.Sqrt(r * r - miss);
                }
                if (d < 0f || d > maxDistance || found && d >= hitInfo.distance)
                {
                    continue;
                }
                found = true;
                hitInfo = new RaycastHit { collider = s, distance = d, point = origin + dir * d, normal = (origin + dir * d - centre).normalized };
            }
            return found;
        }
    }
}

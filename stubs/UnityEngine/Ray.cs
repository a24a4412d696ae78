// Stand-in for UnityEngine's Ray, Plane and RaycastHit: a half-line, an infinite plane and a hit.
using System;

namespace UnityEngine
{
    public partial struct Ray
    {
        Vector3 originValue;
        Vector3 directionValue;

        // The direction is kept at unit length.
        public Ray(Vector3 origin, Vector3 direction)
        {
            originValue = origin;
            directionValue = direction.normalized;
        }

        public Vector3 origin
        {
            get { return originValue; }
            set { originValue = value; }
        }

        public Vector3 direction
        {
            get { return directionValue; }
            set { directionValue = value.normalized; }
        }

        public Vector3 GetPoint(float distance)
        {
            return originValue + directionValue * distance;
        }
    }

    public partial struct Plane
    {
        Vector3 normalValue;
        float distanceValue;

        // The plane through point, facing along inNormal (kept at unit length).
        public Plane(Vector3 inNormal, Vector3 inPoint)
        {
            normalValue = inNormal.normalized;
            distanceValue = -Vector3.Dot(normalValue, inPoint);
        }

        public Vector3 normal
        {
            get { return normalValue; }
        }

        // Signed distance of the plane from the origin, along the normal and negated.
        public float distance
        {
            get { return distanceValue; }
        }

        // Signed: positive on the side the normal points to.
        public float GetDistanceToPoint(Vector3 point)
        {
            return Vector3.Dot(normalValue, point) + distanceValue;
        }

        // Where the ray meets the plane: true with the distance along the ray when it meets it ahead
        // of its origin; false with 0 when it runs parallel, or with the negative distance when the
        // plane lies behind.
        public bool Raycast(Ray ray, out float enter)
        {
            float along = Vector3.Dot(ray.direction, normalValue);
            float toPlane = -Vector3.Dot(ray.origin, normalValue) - distanceValue;
            if (Math.Abs(along) < 1e-6f)
            {
                enter = 0f;
                return false;
            }
            enter = toPlane / along;
            return enter > 0f;
        }
    }

    // The engine object members (collider, transform, rigidbody) are declared with those classes.
    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }

        public Vector3 normal { get; set; }

        public float distance { get; set; }
    }
}

// Stand-in for the CodeMonkey asset-store utilities: the one helper RingPointer calls.
using UnityEngine;

namespace CodeMonkey.Utils
{
    public static class UtilsClass
    {
        /// <summary>The direction's angle in the x-y plane, in degrees from the x axis, 0 to 360.</summary>
        public static float GetAngleFromVectorFloat(Vector3 dir)
        {
            float n = (float)System.Math.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
            return n < 0 ? n + 360 : n;
        }
    }
}

// Stand-in for UnityEngine's AnimationCurve and Keyframe: a curve through keys, Hermite between them.
using System;

namespace UnityEngine
{
    public partial struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value)
            : this(time, value, 0f, 0f)
        {
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }
    }

    [Serializable]
    public partial class AnimationCurve
    {
        Keyframe[] keysValue;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        // A copy of the keys in time order; setting sorts a copy of the given keys.
        public Keyframe[] keys
        {
            get { return (Keyframe[])keysValue.Clone(); }
            set
            {
                keysValue = value == null ? new Keyframe[0] : (Keyframe[])value.Clone();
                Array.Sort(keysValue, (a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length
        {
            get { return keysValue.Length; }
        }

        // The curve's value at time: 0 without keys; the first or last key's value before or after
        // them; between two keys the cubic Hermite spline from the left key's value and out-tangent
        // to the right key's value and in-tangent (held at the left value if a tangent is infinite).
        public float Evaluate(float time)
        {
            int n = keysValue.Length;
            if (n == 0)
            {
                return 0f;
            }
            if (time <= keysValue[0].time)
            {
                return keysValue[0].value;
            }
            if (time >= keysValue[n - 1].time)
            {
                return keysValue[n - 1].value;
            }

            int i = 0;
            while (time >= keysValue[i + 1].time)
            {
                i++;
            }
            Keyframe k0 = keysValue[i];
            Keyframe k1 = keysValue[i + 1];
            float span = k1.time - k0.time;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
            {
                return k0.value;
            }

            float s = (time - k0.time) / span;
            float s2 = s * s;
            float s3 = s2 * s;
            float h00 = 2f * s3 - 3f * s2 + 1f;
            float h10 = s3 - 2f * s2 + s;
            float h01 = -2f * s3 + 3f * s2;
            float h11 = s3 - s2;
            return h00 * k0.value + h10 * span * k0.outTangent + h01 * k1.value + h11 * span * k1.inTangent;
        }
    }
}

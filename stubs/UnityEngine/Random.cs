// Stand-in for UnityEngine's Random: the game's random numbers (each client has its own source).
namespace UnityEngine
{
    public static partial class Random
    {
        static readonly System.Random source = new System.Random();

        // A whole number from min up to but not including max; min when they are equal. When max
        // is below min the range runs downward: min included, max left out.
        public static int Range(int min, int max)
        {
            if (min == max)
            {
                return min;
            }
            if (min < max)
            {
                return (int)(min + (long)(source.NextDouble() * ((long)max - min)));
            }
            return (int)(min - (long)(source.NextDouble() * ((long)min - max)));
        }

        // A number from min to max, both included.
        public static float Range(float min, float max)
        {
            return min + (max - min) * value;
        }

        // A number from 0 to 1, both included.
        public static float value
        {
            get { return (float)source.NextDouble(); }
        }
    }
}

// Stand-in for UnityEngine.Random (Unity engine): random numbers from System.Random.
namespace UnityEngine
{
    public sealed class Random
    {
        private static readonly System.Random rng = new System.Random();

        public static int Range(int min, int max)
        {
            return max <= min ? min : rng.Next(min, max);
        }
    }
}

namespace Minevex
{
    /// <summary>
    /// A small deterministic random generator (xorshift32): the same seed gives the same numbers.
    /// Code inside namespace Minevex that says Random gets this one, not System's or UnityEngine's.
    /// </summary>
    public class Random
    {
        private uint mState;

        public Random(uint seed)
        {
            // xorshift never leaves 0, so a 0 seed takes a fixed non-zero one.
            mState = seed != 0 ? seed : 0x9E3779B9u;
        }

        private uint Next()
        {
            mState ^= mState << 13;
            mState ^= mState >> 17;
            mState ^= mState << 5;
            return mState;
        }

        /// <summary>An integer from min to max, both included (Rand(1, 100) is 1 to 100).</summary>
        public int Rand(int min, int max)
        {
            if (max < min)
            {
                int t = min;
                min = max;
                max = t;
            }
            ulong range = (ulong)((long)max - min + 1);
            return (int)(min + (long)(Next() % range));
        }
    }
}

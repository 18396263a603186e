using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// Marks a pooled object: DestroySelf hands it back to its pool instead of destroying it.
    /// </summary>
    public class Spawned : MonoBehaviour
    {
        /// <summary>
        /// The prefab it was made from; null when no pool made it.
        /// </summary>
        public GameObject prefab;

        private SpawnPool mPool;

        /// <summary>
        /// The pool that spawned it, or the shared pool for an object that was not spawned.
        /// </summary>
        public SpawnPool pool
        {
            get { return mPool != null ? mPool : SpawnPool.shared; }
            set { mPool = value; }
        }
    }
}

using System.Collections.Generic;
using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// A pool of prefab instances: Spawn reuses a despawned instance of the prefab or makes one,
    /// Despawn deactivates an instance and keeps it for reuse.
    /// </summary>
    public class SpawnPool
    {
        /// <summary>
        /// The pool of objects that carry a Spawned but were made by none.
        /// </summary>
        public static readonly SpawnPool shared = new SpawnPool();

        private readonly List<Transform> mDespawned = new List<Transform>();

        /// <summary>
        /// An active instance of prefab under parent: a despawned one if the pool has one.
        /// </summary>
        public Transform Spawn(GameObject prefab, Transform parent = null)
        {
            // Instances destroyed while despawned are dropped.
            mDespawned.RemoveAll(t => t == null);
            Transform instance = mDespawned.Find(delegate (Transform t)
            {
                Spawned s = t.GetComponent<Spawned>();
                return s != null && s.prefab == prefab;
            });
            if (instance != null)
            {
                mDespawned.Remove(instance);
            }
            else
            {
                GameObject go = Object.Instantiate<GameObject>(prefab);
                Spawned spawned = go.GetComponent<Spawned>();
                if (spawned == null)
                {
                    spawned = go.AddComponent<Spawned>();
                }
                spawned.prefab = prefab;
                spawned.pool = this;
                instance = go.transform;
            }
            instance.SetParent(parent, false);
            instance.gameObject.SetActive(true);
            return instance;
        }

        /// <summary>
        /// Deactivates the instance and keeps it; despawning it twice keeps it once.
        /// </summary>
        public void Despawn(Transform instance)
        {
            instance.gameObject.SetActive(false);
            if (!mDespawned.Contains(instance))
            {
                mDespawned.Add(instance);
            }
        }
    }
}

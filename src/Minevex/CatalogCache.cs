using System.Collections.Generic;
using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// Loaded objects by path, each tagged with the catalogs (scenes, panels) that used it. Clearing a catalog drops
    /// the objects no other catalog uses; objects put in as owned are released when they leave the cache.
    /// </summary>
    public abstract class CatalogCache
    {
        private class Entry
        {
            public Object obj;
            public bool owned;
            public HashSet<string> catalogs = new HashSet<string>();
        }

        private Dictionary<string, Entry> mEntries = new Dictionary<string, Entry>();

        public bool HasResource(string path)
        {
            return mEntries.ContainsKey(path);
        }

        /// <summary>
        /// The cached object, now also used by catalog; default when it is not cached.
        /// </summary>
        public T GetResource<T>(string path, string catalog) where T : Object
        {
            Entry entry;
            if (!mEntries.TryGetValue(path, out entry))
            {
                return default(T);
            }
            Tag(entry, catalog);
            return entry.obj as T;
        }

        public void PutResource(string path, Object obj, string catalog, bool owned)
        {
            Entry entry;
            if (mEntries.TryGetValue(path, out entry) && !ReferenceEquals(entry.obj, obj))
            {
                Drop(path);
                entry = null;
            }
            if (entry == null)
            {
                entry = new Entry();
                entry.obj = obj;
                entry.owned = owned;
                mEntries[path] = entry;
            }
            Tag(entry, catalog);
        }

        /// <summary>
        /// With a null catalog everything is dropped.
        /// </summary>
        public void Clear(string catalog)
        {
            foreach (string path in new List<string>(mEntries.Keys))
            {
                if (catalog == null)
                {
                    Drop(path);
                }
                else
                {
                    ClearSingle(path, catalog);
                }
            }
        }

        /// <summary>
        /// Takes catalog's use off the object, dropping it when that was its last use; an object the catalog did not
        /// use stays. A null catalog drops it at once.
        /// </summary>
        public void ClearSingle(string path, string catalog)
        {
            Entry entry;
            if (!mEntries.TryGetValue(path, out entry))
            {
                return;
            }
            if (catalog != null)
            {
                if (!entry.catalogs.Remove(catalog) || entry.catalogs.Count > 0)
                {
                    return;
                }
            }
            Drop(path);
        }

        private static void Tag(Entry entry, string catalog)
        {
            if (catalog != null)
            {
                entry.catalogs.Add(catalog);
            }
        }

        private void Drop(string path)
        {
            Entry entry = mEntries[path];
            mEntries.Remove(path);
            if (entry.owned && entry.obj != null)
            {
                Release(entry.obj);
            }
        }

        protected abstract void Release(Object obj);
    }
}

using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// The assets ResourceManager has loaded; the ones it made itself (textures and sprites from bytes) are
    /// destroyed when they leave the cache.
    /// </summary>
    public class ResourceCache : CatalogCache
    {
        private static ResourceCache sInstance = new ResourceCache();

        public static ResourceCache Instance
        {
            get
            {
                return sInstance;
            }
        }

        protected override void Release(Object obj)
        {
            Object.Destroy(obj);
        }
    }
}

using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// The asset bundles ResourceManager has opened; a bundle that leaves the cache is unloaded, keeping the assets
    /// already taken from it.
    /// </summary>
    public class AssetBundleCache : CatalogCache
    {
        private static AssetBundleCache sInstance = new AssetBundleCache();

        public static AssetBundleCache Instance
        {
            get
            {
                return sInstance;
            }
        }

        protected override void Release(Object obj)
        {
            ((AssetBundle)obj).Unload(false);
        }
    }
}

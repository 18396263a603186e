using UnityEngine;
using UnityEngine.Events;

namespace Minevex
{
    /// <summary>
    /// Keeps the CDN list from the host answer and runs the update check (UpdateBundle) in the update scene.
    /// </summary>
    public class UpdateManager : ManagerBase
    {
        #region singleton
        private static UpdateManager sInstance;
        public static UpdateManager Instance { get { return sInstance; } }
        override public void SetInstance()
        {
            sInstance = this;
        }
        #endregion

        private string[] mCDN = new string[0];

        public void SetCDN(string[] cdn)
        {
            mCDN = cdn;
        }

        public string[] GetCDN()
        {
            return mCDN;
        }

        /// <summary>
        /// The checker belongs to the current scene, so it goes away when the next scene loads.
        /// </summary>
        public void CheckUpdate(UnityAction callback)
        {
            new GameObject("UpdateBundle").AddComponent<UpdateBundle>().CheckUpdate(callback);
        }
    }
}

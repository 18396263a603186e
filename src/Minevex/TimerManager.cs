/*
 * Registers the component as the shared TimerManager: SetInstance stores it in a static field that
 * Instance returns, and no other state is held.
 */
using UnityEngine;

namespace Minevex
{
    public class TimerManager : ManagerBase
    {
        private static TimerManager sInstance;


        public TimerManager()
        {

        }

        public static TimerManager Instance
        {
            get
            {
                return sInstance;
            }
        }

        /// <summary>
        /// 设置实例对象
        /// </summary>
        public override void SetInstance()
        {
            sInstance = this;
        }

    }

}

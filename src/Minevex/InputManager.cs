/*
 * Holds only its singleton: Instance stays null until SetInstance, overridden from ManagerBase, is
 * called.
 */
namespace Minevex
{
    public class InputManager : ManagerBase
    {
        #region singleton
        private static InputManager sInstance;
        public static InputManager Instance { get { return sInstance; } }
        override public void SetInstance()
        {
            sInstance = this;
        }
        #endregion
    }
}

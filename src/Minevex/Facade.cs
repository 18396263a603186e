/*
 * Starts the game by adding each manager as a component of the scene object named "Game" and
 * calling SetInstance on it, in the order listed.
 */
using UnityEngine;


namespace Minevex {
    public class Facade {
        private static GameObject sGame;
        
        public static void StartUp() {
            sGame = GameObject.Find("Game");
			RegisterManager<LocalizationManager> ();
            RegisterManager<LuaManager>();
            RegisterManager<HierarchyManager>();
            RegisterManager<UIManager>();
            RegisterManager<SoundManager>();
            RegisterManager<TimerManager>();
            RegisterManager<NetManager>();
            RegisterManager<ResourceManager>();
            RegisterManager<UpdateManager>();
            RegisterManager<ThreadManager>();
            RegisterManager<GameManager>();
            RegisterManager<InputManager>();
        }

        private static void RegisterManager<T>() where T : ManagerBase 
		{
            // Relies on StartUp having set sGame first; each call adds one component of type T.
            sGame.AddComponent<T>().SetInstance();
        }
    }
}

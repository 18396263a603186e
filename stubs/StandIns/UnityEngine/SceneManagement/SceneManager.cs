// Stand-in for UnityEngine.SceneManagement: there are no scene files. Loading a scene by name destroys the objects
// that are not kept across loads at the end of the frame, then lets the host build that scene's objects
// (SceneManager.builders) and raises sceneLoaded.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene sActive = new Scene { name = "" };

        /// <summary>For the host: builds the objects of a scene by name (not a Unity API).</summary>
        public static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return sActive; }

        public static void LoadScene(string sceneName)
        {
            LoadSceneAsync(sceneName);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            Action load = null;
            load = () =>
            {
                EngineLoop.onEndOfFrame -= load;
                foreach (GameObject root in GameObject.Roots.ToArray())
                {
                    if (!root.mDontDestroyOnLoad) root.DestroyNow();
                }
                sActive = new Scene { name = sceneName };
                if (builders.TryGetValue(sceneName, out Action build)) build();
                else Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
                sceneLoaded?.Invoke(sActive, LoadSceneMode.Single);
                op.SetDone();
            };
            EngineLoop.onEndOfFrame += load;
            return op;
        }

        internal static void Reset()
        {
            sActive = new Scene { name = "" };
            sceneLoaded = null;
        }
    }
}

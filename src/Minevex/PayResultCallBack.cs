/*
 * Keeps one persistent scene object that receives billing results as JSON strings and hands them
 * on to FireBaseSDK. InitCallback must run before any result arrives: it finds or creates the
 * named object and caches its component. onCommonResult then forwards each string unchanged.
 */
using UnityEngine;

namespace Minevex
{
    using LitJson;

    public class PayResultCallBack : MonoBehaviour
    {
        private static readonly string CB_OBJ = "google_billing"; //game object name
        private static object _lock = new object();
        private static PayResultCallBack _instance;

        public static void InitCallback()
        {
            // The lock keeps the null check and the creation together, so overlapping calls cannot
            // create two objects.
            lock (_lock)
            {
                if (_instance == null)
                {
                    var gameObj = GameObject.Find(CB_OBJ);
                    if (gameObj == null)
                    {
                        Debug.Log("unity:CB_OBJ");
                        gameObj = new GameObject(CB_OBJ);
                        GameObject.DontDestroyOnLoad(gameObj);
                        _instance = gameObj.AddComponent<PayResultCallBack>();
                        Debug.Log("callback:" + gameObj.name);
                    }
                    else
                    {
                        // If an object with this name exists without this component, _instance
                        // stays null and the next call searches again.
                        _instance = gameObj.GetComponent<PayResultCallBack>();
                    }
                }
            }
        }

        public void onCommonResult(string jsonParam)
        {
            Debug.Log("unity onCommonResult" + jsonParam);
            FireBaseSDK.Instance().ResultCallBack((jsonParam));
        }

        void Start()
        {
        }

        void Update()
        {
        }
    }
}

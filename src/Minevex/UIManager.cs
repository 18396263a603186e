using LuaInterface;
using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// Creates views from their prefabs: panels from "UI/panel/", widgets from "UI/widget/" and popups from
    /// "UI/popup/". A view goes into the Main, Widget or Popup layer of the scene unit named by uiName, or,
    /// when uiName is empty, into the top layers of the UICanvas.
    /// </summary>
    public class UIManager : ManagerBase
    {
        #region singleton
        private static UIManager sInstance;
        public static UIManager Instance { get { return sInstance; } }
        override public void SetInstance()
        {
            sInstance = this;
        }
        #endregion

        private const string UI_PATH_PREFIX = "UI/panel/";
        private const string WG_PATH_PREFIX = "UI/widget/";
        private const string POP_PATH_PREFIX = "UI/popup/";

        /// <summary>
        /// Loads the panel asynchronously, then calls callBackFunction with it (when given).
        /// </summary>
        public void CreateUI(string prefabName, string uiName, LuaFunction callBackFunction)
        {
            string path = UI_PATH_PREFIX + prefabName;
            ResourceManager.Instance.LoadPrefabAsync(path, () =>
            {
                Transform parent = string.IsNullOrEmpty(uiName) ? HierarchyManager.Instance.TopWidget.transform.parent : Layer(uiName, "Main");
                GameObject go = Create(path, prefabName, parent);
                if (callBackFunction != null)
                {
                    callBackFunction.Call(go);
                }
            });
        }

        public GameObject CreateWidget(string prefabName, string uiName)
        {
            Transform parent = string.IsNullOrEmpty(uiName) ? HierarchyManager.Instance.TopWidget.transform : Layer(uiName, "Widget");
            return Create(WG_PATH_PREFIX + prefabName, prefabName, parent);
        }

        public GameObject CreateTopWidget(string prefabName)
        {
            return CreateWidget(prefabName, string.Empty);
        }

        public GameObject CreatePopup(string prefabName, string uiName)
        {
            Transform parent = string.IsNullOrEmpty(uiName) ? HierarchyManager.Instance.TopPopup.transform : Layer(uiName, "Popup");
            return Create(POP_PATH_PREFIX + prefabName, prefabName, parent);
        }

        private static Transform Layer(string uiName, string layer)
        {
            GameObject go = HierarchyManager.Instance.GetSceneUnitLayer(uiName, "UI/" + layer);
            return go == null ? null : go.transform;
        }

        /// <summary>
        /// Null, with an error logged, when the prefab can't be loaded.
        /// </summary>
        private static GameObject Create(string path, string name, Transform parent)
        {
            GameObject prefab = ResourceManager.Instance.LoadPrefab(path);
            if (prefab == null)
            {
                Debug.LogError("UIManager: no prefab " + path);
                return null;
            }
            GameObject go = Instantiate(prefab, parent, false);
            go.name = name;
            return go;
        }
    }
}

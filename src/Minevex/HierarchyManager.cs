/*
 * Builds and tracks the Unity UI hierarchy. The Init methods look up fixed objects by name and
 * cache the top-level UI nodes. Update pushes scale-mode changes to every canvas that carries the
 * shared tag. CreateSceneUnit builds a named unit under the Scene object: a world part plus a
 * layered UI canvas whose sorting order comes from a z value. The other methods find, reorder or
 * destroy those units through the name-keyed map. InitMain must run before any unit is created,
 * since it supplies the parent and the canvas camera.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Minevex
{
    public class HierarchyManager : ManagerBase
    {
        /// <summary>
        /// Put on each scene unit's UI canvas by CreateSceneUnit and searched for in Update, so
        /// those canvases follow later scale-mode changes.
        /// </summary>
        const string UI_CANVAS_TAG = "Canvas";
        const string UI_PATH_PREFIX = "UI/panel/";
        const string WG_PATH_PREFIX = "UI/widget/";
        const string POP_PATH_PREFIX = "UI/popup/";

        #region singleton
        private static HierarchyManager sInstance;
        public static HierarchyManager Instance { get { return sInstance; } }
        override public void SetInstance()
        {
            sInstance = this;
        }
        #endregion

        private GameObject mTopEffect;
        public GameObject TopEffect { get { return mTopEffect; } }

        private GameObject mTopNotify;
        public GameObject TopNotify { get { return mTopNotify; } }

        private GameObject mTopPopup;
        public GameObject TopPopup { get { return mTopPopup; } }

        private GameObject mTopLoading;
        public GameObject TopLoading { get { return mTopLoading; } }

        private GameObject mTopWidget;
        public GameObject TopWidget { get { return mTopWidget; } }

        private GameObject mScene;
        public GameObject Scene { get { return mScene; } }
        private Camera mUICamera;

        /// <summary>
        /// Looks up UICanvas and its direct children Notify, Popup, Loading and Widget by exact
        /// name; Transform.Find returns null for a missing child, so reading .gameObject then
        /// throws.
        /// </summary>
        public void InitEntry()
        {
            Transform uiCanvas = GameObject.Find("UICanvas").transform;
            uiCanvas.GetComponent<CanvasScaler>().referenceResolution = DisplayHelper.canvasResolution;

            // Unlike the other top nodes, Effect is found by a scene-wide search rather than as a
            // child of UICanvas.
            mTopEffect = GameObject.Find("Effect");
            mTopNotify = uiCanvas.Find("Notify").gameObject;
            mTopPopup = uiCanvas.Find("Popup").gameObject;
            mTopLoading = uiCanvas.Find("Loading").gameObject;
            mTopWidget = uiCanvas.Find("Widget").gameObject;
        }

        /// <summary>
        /// Same lookups as InitEntry; mScene and mUICamera are left as they were.
        /// </summary>
        public void InitUpdate()
        {
            Transform uiCanvas = GameObject.Find("UICanvas").transform;
            uiCanvas.GetComponent<CanvasScaler>().referenceResolution = DisplayHelper.canvasResolution;

            mTopEffect = GameObject.Find("Effect");
            mTopNotify = uiCanvas.Find("Notify").gameObject;
            mTopPopup = uiCanvas.Find("Popup").gameObject;
            mTopLoading = uiCanvas.Find("Loading").gameObject;
            mTopWidget = uiCanvas.Find("Widget").gameObject;
        }

        /// <summary>
        /// The only initializer that sets mScene and mUICamera, which CreateSceneUnit uses as
        /// parent and canvas camera.
        /// </summary>
        public void InitMain()
        {
            mScene = GameObject.Find("Scene");

            Transform uiCanvas = GameObject.Find("UICanvas").transform;
            uiCanvas.GetComponent<CanvasScaler>().referenceResolution = DisplayHelper.canvasResolution;

            mTopEffect = GameObject.Find("Effect");
            mTopNotify = uiCanvas.Find("Notify").gameObject;
            mTopPopup = uiCanvas.Find("Popup").gameObject;
            mTopLoading = uiCanvas.Find("Loading").gameObject;
            mTopWidget = uiCanvas.Find("Widget").gameObject;
            mUICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        }

        /// <summary>
        /// Starts at INVALID so the first Update applies the current mode, unless
        /// DisplayHelper.ScaleMode is itself INVALID.
        /// </summary>
        private DisplayHelper.AutoScale mScaleMode = DisplayHelper.AutoScale.INVALID;
        void Update()
        {
            // Work happens only when the mode differs from the last applied one, so the tag search
            // is not repeated every frame.
            if (mScaleMode == DisplayHelper.ScaleMode)
                return;
            mScaleMode = DisplayHelper.ScaleMode;

            GameObject[] objs = GameObject.FindGameObjectsWithTag(UI_CANVAS_TAG);
            // A CanvasScaler matches width at 0 and height at 1; every mode other than FIXED_WIDTH
            // maps to height.
            int width_or_height = mScaleMode == DisplayHelper.AutoScale.FIXED_WIDTH ? 0 : 1;
            for (int i = 0; i < objs.Length; ++i)
            {
                objs[i].GetComponent<CanvasScaler>().matchWidthOrHeight = width_or_height;
            }
        }

        /// <summary>
        /// Scene unit roots keyed by name; CreateSceneUnit adds entries and DestroySceneUnit
        /// removes them.
        /// </summary>
        private Dictionary<string, GameObject> mSceneUnits = new Dictionary<string, GameObject>();
        /// <summary>
        /// Builds name with children Scene and UI under mScene; UI is a screen-space-camera canvas
        /// with sorting order z * 100, so z = 2 gives 200 and neighbouring units leave 99 orders
        /// between them. A repeated name replaces the map entry, while the earlier object stays in
        /// the hierarchy.
        /// </summary>
        public GameObject CreateSceneUnit(string name, int z)
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(mScene.transform);

            GameObject goScene = new GameObject("Scene");
            goScene.transform.SetParent(go.transform);

            int uiLayer = LayerMask.NameToLayer("UI");
            GameObject goUI = new GameObject("UI");
            goUI.tag = UI_CANVAS_TAG;
            goUI.layer = uiLayer;
            goUI.transform.SetParent(go.transform);
            Canvas canvasUI = goUI.AddComponent<Canvas>();
            canvasUI.renderMode = RenderMode.ScreenSpaceCamera;
            canvasUI.worldCamera = mUICamera;
            canvasUI.planeDistance = 100f;
            canvasUI.sortingOrder = z * 100;
            CanvasScaler scalerUI = goUI.AddComponent<CanvasScaler>();
            scalerUI.uiScaleMode = CanvasScaler.ScaleMode.ScaleWithScreenSize;
            scalerUI.referenceResolution = DisplayHelper.canvasResolution;
            // Set here to the current mode, because Update only reacts to later changes.
            scalerUI.matchWidthOrHeight = DisplayHelper.ScaleMode == DisplayHelper.AutoScale.FIXED_WIDTH ? 0f : 1f;
            scalerUI.referencePixelsPerUnit = 100f;
            GraphicRaycaster raycasterUI = goUI.AddComponent<GraphicRaycaster>();
            raycasterUI.ignoreReversedGraphics = true;
            raycasterUI.blockingObjects = GraphicRaycaster.BlockingObjects.None;

            // Bottom is a fully transparent image that still receives raycasts, sized as a fixed
            // 2560 by 1920 box centred on the canvas (offsets ±1280, ±960), so clicks inside it
            // hit this layer.
            GameObject goUIBottom = this.CreateUILayer("Bottom", goUI);
            Image image = goUIBottom.AddComponent<Image>();
            image.raycastTarget = true;
            image.color = new Color(1f, 1f, 1f, 0f);
            image.material = new Material(Shader.Find("Sprites/Default"));
            var rt = goUIBottom.transform as RectTransform;
            rt.anchorMin = new Vector2(0.5f, 0.5f);
            rt.anchorMax = new Vector2(0.5f, 0.5f);
            rt.offsetMin = new Vector2(-1280f, -960f);
            rt.offsetMax = new Vector2(+1280f, +960f);

            // Sibling order sets draw order within the canvas: Main draws above Bottom, then
            // Widget, with Popup on top.
            CreateUILayer("Main", goUI);
            CreateUILayer("Widget", goUI);
            CreateUILayer("Popup", goUI);

            mSceneUnits[name] = go;
            return go;
        }

        /// <summary>
        /// Uses the same z * 100 formula as CreateSceneUnit; unknown names are ignored.
        /// </summary>
        public void ChangeSceneUnit(string name, int z)
        {
            if (!mSceneUnits.ContainsKey(name))
                return;

            GameObject go = mSceneUnits[name];

            Transform trUI = go.transform.Find("UI");
            trUI.GetComponent<Canvas>().sortingOrder = z * 100;
        }

        /// <summary>
        /// Adding and then destroying an Image leaves the RectTransform that a UI graphic requires,
        /// which is why the RectTransform cast below is non-null. The layer then stretches to fill
        /// its parent canvas.
        /// </summary>
        private GameObject CreateUILayer(string name, GameObject ui)
        {
            GameObject go = new GameObject(name);
            go.layer = LayerMask.NameToLayer("UI");
            go.AddComponent<Image>();
            Object.DestroyImmediate(go.GetComponent<Image>());
            go.transform.SetParent(ui.transform);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            var rt = go.transform as RectTransform;
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.one;
            rt.offsetMin = Vector2.zero;
            rt.offsetMax = Vector2.zero;
            // When DisplayHelper.IsLikeIphoneX() is true, the layer is inset 54 units from both
            // the left and right edges.
            if (DisplayHelper.IsLikeIphoneX())
            {
                rt.offsetMin = new Vector2(54f, 0f);
                rt.offsetMax = new Vector2(-54f, 0f);
            }
            return go;
        }

        /// <summary>
        /// Destroys the unit immediately rather than at frame end, so it is gone before this call
        /// returns; unknown names do nothing.
        /// </summary>
        public void DestroySceneUnit(string name)
        {
            if (mSceneUnits.ContainsKey(name))
            {
                GameObject go = mSceneUnits[name];
                Object.DestroyImmediate(go);
                mSceneUnits.Remove(name);
            }
        }

        public GameObject GetSceneUnit(string name)
        {
            if (mSceneUnits.ContainsKey(name))
            {
                return mSceneUnits[name];
            }
            return null;
        }

        /// <summary>
        /// layer is resolved with Transform.Find on the unit root, whose direct children are Scene
        /// and UI; Bottom, Main, Widget and Popup need a path such as "UI/Popup".
        /// </summary>
        public GameObject GetSceneUnitLayer(string name, string layer)
        {
            if (!mSceneUnits.ContainsKey(name))
                return null;

            GameObject scene_unit = mSceneUnits[name];
            Transform tr_layer = scene_unit.transform.Find(layer);
            if (null == tr_layer)
                return null;

            return tr_layer.gameObject;
        }

        /// <summary>
        /// Returns 0 for an unknown name or a missing UI child, the same value a unit created with
        /// z = 0 reports.
        /// </summary>
        public int GetSortingOrder(string name)
        {
            if (!mSceneUnits.ContainsKey(name))
                return 0;

            GameObject go = mSceneUnits[name];
            Transform tr_ui = go.transform.Find("UI");
            if (null == tr_ui)
                return 0;

            return tr_ui.gameObject.GetComponent<Canvas>().sortingOrder;
        }

        /// <summary>
        /// 获取UI根节点的窗口排序.
        /// </summary>
        /// <returns>The top sorting order.</returns>
        public int GetTopSortingOrder()
        {
            return GameObject.Find("UICanvas").GetComponent<Canvas>().sortingOrder;
        }
    }
}

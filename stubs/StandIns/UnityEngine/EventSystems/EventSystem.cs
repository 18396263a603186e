// Stand-in for UnityEngine.EventSystems.EventSystem with a plain pointer input module: the last enabled one is
// `current`. Raycasts have no renderer behind them; the rule is this: every active and enabled Graphic with
// raycastTarget, not under a CanvasGroup that blocks raycasts off, is hit when the screen point falls inside
// its RectTransform's rect. Under an overlay root canvas world space is in screen pixels (see Canvas); under a
// camera canvas, or none, the screen's centre is the origin of the root's local space, one unit a pixel; for a
// world-space canvas the rect's corners are projected by the canvas's worldCamera (or Camera.main). Hits are
// ordered topmost first: by the sortingOrder of the nearest Canvas (higher first), then by drawing order (later
// in the hierarchy first).
// Each frame, Update turns the mouse's left button (Input) into pointer events: enter/exit as the hit under
// the mouse changes, down on press, up and click (when released over the pressed object) on release.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        static readonly List<EventSystem> sSystems = new List<EventSystem>();

        PointerEventData mPointer;

        public static EventSystem current
        {
            get { return sSystems.Count > 0 ? sSystems[sSystems.Count - 1] : null; }
        }

        void OnEnable()
        {
            sSystems.Add(this);
        }

        void OnDisable()
        {
            sSystems.Remove(this);
        }

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            var hits = new List<KeyValuePair<int, RaycastResult>>();
            int order = 0;
            foreach (GameObject go in GameObject.AllObjects())
            {
                order++;
                if (!go.activeInHierarchy) continue;
                foreach (UI.Graphic g in go.GetComponents<UI.Graphic>())
                {
                    if (!g.isActiveAndEnabled || !g.raycastTarget || !RaycastsAllowed(go) || !Contains(g.rectTransform, eventData.position)) continue;
                    Canvas canvas = go.GetComponentInParent<Canvas>();
                    hits.Add(new KeyValuePair<int, RaycastResult>(order, new RaycastResult
                    {
                        gameObject = go,
                        screenPosition = eventData.position,
                        worldPosition = go.transform.position,
                        sortingOrder = canvas == null ? 0 : canvas.effectiveSortingOrder,
                        depth = order
                    }));
                    break;
                }
            }
            int index = 0;
            foreach (var hit in hits.OrderByDescending(h => h.Value.sortingOrder).ThenByDescending(h => h.Key))
            {
                RaycastResult r = hit.Value;
                r.index = index++;
                raycastResults.Add(r);
            }
        }

        /// <summary>Whether a raycast at the pointer (the mouse for -1, else the touch with that fingerId) hits something.</summary>
        public bool IsPointerOverGameObject(int pointerId)
        {
            Vector2 position = Input.mousePosition;
            if (pointerId >= 0)
            {
                bool found = false;
                for (int i = 0; i < Input.touchCount; i++)
                {
                    if (Input.GetTouch(i).fingerId == pointerId)
                    {
                        position = Input.GetTouch(i).position;
                        found = true;
                    }
                }
                if (!found) return false;
            }
            var results = new List<RaycastResult>();
            RaycastAll(new PointerEventData(this) { position = position, pointerId = pointerId }, results);
            return results.Count > 0;
        }

        static bool RaycastsAllowed(GameObject go)
        {
            for (Transform t = go.transform; t != null; t = t.parent)
            {
                foreach (CanvasGroup group in t.GetComponents<CanvasGroup>())
                {
                    if (!group.enabled) continue;
                    if (!group.blocksRaycasts) return false;
                    if (group.ignoreParentGroups) return true;
                }
            }
            return true;
        }

        /// <summary>Whether the screen point falls inside the rect, by the rule at the top of this file.</summary>
        internal static bool Contains(RectTransform rt, Vector2 screenPoint)
        {
            if (rt == null) return false;
            Canvas root = null;
            foreach (Canvas c in rt.GetComponentsInParent<Canvas>()) root = c;
            if (root != null && root.renderMode == RenderMode.WorldSpace)
            {
                Camera cam = root.worldCamera != null ? root.worldCamera : Camera.main;
                if (cam == null) return false;
                var corners = new Vector3[4];
                rt.GetWorldCorners(corners);
                Vector2 min = cam.WorldToScreenPoint(corners[0]), max = min;
                for (int i = 1; i < 4; i++)
                {
                    Vector2 p = cam.WorldToScreenPoint(corners[i]);
                    min = Vector2.Min(min, p);
                    max = Vector2.Max(max, p);
                }
                return screenPoint.x >= min.x && screenPoint.x < max.x && screenPoint.y >= min.y && screenPoint.y < max.y;
            }
            Vector3 world = screenPoint;
            if (root == null || root.renderMode != RenderMode.ScreenSpaceOverlay)
            {
                Transform space = root != null ? root.transform : rt.root;
                world = space.TransformPoint(screenPoint - new Vector2(Screen.width / 2f, Screen.height / 2f));
            }
            Vector3 local = rt.InverseTransformPoint(world);
            return rt.rect.Contains(new Vector2(local.x, local.y));
        }

        void Update()
        {
            if (current != this) return;
            Vector2 position = Input.mousePosition;
            if (mPointer == null) mPointer = new PointerEventData(this) { pointerId = -1 };
            PointerEventData data = mPointer;
            data.delta = position - data.position;
            data.position = position;
            data.button = PointerEventData.InputButton.Left;
            var results = new List<RaycastResult>();
            RaycastAll(data, results);
            RaycastResult hit = results.Count > 0 ? results[0] : default(RaycastResult);
            data.pointerCurrentRaycast = hit;
            GameObject enter = hit.gameObject == null ? null : ExecuteEvents.GetEventHandler<IPointerEnterHandler>(hit.gameObject);
            if (enter != data.pointerEnter)
            {
                if (data.pointerEnter != null) ExecuteEvents.ExecuteHierarchy(data.pointerEnter, data, ExecuteEvents.pointerExitHandler);
                data.pointerEnter = enter;
                if (enter != null) ExecuteEvents.Execute(enter, data, ExecuteEvents.pointerEnterHandler);
            }
            if (Input.GetMouseButtonDown(0))
            {
                data.pressPosition = position;
                data.eligibleForClick = true;
                GameObject press = hit.gameObject == null ? null : ExecuteEvents.ExecuteHierarchy(hit.gameObject, data, ExecuteEvents.pointerDownHandler);
                if (press == null && hit.gameObject != null) press = ExecuteEvents.GetEventHandler<IPointerClickHandler>(hit.gameObject);
                data.pointerPress = press;
            }
            if (Input.GetMouseButtonUp(0))
            {
                GameObject press = data.pointerPress;
                if (press != null) ExecuteEvents.Execute(press, data, ExecuteEvents.pointerUpHandler);
                GameObject click = hit.gameObject == null ? null : ExecuteEvents.GetEventHandler<IPointerClickHandler>(hit.gameObject);
                if (press != null && press == click && data.eligibleForClick)
                {
                    data.clickCount = 1;
                    ExecuteEvents.Execute(press, data, ExecuteEvents.pointerClickHandler);
                }
                data.eligibleForClick = false;
                data.pointerPress = null;
            }
        }
    }
}

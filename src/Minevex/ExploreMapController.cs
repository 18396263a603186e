/*
 * Moves the main orthographic camera over a map made of sprites. Awake measures the map's bounds,
 * keeps the camera's starting pose and zooms out. Update re-sorts actor draw order by height and
 * turns pinch, drag and tap input into zoom, panning or a move order. LateUpdate adds drag inertia
 * and smooth following of the hero or of a marked point. Every camera move is passed through
 * CheckBoundary, which keeps the view inside the map and zeroes inertia on any axis it corrects.
 * Other code calls the public methods to set up the hero and the encounters and to move them.
 * Those methods rely on the collections that Awake creates, and OnDisable restores the camera's
 * starting pose.
 */
using DG.Tweening;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;

using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace Minevex
{
    /// <summary>
    /// 探险地图摄像机控制器
    /// </summary>
    public class ExploreMapController : MonoBehaviour
    {
        /// <summary>
        /// 惯性减速率
        /// </summary>
        private const float DECELERATION_RATE = 0.035f;

        /// <summary>
        /// 开始拖拽的距离
        /// </summary>
        private const float DRAG_START_DISTANCE = 10f;

        /// <summary>
        /// 缩放比率
        /// </summary>
        private const float ZOOM_RATIO = 0.006f;

        /// <summary>
        /// 地图中摄像机最大倍率
        /// </summary>
        private const float MAX_ORTHOGRAPHIC_RATIO = 2f;

        /// <summary>
        /// 地图中摄像机最小缩放率
        /// </summary>
        private const float MIN_ORTHOGRAPHIC_RATIO = 1f;

        /// <summary>
        /// 双指缩放过滤距离
        /// </summary>
        private const float PINCH_FILTER_DISTANCE = 10f;

        /// <summary>
        /// 初始视图缩放比率
        /// </summary>
        private const float INIT_ZOOM_RATIO = 0.8f;

        /// <summary>
        /// 角色接近距离
        /// </summary>
        private const float ACTOR_NEAR_DISTANCE = 0.8f;

        /// <summary>
        /// 摄像机接近角色距离
        /// </summary>
        private const float CAMERA_NEAR_ACTOR = 0.8f;

        // 地图
        [SerializeField]
        private Transform content;

        // 角色
        [SerializeField]
        private Transform actor;

        // 地图中的遭遇战点集合
        [SerializeField]
        private Transform encounter;

        /// <summary>
        /// 地图摄像机
        /// </summary>
        private Camera mCamera;

        /// <summary>
        /// 摄像机的初始位置
        /// </summary>
        private Vector3 mCameraBackupPos;

        /// <summary>
        /// 摄像机大小的初始化大小
        /// </summary>
        private float mCameraBackupOrthographicSize;

        /// <summary>
        /// 鼠标的初始位置
        /// </summary>
        private Vector3 mOldMousePosition;

        /// <summary>
        /// 鼠标的初始拖拽位置
        /// </summary>
        private Vector3 mOldCamPosition;

        /// <summary>
        /// 拖拽中的滚轮距离
        /// </summary>
        private Vector3 mVelocity;

        /// <summary>
        /// 多点触控1旧位置
        /// </summary>
        private Vector2 mOldPos1;

        /// <summary>
        /// 多点触控2旧位置
        /// </summary>
        private Vector2 mOldPos2;

        /// <summary>
        /// 是否是单触控
        /// </summary>
        private bool mSingleTouch;

        /// <summary>
        /// 是否刚刚拖拽结束
        /// </summary>
        private bool mDragging;

        /// <summary>
        /// 是否摄像机跟随角色
        /// </summary>
        private bool mFollowActor;

        /// <summary>
        /// 摄像机跟随的目标点
        /// </summary>
        private GameObject mFollowPoint;

        /// <summary>
        /// 可移动范围
        /// </summary>
        private Rect mRange;

        /// <summary>
        /// 场景中的遭遇战集合
        /// </summary>
        private Dictionary<int, ExploreActorOther> mEncounters;

        /// <summary>
        /// 当前选中的遭遇战
        /// </summary>
        private ExploreActorOther mSelEncounter;

        /// <summary>
        /// 所有可见角色精灵
        /// </summary>
        List<ExploreActorBase> mOrderdActors;

        static System.Comparison<ExploreActorBase> tf;

        void Awake()
        {
            // The bounds start at zero, so the range always contains the origin. For example, one
            // sprite with bounds x -5..5 at local x 10 yields x 0..15.
            float xMin = 0f, xMax = 0f, yMin = 0f, yMax = 0f;
            // 计算所有的地图图片包围盒
            var trans = content;
            int i = 0;
            for (int imax = trans.childCount; i < imax; ++i)
            {
                var t = trans.GetChild(i);
                var sr = t.GetComponent<SpriteRenderer>();
                if (sr == null) continue;

                var b = sr.sprite.bounds;
                xMin = Mathf.Min(b.min.x + sr.transform.localPosition.x, xMin);
                yMin = Mathf.Min(b.min.y + sr.transform.localPosition.y, yMin);
                xMax = Mathf.Max(b.max.x + sr.transform.localPosition.x, xMax);
                yMax = Mathf.Max(b.max.y + sr.transform.localPosition.y, yMax);
            }
            mRange = new Rect(new Vector2(xMin, yMin), new Vector2(xMax - xMin, yMax - yMin));

            // 计算初始化的摄像机位置大小
            this.mCamera = Camera.main;
            this.mCameraBackupPos = this.mCamera.transform.position;
            this.mCameraBackupOrthographicSize = this.mCamera.orthographicSize;
            // The starting size is saved first, then divided by 0.8 to zoom out. For example, 5
            // becomes 6.25.
            mCamera.orthographicSize /= INIT_ZOOM_RATIO;

            this.mEncounters = new Dictionary<int, ExploreActorOther>();
            this.mOrderdActors = new List<ExploreActorBase>();
        }

        void Update()
        {
            // 更新当前角色
            bool excuted = actor.GetComponent<ExploreActorBase>().IsMoving();
            if (!excuted)
            {
                foreach (var i in mEncounters)
                {
                    if (i.Value.IsMoving())
                    {
                        excuted = true;
                        break;
                    }
                }
            }

            if (excuted)
            {
                mOrderdActors.Sort(delegate (ExploreActorBase v1, ExploreActorBase v2)
                {
                    // Sorts the higher-Y actor first. For example, v1.y 2 and v2.y 3 give
                    // ceil(100) = 100 > 0, so v2 comes before v1. The factor of 100 keeps
                    // hundredths of a unit significant after CeilToInt.
                    return Mathf.CeilToInt((v2.GetPositionY() - v1.GetPositionY()) * 100);
                });

                for (int i = 0; i < mOrderdActors.Count; ++i)
                {
                    // Orders start at 1, so the highest actor on screen is drawn first, behind
                    // those lower down.
                    mOrderdActors[i].ChangeOrder(i + 1);
                }
            }

            // Depth sorting happens before this check, so it still runs while a finger rests on
            // UI.
            if (IsPointerOverUI())
            {
                return;
            }

            bool isMutiple = false;
            // 移动端

            if (Input.touchCount > 0)//从界面上放两只手指则变为 2
            {
                // The touch-down positions are recorded so the first pinch step is measured from
                // where the fingers landed.
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    mOldPos1 = Input.GetTouch(0).position;
                }
            }

            if (Input.touchCount > 1)
            {
                if (Input.GetTouch(1).phase == TouchPhase.Began)
                {
                    mOldPos2 = Input.GetTouch(1).position;
                }
            }

            // 处理移动端的多点触控
            if (Input.touchCount > 1)
            {
                if (DisplayHelper.IsInRealDisplayRange(Input.GetTouch(0).position)
                    && DisplayHelper.IsInRealDisplayRange(Input.GetTouch(1).position))
                {
                    if (Input.GetTouch(0).phase == TouchPhase.Moved ||
                        Input.GetTouch(1).phase == TouchPhase.Moved)
                    {
                        isMutiple = true;
                        var pos1 = Input.GetTouch(0).position;
                        var pos2 = Input.GetTouch(1).position;
                        float oldDis = Mathf.Abs(Vector2.Distance(mOldPos1, mOldPos2));
                        float newDis = Mathf.Abs(Vector2.Distance(pos1, pos2));

                        if (Mathf.Abs(oldDis - newDis) > PINCH_FILTER_DISTANCE)
                        {
                            // 缩放地图
                            if (newDis > oldDis)
                            {
                                // Spreading the fingers zooms in, with a floor at the starting
                                // size. For example, size 6.25, start 5 and distance 200 to 240
                                // give 6.25*0.76 = 4.75, clamped to 5.
                                mCamera.orthographicSize = Mathf.Max(mCamera.orthographicSize * (1f - (newDis - oldDis) * ZOOM_RATIO), mCameraBackupOrthographicSize * MIN_ORTHOGRAPHIC_RATIO);
                            }
                            else
                            {
                                // Pinching inward zooms out, with a ceiling at twice the starting
                                // size.
                                mCamera.orthographicSize = Mathf.Min(mCamera.orthographicSize * (1f + (oldDis - newDis) * ZOOM_RATIO), mCameraBackupOrthographicSize * MAX_ORTHOGRAPHIC_RATIO);
                            }

                            mOldPos1 = pos1;
                            mOldPos2 = pos2;
                            // The view size has changed, so the current position is checked
                            // against the map edges again.
                            this.mCamera.transform.position = CheckBoundary(this.mCamera.transform.position);
                        }
                    }
                }
            }

            // 多点触控视为无效操作
            if (isMutiple)
            {
                // A pinch frame cancels any pending drag, click or following, so lifting the
                // fingers afterwards is not read as a tap.
                mSingleTouch = mDragging = mFollowActor = false;
                return;
            }

            // 鼠标UI层范围处理
            if (!DisplayHelper.IsInRealDisplayRange(Input.mousePosition))
            {
                return;
            }

            // 单点触控
            if (Input.GetMouseButtonDown(0))
            {
                // A new press resets the drag state and records the point used for the 10 px
                // threshold.
                mSingleTouch = true;
                mDragging = false;
                mOldMousePosition = Input.mousePosition;
            }
            else if (Input.GetMouseButton(0))
            {
                if (mSingleTouch)
                {
                    // Dragging starts once the pointer has moved more than 10 pixels from the
                    // press, and then continues on every frame.
                    if (mDragging || Vector3.Distance(Input.mousePosition, mOldMousePosition) > DRAG_START_DISTANCE)
                    {
                        OnDrag();
                    }
                }

                // Updated every dragged frame so that OnDrag works with per-frame deltas; until then
                // it keeps the press point.
                if (mDragging)
                {
                    mOldMousePosition = Input.mousePosition;
                }
            }
            else if (Input.GetMouseButtonUp(0))
            {
                // A release counts as a click only if its press was accepted and no drag started.
                if (mSingleTouch)
                {
                    mSingleTouch = false;
                    if (mDragging)
                    {
                        mDragging = false;
                    }
                    else
                    {
                        // 单点点击
                        OnClick();
                    }
                }
            }
        }

        /// <summary>
        /// 是否有UI在接收鼠标
        /// </summary>
        /// <returns></returns>
        private bool IsPointerOverUI()
        {
            // touchCount==0 意味着已经结束了
            if (Input.touchCount == 0) return false;

            // 判断第一指是否在UI上
            return EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId);
        }

        /// <summary>
        /// 拖拽地图
        /// </summary>
        private void OnDrag()
        {
            // Dragging takes control of the camera away from hero following.
            mFollowActor = false;
            if (!mDragging)
            {
                mDragging = true;
                // On the first drag frame, velocity is measured from the camera's current spot and
                // any old inertia is discarded.
                mOldCamPosition = mCamera.transform.position;
                mVelocity = Vector3.zero;
            }
            // Screen pixels become world units at 100:1, applied in the opposite direction so the
            // map moves with the pointer. For example, +30 px in x moves the camera -0.3.
            var camPos = mCamera.transform.position - (Input.mousePosition - mOldMousePosition) / 100f;
            mCamera.transform.position = CheckBoundary(camPos);

            // Progress the velocity over time
            float deltaTime = Time.unscaledDeltaTime;
            // Measured after clamping, so a drag blocked by an edge gives no speed on that axis.
            // For example, 0.3 units in 1/60 s gives 18 units/s.
            Vector3 delta = (mCamera.transform.position - mOldCamPosition) / deltaTime;
            // Eases toward the frame's speed with weight deltaTime*5, about 0.083 at 60 fps, to
            // smooth jitter before release.
            mVelocity = Vector3.Lerp(mVelocity, delta, deltaTime * 5f);
            mOldCamPosition = mCamera.transform.position;
        }

        /// <summary>
        /// 单点击
        /// </summary>
        private void OnClick()
        {
            // The tap is sent to the hero as a move target, and any open encounter bubble is
            // closed.
            var pos = mCamera.ScreenToWorldPoint(Input.mousePosition);
            ActorGotoClick(pos);
            if (mSelEncounter != null)
            {
                mSelEncounter.UnSelect();
                mSelEncounter = null;
            }
        }
        // 角色位置
        public Vector2 ActorPos
        {
            set
            {
                // The hero's z is kept; only X and Y are replaced. The camera then centres on the
                // hero at its own z, within the map bounds.
                Vector3 pos = actor.position;
                pos.x = value.x;
                pos.y = value.y;
                actor.position = pos;
                pos.z = mCamera.transform.position.z;
                mCamera.transform.position = CheckBoundary(pos);
            }
            get
            {
                // Converting to Vector2 drops z.
                return actor.position;
            }
        }

        /// <summary>
        /// 探险：定位标注点
        /// </summary>
        /// <param name="point">标注点</param>
        public void ViewNewPoint(GameObject point, UnityAction action)
        {
            // Camera follows the point for 1 s, stops at 1 s, and shows the point at 3 s with its
            // scale divided by 100. It then grows to 0.015 over 0.4 s, settles at 0.01 over 0.05
            // s, and calls action at about 3.45 s.
            mFollowPoint = point;

            Sequence viewNewPointSeq = DOTween.Sequence();
            viewNewPointSeq.AppendInterval(1.0f);
            viewNewPointSeq.AppendCallback(() =>
            {
                mFollowPoint = null;
            });
            viewNewPointSeq.AppendInterval(2.0f);
            viewNewPointSeq.AppendCallback(() =>
            {
                point.SetActive(true);
                point.transform.localScale /= 100;
            });

            viewNewPointSeq.Append(point.transform.DOScale(0.015f, 0.4f));
            viewNewPointSeq.Append(point.transform.DOScale(0.01f, 0.05f));
            viewNewPointSeq.AppendCallback(() =>
            {
                if (action != null)
                    action.Invoke();
            });
        }

        /// <summary>
        /// 初始化探索的英雄
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="spine"></param>
        public void InitActor(Vector2 pos, string spine, string title = null)
        {
            // Setting ActorPos first centres the camera on the hero before it is registered. Each
            // call adds another entry to the draw-order list.
            ActorPos = pos;
            ExploreActorMe a = actor.GetComponent<ExploreActorMe>();
            a.Init(spine, title);
            a.SetController(this);
            mOrderdActors.Add(a);
        }

        /// <summary>
        /// 初始化探险：初始化遭遇战英雄
        /// </summary>
        /// <param name="index"></param>
        /// <param name="spine"></param>
        /// <param name="name"></param>
        /// <param name="title"></param>
        /// <param name="flip"></param>
        /// <param name="onDetail"></param>
        /// <param name="onAdd"></param>
        public void InitEncounter(int index, string spine, string name, string title, bool flip, LuaFunction onDetail, LuaFunction onAdd)
        {
            // The locals encounter and actor shadow the fields of the same names; this.encounter
            // is the root. For example, index 3 finds "3/Other".
            Transform encounter = this.encounter.Find(index.ToString() + "/Other");
            ExploreActorOther actor = encounter.GetComponent<ExploreActorOther>();
            actor.Init(spine, name, title, flip, onDetail, onAdd);
            actor.SetController(this);
            // A repeated index replaces the dictionary entry, but the actor is still added to the
            // draw-order list again.
            mEncounters[index] = actor;
            mOrderdActors.Add(actor);
        }

        /// <summary>
        /// 选中遭遇战人物
        /// </summary>
        /// <param name="sel"></param>
        public void SelectEncounter(ExploreActorOther sel)
        {
            // The previous selection is always unselected, even when it is sel itself, so
            // reselecting rebuilds the bubble and restarts its 3 s timer.
            if (mSelEncounter != null)
            {
                mSelEncounter.UnSelect();
            }
            mSelEncounter = sel;
            mSelEncounter.Select();
        }

        /// <summary>
        /// 取消选中队伍
        /// </summary>
        public void UnselectEncounter()
        {
            // Also called by an encounter's 3 s auto-unselect timer.
            if (mSelEncounter != null)
            {
                mSelEncounter.UnSelect();
                mSelEncounter = null;
            }
        }

        /// <summary>
        /// 遭遇战英雄移动
        /// </summary>
        /// <param name="index"></param>
        /// <param name="pos"></param>
        public void EncounterGotoRelative(int index, Vector3 pos)
        {
            // index must have been registered by InitEncounter, or the Dictionary indexer throws
            // KeyNotFoundException.
            mEncounters[index].ActorGotoRelative(pos);
        }
        /// <summary>
        /// 角色移动到某点
        /// </summary>
        /// <param name="point"></param>
        /// <param name="action">LUA中设置了回调, 继续探险,为了解决移动时获取移动中过时的位置信息的问题</param>
        /// <param name="immediate">立即移动</param>
        public void ActorGotoPoint(GameObject point, UnityAction action, bool immediate)
        {
            var pos = point.transform.position;
            if (immediate)
            {
                // In the teleport branch, action runs first and synchronously, before the hero is
                // hidden and moved.
                action();

                // The effect is shared by the callbacks below, so the one created at 0.5 s is the
                // one destroyed at 1.5 s.
                GameObject effect = null;
                actor.gameObject.SetActive(false);
                actor.position = pos;

                // The camera keeps following the hidden hero's new position for 0.5 s. The effect
                // then spawns at 0.5 s, the hero reappears idle at 1.0 s, and the effect is
                // destroyed at 1.5 s.
                mFollowActor = true;
                Sequence seq = DOTween.Sequence();
                seq.AppendInterval(0.5f);
                seq.AppendCallback(delegate ()
                {
                    mFollowActor = false;
                    effect = GameObject.Instantiate<GameObject>(ResourceManager.Instance.LoadPrefab("Package/image/explore/effect/e_chuansong"));
                    effect.transform.SetParent(actor.parent);
                    effect.transform.position = pos;
                });
                seq.AppendInterval(0.5f);
                seq.AppendCallback(delegate ()
                {
                    actor.Find("spine").GetComponent<Spine.Unity.SkeletonAnimation>().state.SetAnimation(0, "idle2", true);
                    actor.gameObject.SetActive(true);
                });
                seq.AppendInterval(0.5f);
                seq.AppendCallback(delegate ()
                {
                    GameObject.DestroyImmediate(effect);
                });
            }
            else
            {
                // On a walk, action runs only after the move completes.
                actor.GetComponent<ExploreActorBase>().ActorGoto(pos, delegate ()
                {
                    mFollowActor = false;
                    action();
                });
            }
        }

        /// <summary>
        /// 角色移动到某点
        /// </summary>
        /// <param name="point">目标位置</param>
        /// <param name="action">动画回调，在动画播放到time秒时执行</param>
        /// <param name="immediate">执行瞬移动画</param>
        /// <param name="time"></param>
        public void ActorGotoPointOptimize(GameObject point, UnityAction action, bool immediate, float time = 0.0f)
        {
            var pos = point.transform.position;
            if (immediate)
            {
                GameObject effect = null;
                actor.gameObject.SetActive(false);
                actor.position = pos;

                mFollowActor = true;
                Sequence seq = DOTween.Sequence();
                // action fires time seconds into the same timeline. For example, 0.75 falls
                // between the effect spawn at 0.5 and the hero's reveal at 1.0.
                seq.InsertCallback(time, () =>
                {
                    action();
                });
                seq.AppendInterval(0.5f);
                seq.AppendCallback(delegate ()
                {
                    mFollowActor = false;
                    effect = GameObject.Instantiate<GameObject>(ResourceManager.Instance.LoadPrefab("Package/image/explore/effect/e_chuansong"));
                    effect.transform.SetParent(actor.parent);
                    effect.transform.position = pos;
                });
                seq.AppendInterval(0.5f);
                seq.AppendCallback(delegate ()
                {
                    actor.Find("spine").GetComponent<Spine.Unity.SkeletonAnimation>().state.SetAnimation(0, "idle2", true);
                    actor.gameObject.SetActive(true);
                });
                seq.AppendInterval(0.5f);
                seq.AppendCallback(delegate ()
                {
                    GameObject.DestroyImmediate(effect);
                });
            }
            else
            {
                ActorGotoPointCheckCamera(pos, action);
            }
        }

        public void ActorGotoPointCheckCamera(Vector3 to, UnityEngine.Events.UnityAction action)
        {
            actor.GetComponent<ExploreActorBase>().ActorGoto(to, delegate ()
            {
                // After arrival, the camera tweens over 0.25 s only if it is more than 0.8 units
                // from the hero in XY. action runs after that tween, or at once when the camera is
                // already close.
                if (!IsCameraNearActor())
                {
                    // to is a copy; taking the camera's z makes the tween pan only in X and Y.
                    to.z = mCamera.transform.position.z;
                    mCamera.transform.DOLocalMove(CheckBoundary(to), 0.25f)
                        .SetEase(Ease.InQuad)
                        .OnComplete(() =>
                        {
                            mFollowActor = false;
                            action();
                        });
                }
                else
                {
                    mFollowActor = false;
                    action();
                }
            });
        }

        /// <summary>
        /// 摄像机向当前角色处拖动
        /// </summary>
        public void FollowActor()
        {
            mFollowActor = true;
        }

        /// <summary>
        /// 判断角色是否临近点
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool IsActorNearPoint(GameObject point)
        {
            var pos = point.transform.position;
            // z is ignored. For example, points (0,0) and (0.6,0.6) are 0.85 apart, which is not
            // near.
            return Vector2.Distance((Vector2)actor.position, (Vector2)pos) <= ACTOR_NEAR_DISTANCE;
        }

        /// <summary>
        /// 判断摄像机是否临近
        /// </summary>
        /// <returns></returns>
        public bool IsCameraNearActor()
        {
            return Vector2.Distance((Vector2)actor.position, (Vector2)mCamera.transform.position) <= CAMERA_NEAR_ACTOR;
        }

        /// <summary>
        /// 单击地图
        /// </summary>
        /// <param name="pos"></param>
        private void ActorGotoClick(Vector3 pos)
        {
            actor.GetComponent<ExploreActorBase>().ActorGoto(pos, delegate ()
            {
                mFollowActor = false;
            });
        }

        /// <summary>
        /// 移动时的边界检测(镜头部分移到屏幕外或者镜头完全拖到屏幕外)
        /// </summary>
        /// <param name="to">移动后的位置</param>
        /// <returns></returns>
        private Vector3 CheckBoundary(Vector3 to)
        {
            Vector3 backup = mCamera.transform.position;

            // 先临时更新位置和大小
            mCamera.transform.position = to;

            // 计算边界
            Rect cameraRect = DisplayHelper.uicameraViewPort;
            // The screen corners span the DisplayHelper viewport horizontally and the full screen
            // height, giving the world rectangle actually visible.
            Vector3 maxP = mCamera.ScreenToWorldPoint(new Vector3((cameraRect.width + cameraRect.min.x) * Screen.width, Screen.height, 0));
            Vector3 minP = mCamera.ScreenToWorldPoint(new Vector3(cameraRect.min.x * Screen.width, 0, 0));
            // Converts the world overshoot back into a correction using the view width against
            // the design width and the current zoom.
            float R = DisplayHelper.DESIGN_WIDTH / (maxP - minP).x * (mCamera.orthographicSize / mCameraBackupOrthographicSize);
            Vector3 rectRevise = Vector3.zero;
            float cameraMinx = minP.x, cameraMaxx = maxP.x;
            float cameraMaxY = maxP.y, cameraMinY = minP.y;
            // 超出左边界
            if (cameraMinx < mRange.xMin)
            {
                rectRevise.x = mRange.xMin - cameraMinx;
                mVelocity.x = 0f;
            }
            // 超出右边界
            else if (cameraMaxx > mRange.xMax)
            {
                rectRevise.x = mRange.xMax - cameraMaxx;
                mVelocity.x = 0f;
            }

            // 超出下边界
            if (cameraMinY < mRange.yMin)
            {
                rectRevise.y = mRange.yMin - cameraMinY;
                mVelocity.y = 0f;
            }
            // 超出上边界
            else if (cameraMaxY > mRange.yMax)
            {
                rectRevise.y = mRange.yMax - cameraMaxY;
                mVelocity.y = 0f;
            }

            // 恢复
            mCamera.transform.position = backup;

            return to += rectRevise * R / 100.0f;
        }

        void LateUpdate()
        {

            // 惯性拖动
            if (!mDragging && mVelocity != Vector3.zero)
            {
                float deltaTime = Time.unscaledDeltaTime;
                Vector3 newPos = mCamera.transform.position;
                // Only x and y decay, so the camera's z is never changed.
                for (int i = 0; i < 2; ++i)
                {
                    mVelocity[i] *= Mathf.Pow(DECELERATION_RATE, deltaTime);

                    // Speeds under 1 unit/s snap to zero so the glide ends. For example, 18
                    // units/s at 60 fps decays to about 17.0 next frame.
                    if (Mathf.Abs(mVelocity[i]) < 1f)
                    {
                        mVelocity[i] = 0f;
                    }

                    // Update the position based on the velocity
                    newPos[i] += mVelocity[i] * deltaTime;
                }
                mCamera.transform.position = CheckBoundary(newPos);
            }

            // 跟随角色
            if (mFollowActor)
            {
                // vel restarts at zero each frame, so no SmoothDamp velocity carries over. Each
                // frame covers part of the remaining gap with a 0.07 s smoothing time.
                Vector3 vel = Vector3.zero;
                Vector3 oldPos = mCamera.transform.position;
                Vector3 newPos = actor.position;
                newPos.z = oldPos.z;
                mCamera.transform.position = CheckBoundary(Vector3.SmoothDamp(oldPos, newPos, ref vel, 0.07f));
            }

            if (mFollowPoint != null)
            {
                Vector3 vel = Vector3.zero;
                Vector3 oldPos = mCamera.transform.position;
                Vector3 newPos = mFollowPoint.transform.position;
                newPos.z = oldPos.z;
                mCamera.transform.position = CheckBoundary(Vector3.SmoothDamp(oldPos, newPos, ref vel, 0.07f));
            }
        }

        void OnDisable()
        {
            // mCamera is assigned only in Awake; the check skips restoring if it was never set.
            if (mCamera != null)
            {
                mCamera.transform.position = mCameraBackupPos;
                mCamera.orthographicSize = mCameraBackupOrthographicSize;
            }
        }
    }
}

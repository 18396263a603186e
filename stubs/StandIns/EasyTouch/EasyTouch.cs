// Stand-in for EasyTouch's EasyTouch component (HedgehogTeam.EasyTouch.EasyTouch): its static gesture events, their
// handler delegate types, EvtType, and the settings the Lua wrap reads and writes. Each frame Update reads the engine
// stand-in's Input (the touches, or the mouse's left button as finger 0 when no finger touches) and fires, for one
// finger: TouchStart on press; TouchDown on each later frame it is held; TouchUp on release. Once it has moved more
// than StationaryTolerance pixels from where it went down it is a drag if it went down on a UI element (DragStart,
// Drag each held frame, DragEnd on release), else a swipe (SwipeStart, Swipe, SwipeEnd); alwaysSendSwipe sends the
// swipe events for drags too. Held without moving for longTapTime seconds: LongTapStart, LongTap each later held
// frame, LongTapEnd on release (or when it starts moving). Released without moving before longTapTime: SimpleTap,
// or DoubleTap instead when the previous tap ended less than doubleTapTime seconds before, near the same point.
// Two fingers (touches only, enable2FingersGesture): TouchStart2Fingers when both are down (the one-finger gesture
// then ends with On_Cancel and fires nothing more), TouchDown2Fingers while both are held, Pinch with PinchIn or
// PinchOut as their distance changes (enablePinch, once it has changed by minPinchLength), Twist as the angle of the
// line between them turns (enableTwist, once by minTwistAngle degrees), and TouchUp2Fingers, PinchEnd and TwistEnd
// when one lifts. The other two-finger events (taps, long taps, drags, swipes, Cancel2Fingers), OverUIElement and
// UIElementTouchUp are never fired. On_EasyTouchIsReady fires on Start. Times are unscaled frame time.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace HedgehogTeam.EasyTouch
{
    public class EasyTouch : MonoBehaviour
    {
        /// <summary>Every event, by the name of its static event field (the stand-in fires no event by this enum).</summary>
        public enum EvtType
        {
            None,
            On_TouchStart,
            On_TouchDown,
            On_TouchUp,
            On_SimpleTap,
            On_DoubleTap,
            On_LongTapStart,
            On_LongTap,
            On_LongTapEnd,
            On_DragStart,
            On_Drag,
            On_DragEnd,
            On_SwipeStart,
            On_Swipe,
            On_SwipeEnd,
            On_TouchStart2Fingers,
            On_TouchDown2Fingers,
            On_TouchUp2Fingers,
            On_SimpleTap2Fingers,
            On_DoubleTap2Fingers,
            On_LongTapStart2Fingers,
            On_LongTap2Fingers,
            On_LongTapEnd2Fingers,
            On_Twist,
            On_TwistEnd,
            On_Pinch,
            On_PinchIn,
            On_PinchOut,
            On_PinchEnd,
            On_DragStart2Fingers,
            On_Drag2Fingers,
            On_DragEnd2Fingers,
            On_SwipeStart2Fingers,
            On_Swipe2Fingers,
            On_SwipeEnd2Fingers,
            On_EasyTouchIsReady,
            On_Cancel,
            On_Cancel2Fingers,
            On_OverUIElement,
            On_UIElementTouchUp
        }

        /// <summary>Kept for the wrap's setter; the stand-in's rules do not depend on it.</summary>
        public enum GesturePriority
        {
            Tap,
            Drag
        }

        /// <summary>Kept for the wrap's setter; the stand-in always tells a double tap by doubleTapTime.</summary>
        public enum DoubleTapDetection
        {
            BySystem,
            ByTime
        }

        public delegate void TouchCancelHandler(Gesture gesture);
        public delegate void Cancel2FingersHandler(Gesture gesture);
        public delegate void TouchStartHandler(Gesture gesture);
        public delegate void TouchDownHandler(Gesture gesture);
        public delegate void TouchUpHandler(Gesture gesture);
        public delegate void SimpleTapHandler(Gesture gesture);
        public delegate void DoubleTapHandler(Gesture gesture);
        public delegate void LongTapStartHandler(Gesture gesture);
        public delegate void LongTapHandler(Gesture gesture);
        public delegate void LongTapEndHandler(Gesture gesture);
        public delegate void DragStartHandler(Gesture gesture);
        public delegate void DragHandler(Gesture gesture);
        public delegate void DragEndHandler(Gesture gesture);
        public delegate void SwipeStartHandler(Gesture gesture);
        public delegate void SwipeHandler(Gesture gesture);
        public delegate void SwipeEndHandler(Gesture gesture);
        public delegate void TouchStart2FingersHandler(Gesture gesture);
        public delegate void TouchDown2FingersHandler(Gesture gesture);
        public delegate void TouchUp2FingersHandler(Gesture gesture);
        public delegate void SimpleTap2FingersHandler(Gesture gesture);
        public delegate void DoubleTap2FingersHandler(Gesture gesture);
        public delegate void LongTapStart2FingersHandler(Gesture gesture);
        public delegate void LongTap2FingersHandler(Gesture gesture);
        public delegate void LongTapEnd2FingersHandler(Gesture gesture);
        public delegate void TwistHandler(Gesture gesture);
        public delegate void TwistEndHandler(Gesture gesture);
        public delegate void PinchHandler(Gesture gesture);
        public delegate void PinchInHandler(Gesture gesture);
        public delegate void PinchOutHandler(Gesture gesture);
        public delegate void PinchEndHandler(Gesture gesture);
        public delegate void DragStart2FingersHandler(Gesture gesture);
        public delegate void Drag2FingersHandler(Gesture gesture);
        public delegate void DragEnd2FingersHandler(Gesture gesture);
        public delegate void SwipeStart2FingersHandler(Gesture gesture);
        public delegate void Swipe2FingersHandler(Gesture gesture);
        public delegate void SwipeEnd2FingersHandler(Gesture gesture);
        public delegate void EasyTouchIsReadyHandler();
        public delegate void OverUIElementHandler(Gesture gesture);
        public delegate void UIElementTouchUpHandler(Gesture gesture);

        public static event TouchCancelHandler On_Cancel;
        public static event Cancel2FingersHandler On_Cancel2Fingers;
        public static event TouchStartHandler On_TouchStart;
        public static event TouchDownHandler On_TouchDown;
        public static event TouchUpHandler On_TouchUp;
        public static event SimpleTapHandler On_SimpleTap;
        public static event DoubleTapHandler On_DoubleTap;
        public static event LongTapStartHandler On_LongTapStart;
        public static event LongTapHandler On_LongTap;
        public static event LongTapEndHandler On_LongTapEnd;
        public static event DragStartHandler On_DragStart;
        public static event DragHandler On_Drag;
        public static event DragEndHandler On_DragEnd;
        public static event SwipeStartHandler On_SwipeStart;
        public static event SwipeHandler On_Swipe;
        public static event SwipeEndHandler On_SwipeEnd;
        public static event TouchStart2FingersHandler On_TouchStart2Fingers;
        public static event TouchDown2FingersHandler On_TouchDown2Fingers;
        public static event TouchUp2FingersHandler On_TouchUp2Fingers;
        public static event SimpleTap2FingersHandler On_SimpleTap2Fingers;
        public static event DoubleTap2FingersHandler On_DoubleTap2Fingers;
        public static event LongTapStart2FingersHandler On_LongTapStart2Fingers;
        public static event LongTap2FingersHandler On_LongTap2Fingers;
        public static event LongTapEnd2FingersHandler On_LongTapEnd2Fingers;
        public static event TwistHandler On_Twist;
        public static event TwistEndHandler On_TwistEnd;
        public static event PinchHandler On_Pinch;
        public static event PinchInHandler On_PinchIn;
        public static event PinchOutHandler On_PinchOut;
        public static event PinchEndHandler On_PinchEnd;
        public static event DragStart2FingersHandler On_DragStart2Fingers;
        public static event Drag2FingersHandler On_Drag2Fingers;
        public static event DragEnd2FingersHandler On_DragEnd2Fingers;
        public static event SwipeStart2FingersHandler On_SwipeStart2Fingers;
        public static event Swipe2FingersHandler On_Swipe2Fingers;
        public static event SwipeEnd2FingersHandler On_SwipeEnd2Fingers;
        public static event EasyTouchIsReadyHandler On_EasyTouchIsReady;
        public static event OverUIElementHandler On_OverUIElement;
        public static event UIElementTouchUpHandler On_UIElementTouchUp;

        static EasyTouch sInstance;
        static Gesture sCurrent;
        static readonly List<RaycastResult> sHits = new List<RaycastResult>();

        // the one-finger gesture
        bool mFingerDown;
        bool mMouse;
        int mFingerId;
        bool mCancelled;
        bool mMoved;
        bool mDragging;
        bool mSwiping;
        bool mLongTap;
        Vector2 mStartPosition;
        Vector2 mLastPosition;
        float mStartTime;
        float mLastTime;
        GameObject mStartPicked;
        float mLastTapTime = -1f;
        Vector2 mLastTapPosition;

        // the two-finger gesture
        bool mTwoDown;
        bool mPinching;
        bool mTwisting;
        Vector2 mTwoStartPosition;
        Vector2 mTwoLastPosition;
        float mTwoStartTime;
        float mTwoLastTime;
        float mStartDistance;
        float mLastDistance;
        float mStartAngle;
        float mLastAngle;

        public bool enable = true;
        public bool enableRemote;
        public GesturePriority gesturePriority = GesturePriority.Tap;
        public float StationaryTolerance = 15f;
        public float longTapTime = 1f;
        public float swipeTolerance = 0.85f;
        public float minPinchLength;
        public float minTwistAngle;
        public DoubleTapDetection doubleTapDetection = DoubleTapDetection.ByTime;
        public float doubleTapTime = 0.3f;
        public bool alwaysSendSwipe;
        public bool enable2FingersGesture = true;
        public bool enableTwist = true;
        public bool enablePinch = true;
        public bool enable2FingersSwipe = true;
        /// <summary>
        /// This stub never reads swipeKey, so the mouse can never act as a second finger, unlike
        /// the real EasyTouch, which uses its simulation keys with the mouse to stand in for a
        /// second finger.
        /// </summary>
        public KeyCode swipeKey = KeyCode.None;
        public bool showGuiInspector;
        public bool showSelectInspector;
        public bool showGestureInspector;
        public bool showTwoFingerInspector;
        public bool showSecondFingerInspector;
        public Texture secondFingerTexture;

        /// <summary>The live EasyTouch component (the last one enabled), or null.</summary>
        public static EasyTouch instance
        {
            // In this stub instance stays null until a component is enabled, unlike the real
            // EasyTouch, whose getter finds one in the scene or creates a new GameObject with an
            // EasyTouch component added.
            get { return sInstance; }
        }

        /// <summary>The gesture of the event being fired (or last fired).</summary>
        public static Gesture current
        {
            get { return sCurrent; }
        }

        void OnEnable()
        {
            sInstance = this;
        }

        void OnDisable()
        {
            if (sInstance == this)
            {
                sInstance = null;
            }
        }

        void Start()
        {
            Raise(() => On_EasyTouchIsReady?.Invoke());
        }

        void Update()
        {
            if (!enable)
            {
                return;
            }
            UpdateTwoFingers();
            UpdateOneFinger();
        }

        void UpdateOneFinger()
        {
            float now = Time.unscaledTime;
            Vector2 position;
            bool ended;
            bool canceled;
            if (!mFingerDown)
            {
                if (mTwoDown || !FindNewFinger(out position))
                {
                    return;
                }
                mFingerDown = true;
                mCancelled = false;
                mMoved = false;
                mDragging = false;
                mSwiping = false;
                mLongTap = false;
                mStartPosition = position;
                mLastPosition = position;
                mStartTime = now;
                mLastTime = now;
                mStartPicked = PickUIElement(position);
                Gesture start = MakeGesture(position, now);
                Raise(() => On_TouchStart?.Invoke(start));
                return;
            }
            ReadFinger(out position, out ended, out canceled);
            if (mCancelled)
            {
                mFingerDown = !ended;
                return;
            }
            Gesture g = MakeGesture(position, now);
            mLastPosition = position;
            mLastTime = now;
            if (canceled)
            {
                mFingerDown = false;
                Raise(() => On_Cancel?.Invoke(g));
                return;
            }
            if (!ended)
            {
                Raise(() => On_TouchDown?.Invoke(g));
            }
            bool moveStarted = false;
            if (!mMoved && g.swipeLength > StationaryTolerance)
            {
                mMoved = true;
                moveStarted = true;
                if (mLongTap)
                {
                    mLongTap = false;
                    Raise(() => On_LongTapEnd?.Invoke(g));
                }
                mDragging = mStartPicked != null;
                mSwiping = !mDragging || alwaysSendSwipe;
                if (mDragging)
                {
                    Raise(() => On_DragStart?.Invoke(g));
                }
                if (mSwiping)
                {
                    Raise(() => On_SwipeStart?.Invoke(g));
                }
            }
            if (!mMoved && g.actionTime >= longTapTime)
            {
                if (!mLongTap)
                {
                    mLongTap = true;
                    Raise(() => On_LongTapStart?.Invoke(g));
                }
                else if (!ended)
                {
                    Raise(() => On_LongTap?.Invoke(g));
                }
            }
            if (!ended)
            {
                if (mMoved && !moveStarted)
                {
                    if (mDragging)
                    {
                        Raise(() => On_Drag?.Invoke(g));
                    }
                    if (mSwiping)
                    {
                        Raise(() => On_Swipe?.Invoke(g));
                    }
                }
                return;
            }
            mFingerDown = false;
            Raise(() => On_TouchUp?.Invoke(g));
            if (mMoved)
            {
                if (mDragging)
                {
                    Raise(() => On_DragEnd?.Invoke(g));
                }
                if (mSwiping)
                {
                    Raise(() => On_SwipeEnd?.Invoke(g));
                }
            }
            else if (mLongTap)
            {
                Raise(() => On_LongTapEnd?.Invoke(g));
            }
            else if (mLastTapTime >= 0f && now - mLastTapTime <= doubleTapTime && Vector2.Distance(position, mLastTapPosition) <= StationaryTolerance)
            {
                mLastTapTime = -1f;
                Raise(() => On_DoubleTap?.Invoke(g));
            }
            else
            {
                mLastTapTime = now;
                mLastTapPosition = position;
                Raise(() => On_SimpleTap?.Invoke(g));
            }
        }

        /// <summary>A finger that went down this frame (a touch that began, else the mouse's left button when no finger touches).</summary>
        bool FindNewFinger(out Vector2 position)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch t = Input.GetTouch(i);
                if (t.phase == TouchPhase.Began)
                {
                    mMouse = false;
                    mFingerId = t.fingerId;
                    position = t.position;
                    return true;
                }
            }
            if (Input.touchCount == 0 && Input.GetMouseButtonDown(0))
            {
                mMouse = true;
                mFingerId = 0;
                position = Input.mousePosition;
                return true;
            }
            position = Vector2.zero;
            return false;
        }

        /// <summary>The tracked finger this frame; one that is gone counts as lifted where it was last.</summary>
        void ReadFinger(out Vector2 position, out bool ended, out bool canceled)
        {
            canceled = false;
            if (mMouse)
            {
                position = Input.mousePosition;
                ended = !Input.GetMouseButton(0);
                return;
            }
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch t = Input.GetTouch(i);
                if (t.fingerId == mFingerId)
                {
                    position = t.position;
                    canceled = t.phase == TouchPhase.Canceled;
                    ended = canceled || t.phase == TouchPhase.Ended;
                    return;
                }
            }
            position = mLastPosition;
            ended = true;
        }

        Gesture MakeGesture(Vector2 position, float now)
        {
            Gesture g = new Gesture();
            g.fingerIndex = mFingerId;
            g.touchCount = mMouse ? 1 : Input.touchCount;
            g.startPosition = mStartPosition;
            g.position = position;
            g.deltaPosition = position - mLastPosition;
            g.actionTime = now - mStartTime;
            g.deltaTime = now - mLastTime;
            g.swipeVector = position - mStartPosition;
            g.swipeLength = g.swipeVector.magnitude;
            g.swipe = g.swipeLength > StationaryTolerance ? Direction(g.swipeVector) : SwipeDirection.None;
            g.pickedUIElement = PickUIElement(position);
            g.isOverGui = g.pickedUIElement != null;
            sCurrent = g;
            return g;
        }

        void UpdateTwoFingers()
        {
            float now = Time.unscaledTime;
            bool both = enable2FingersGesture && Input.touchCount >= 2;
            Touch a = default(Touch);
            Touch b = default(Touch);
            if (both)
            {
                a = Input.GetTouch(0);
                b = Input.GetTouch(1);
            }
            if (!mTwoDown)
            {
                if (!both || a.phase == TouchPhase.Ended || b.phase == TouchPhase.Ended || a.phase == TouchPhase.Canceled || b.phase == TouchPhase.Canceled)
                {
                    return;
                }
                mTwoDown = true;
                mPinching = false;
                mTwisting = false;
                mTwoStartPosition = (a.position + b.position) / 2f;
                mTwoLastPosition = mTwoStartPosition;
                mTwoStartTime = now;
                mTwoLastTime = now;
                mStartDistance = Vector2.Distance(a.position, b.position);
                mLastDistance = mStartDistance;
                mStartAngle = Angle(a.position, b.position);
                mLastAngle = mStartAngle;
                if (mFingerDown && !mCancelled)
                {
                    mCancelled = true;
                    Gesture cancel = MakeGesture(mLastPosition, now);
                    Raise(() => On_Cancel?.Invoke(cancel));
                }
                Gesture start = MakeTwoFingerGesture(a, b, now);
                Raise(() => On_TouchStart2Fingers?.Invoke(start));
                return;
            }
            bool lifted = !both || a.phase == TouchPhase.Ended || b.phase == TouchPhase.Ended || a.phase == TouchPhase.Canceled || b.phase == TouchPhase.Canceled;
            if (!both)
            {
                a.position = b.position = mTwoLastPosition;
            }
            Gesture g = MakeTwoFingerGesture(a, b, now);
            if (lifted)
            {
                mTwoDown = false;
                Raise(() => On_TouchUp2Fingers?.Invoke(g));
                if (mPinching)
                {
                    Raise(() => On_PinchEnd?.Invoke(g));
                }
                if (mTwisting)
                {
                    Raise(() => On_TwistEnd?.Invoke(g));
                }
                return;
            }
            Raise(() => On_TouchDown2Fingers?.Invoke(g));
            float distance = Vector2.Distance(a.position, b.position);
            float angle = Angle(a.position, b.position);
            if (enablePinch && g.deltaPinch != 0f && (mPinching || Mathf.Abs(distance - mStartDistance) >= minPinchLength))
            {
                mPinching = true;
                Raise(() => On_Pinch?.Invoke(g));
                if (g.deltaPinch < 0f)
                {
                    Raise(() => On_PinchIn?.Invoke(g));
                }
                else
                {
                    Raise(() => On_PinchOut?.Invoke(g));
                }
            }
            if (enableTwist && g.twistAngle != 0f && (mTwisting || Mathf.Abs(DeltaAngle(mStartAngle, angle)) >= minTwistAngle))
            {
                mTwisting = true;
                Raise(() => On_Twist?.Invoke(g));
            }
            mLastDistance = distance;
            mLastAngle = angle;
        }

        Gesture MakeTwoFingerGesture(Touch a, Touch b, float now)
        {
            Vector2 middle = (a.position + b.position) / 2f;
            Gesture g = new Gesture();
            g.fingerIndex = -1;
            g.touchCount = Input.touchCount;
            g.startPosition = mTwoStartPosition;
            g.position = middle;
            g.deltaPosition = middle - mTwoLastPosition;
            g.actionTime = now - mTwoStartTime;
            g.deltaTime = now - mTwoLastTime;
            g.swipeVector = middle - mTwoStartPosition;
            g.swipeLength = g.swipeVector.magnitude;
            g.swipe = g.swipeLength > StationaryTolerance ? Direction(g.swipeVector) : SwipeDirection.None;
            g.deltaPinch = Vector2.Distance(a.position, b.position) - mLastDistance;
            g.twistAngle = DeltaAngle(mLastAngle, Angle(a.position, b.position));
            g.pickedUIElement = PickUIElement(middle);
            g.isOverGui = g.pickedUIElement != null;
            mTwoLastPosition = middle;
            mTwoLastTime = now;
            sCurrent = g;
            return g;
        }

        static SwipeDirection Direction(Vector2 v)
        {
            if (Mathf.Abs(v.x) >= Mathf.Abs(v.y))
            {
                return v.x < 0f ? SwipeDirection.Left : SwipeDirection.Right;
            }
            return v.y < 0f ? SwipeDirection.Down : SwipeDirection.Up;
        }

        /// <summary>The angle of the line from a to b, in degrees.</summary>
        static float Angle(Vector2 a, Vector2 b)
        {
            return Mathf.Atan2(b.y - a.y, b.x - a.x) * Mathf.Rad2Deg;
        }

        /// <summary>The turn from one angle to another, in (-180, 180] degrees.</summary>
        static float DeltaAngle(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f)
            {
                d -= 360f;
            }
            else if (d <= -180f)
            {
                d += 360f;
            }
            return d;
        }

        /// <summary>The topmost UI element at the screen point (the current EventSystem's raycast), or null.</summary>
        static GameObject PickUIElement(Vector2 position)
        {
            EventSystem system = EventSystem.current;
            if (system == null)
            {
                return null;
            }
            system.RaycastAll(new PointerEventData(system) { position = position }, sHits);
            return sHits.Count > 0 ? sHits[0].gameObject : null;
        }

        /// <summary>Calls one event's handlers; an exception is logged, as Unity logs one from a message, and the gesture goes on.</summary>
        static void Raise(Action call)
        {
            try
            {
                call();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }
}

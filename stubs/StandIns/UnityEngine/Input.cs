// Stand-in for UnityEngine.Input, Touch, TouchPhase and KeyCode. Nothing is read from a device: the host or a
// test feeds the mouse, keys and touches through the Set*/Press* calls below (not Unity API). Each call is
// queued and takes effect at the start of a later frame, one queued entry per frame for the mouse, for each key
// and for each finger, so that Down and Up are true on exactly one frame each, as in Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public static class Input
    {
        struct MouseEntry
        {
            public Vector2 position;
            public int button;
            public bool down;
        }

        struct TouchEntry
        {
            public Vector2 position;
            public bool down;
        }

        static readonly Queue<MouseEntry> sMouseQueue = new Queue<MouseEntry>();
        static readonly Dictionary<KeyCode, Queue<bool>> sKeyQueues = new Dictionary<KeyCode, Queue<bool>>();
        static readonly Dictionary<int, Queue<TouchEntry>> sTouchQueues = new Dictionary<int, Queue<TouchEntry>>();
        static readonly bool[] sMouseHeld = new bool[3];
        static readonly bool[] sMouseDown = new bool[3];
        static readonly bool[] sMouseUp = new bool[3];
        static readonly HashSet<KeyCode> sKeysHeld = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> sKeysDown = new HashSet<KeyCode>();
        static readonly List<Touch> sTouches = new List<Touch>();
        static Vector3 sMousePosition;

        public static Vector3 mousePosition { get { return sMousePosition; } }

        public static bool GetMouseButton(int button) { return InRange(button) && sMouseHeld[button]; }

        public static bool GetMouseButtonDown(int button) { return InRange(button) && sMouseDown[button]; }

        public static bool GetMouseButtonUp(int button) { return InRange(button) && sMouseUp[button]; }

        public static bool GetKeyDown(KeyCode key) { return sKeysDown.Contains(key); }

        public static int touchCount { get { return sTouches.Count; } }

        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= sTouches.Count) throw new UnityException("Index out of bounds.");
            return sTouches[index];
        }

        static bool InRange(int button) { return button >= 0 && button < 3; }

        /// <summary>
        /// Host API: on a later frame the mouse is at position with the button held (down) or released. Each
        /// call is one frame: SetMouse(p, true) then SetMouse(p, false) gives Down on one frame and Up on the next.
        /// </summary>
        public static void SetMouse(Vector2 position, bool down, int button = 0)
        {
            sMouseQueue.Enqueue(new MouseEntry { position = position, button = button, down = down });
        }

        /// <summary>Host API: the key goes down on the next frame and up on the frame after.</summary>
        public static void PressKey(KeyCode key)
        {
            SetKey(key, true);
            SetKey(key, false);
        }

        /// <summary>Host API: the key is held (or released) from a later frame on; one call is one frame.</summary>
        public static void SetKey(KeyCode key, bool held)
        {
            if (!sKeyQueues.TryGetValue(key, out Queue<bool> q))
            {
                q = new Queue<bool>();
                sKeyQueues[key] = q;
            }
            q.Enqueue(held);
        }

        /// <summary>
        /// Host API: finger fingerId touches the screen at position (down) or lifts (not down) on a later frame;
        /// one call is one frame for that finger. The phase follows: Began when it appears, Moved when its
        /// position changes, Stationary when not, Ended when it lifts; the frame after that it is gone.
        /// </summary>
        public static void SetTouch(int fingerId, Vector2 position, bool down)
        {
            if (!sTouchQueues.TryGetValue(fingerId, out Queue<TouchEntry> q))
            {
                q = new Queue<TouchEntry>();
                sTouchQueues[fingerId] = q;
            }
            q.Enqueue(new TouchEntry { position = position, down = down });
        }

        /// <summary>Applies the next queued entries: called by EngineLoop at the start of each frame.</summary>
        internal static void NewFrame()
        {
            for (int i = 0; i < 3; i++)
            {
                sMouseDown[i] = false;
                sMouseUp[i] = false;
            }
            if (sMouseQueue.Count > 0)
            {
                MouseEntry m = sMouseQueue.Dequeue();
                sMousePosition = new Vector3(m.position.x, m.position.y, 0f);
                if (InRange(m.button) && sMouseHeld[m.button] != m.down)
                {
                    sMouseHeld[m.button] = m.down;
                    if (m.down) sMouseDown[m.button] = true; else sMouseUp[m.button] = true;
                }
            }
            sKeysDown.Clear();
            foreach (var pair in sKeyQueues)
            {
                if (pair.Value.Count == 0) continue;
                bool held = pair.Value.Dequeue();
                if (held == sKeysHeld.Contains(pair.Key)) continue;
                if (held)
                {
                    sKeysHeld.Add(pair.Key);
                    sKeysDown.Add(pair.Key);
                }
                else
                {
                    sKeysHeld.Remove(pair.Key);
                }
            }
            sTouches.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
            for (int i = 0; i < sTouches.Count; i++)
            {
                Touch t = sTouches[i];
                t.phase = TouchPhase.Stationary;
                t.deltaPosition = Vector2.zero;
                sTouches[i] = t;
            }
            foreach (var pair in sTouchQueues)
            {
                if (pair.Value.Count == 0) continue;
                TouchEntry e = pair.Value.Dequeue();
                int index = sTouches.FindIndex(t => t.fingerId == pair.Key);
                if (index < 0)
                {
                    if (e.down) sTouches.Add(new Touch { fingerId = pair.Key, position = e.position, phase = TouchPhase.Began });
                    continue;
                }
                Touch touch = sTouches[index];
                touch.deltaPosition = e.position - touch.position;
                touch.position = e.position;
                if (!e.down) touch.phase = TouchPhase.Ended;
                else if (touch.deltaPosition != Vector2.zero) touch.phase = TouchPhase.Moved;
                sTouches[index] = touch;
            }
            // As with Unity's simulateMouseWithTouches (on by default), the first touch is also the mouse's button 0.
            if (sTouches.Count > 0)
            {
                Touch first = sTouches[0];
                sMousePosition = new Vector3(first.position.x, first.position.y, 0f);
                bool held = first.phase != TouchPhase.Ended && first.phase != TouchPhase.Canceled;
                if (sMouseHeld[0] != held)
                {
                    sMouseHeld[0] = held;
                    if (held) sMouseDown[0] = true; else sMouseUp[0] = true;
                }
            }
        }

        /// <summary>Forgets all input, queued or current (EngineLoop.Reset).</summary>
        internal static void Reset()
        {
            sMouseQueue.Clear();
            sKeyQueues.Clear();
            sTouchQueues.Clear();
            sTouches.Clear();
            sKeysHeld.Clear();
            sKeysDown.Clear();
            for (int i = 0; i < 3; i++) sMouseHeld[i] = sMouseDown[i] = sMouseUp[i] = false;
            sMousePosition = Vector3.zero;
        }
    }
}

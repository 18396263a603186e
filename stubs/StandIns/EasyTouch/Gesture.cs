// Stand-in for EasyTouch's Gesture (HedgehogTeam.EasyTouch.Gesture) and its SwipeDirection: what EasyTouch hands to
// its event handlers, one finger's (or two fingers') state on the frame the event fires. Positions are screen pixels.
using UnityEngine;

namespace HedgehogTeam.EasyTouch
{
    /// <summary>The main direction of a swipe, from the start position to the current one.</summary>
    public enum SwipeDirection
    {
        None,
        Left,
        Right,
        Up,
        Down
    }

    public class Gesture
    {
        /// <summary>The touch's fingerId (0 for the mouse); -1 for a two-finger gesture.</summary>
        public int fingerIndex;

        /// <summary>How many fingers are on the screen.</summary>
        public int touchCount;

        /// <summary>Where the finger went down (for two fingers: their midpoint then).</summary>
        public Vector2 startPosition;

        /// <summary>Where the finger is (for two fingers: their midpoint).</summary>
        public Vector2 position;

        /// <summary>The move since the previous frame.</summary>
        public Vector2 deltaPosition;

        /// <summary>Seconds since the finger went down.</summary>
        public float actionTime;

        /// <summary>Seconds since the previous frame of this gesture.</summary>
        public float deltaTime;

        /// <summary>The main direction of swipeVector once the finger has moved; None before.</summary>
        public SwipeDirection swipe;

        /// <summary>The length of swipeVector.</summary>
        public float swipeLength;

        /// <summary>position - startPosition.</summary>
        public Vector2 swipeVector;

        /// <summary>Two fingers: the change of the distance between them since the previous frame.</summary>
        public float deltaPinch;

        /// <summary>Two fingers: the change of the angle of the line between them since the previous frame, in degrees.</summary>
        public float twistAngle;

        /// <summary>The topmost UI element under the finger (the EventSystem's raycast), or null.</summary>
        public GameObject pickedUIElement;

        /// <summary>Whether the finger is over a UI element.</summary>
        public bool isOverGui;
    }
}

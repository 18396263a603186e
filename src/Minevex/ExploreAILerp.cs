using Pathfinding;
using UnityEngine;
using UnityEngine.Events;

namespace Minevex
{
    /// <summary>
    /// The explore map's path mover: walks like AILerp but leaves its transform unrotated and
    /// reports to its actor instead (path found, direction of travel, target reached).
    /// </summary>
    public class ExploreAILerp : AILerp
    {
        /// <summary>
        /// Called when a path comes back: true when it was found.
        /// </summary>
        public UnityAction<bool> pathCompleteDelegate;

        /// <summary>
        /// Called each frame of the walk with the normalized direction of travel.
        /// </summary>
        public UnityAction<Vector3> targetRotatedDelegate;

        /// <summary>
        /// Called once each time the end of a path is reached.
        /// </summary>
        public UnityAction targetReachedDelegate;

        // Stop was called after the last search: its path is dropped when it comes back.
        private bool mStopped;

        public override void SearchPath()
        {
            mStopped = false;
            base.SearchPath();
        }

        /// <summary>
        /// Halts where it is; a path still being searched for is dropped.
        /// </summary>
        public void Stop()
        {
            canMove = false;
            mStopped = true;
        }

        public override void OnPathComplete(Path p)
        {
            if (mStopped)
            {
                return;
            }
            // Reported before the walk starts: a path of no length is reached inside the base call,
            // and the actor must already know it moves when it hears of the arrival.
            if (pathCompleteDelegate != null)
            {
                pathCompleteDelegate(!p.error);
            }
            if (!p.error)
            {
                // A new path resumes a mover that Stop halted.
                canMove = true;
            }
            base.OnPathComplete(p);
        }

        protected override void RotateTowards(Vector3 direction)
        {
            // The sprite is flipped by the actor; the transform itself never turns.
            if (targetRotatedDelegate != null)
            {
                targetRotatedDelegate(direction);
            }
        }

        public override void OnTargetReached()
        {
            if (targetReachedDelegate != null)
            {
                targetReachedDelegate();
            }
        }
    }
}

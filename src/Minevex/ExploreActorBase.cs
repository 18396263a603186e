using UnityEngine;
using UnityEngine.Events;

namespace Minevex
{
    /// <summary>
    /// An actor on the explore map. Its object walks through its ExploreAILerp to a point and
    /// calls back on arrival; its "spine" child, made by the subclass's Init, plays the walk and
    /// idle animations. Subclasses set the lerp's path and rotation delegates in Awake.
    /// </summary>
    [RequireComponent(typeof(ExploreAILerp))]
    public class ExploreActorBase : MonoBehaviour
    {
        protected const string IDLE_ANIMATION = "idle2";
        protected const string WALK_ANIMATION = "run5";

        /// <summary>
        /// 角色的骨骼动画节点, Init中创建
        /// </summary>
        protected Transform spine;

        /// <summary>
        /// Init是否完成
        /// </summary>
        protected bool inited;

        /// <summary>
        /// 是否正在沿找到的路径移动
        /// </summary>
        protected bool mActorMoving;

        protected ExploreMapController controller;

        // 寻路目标点
        private Transform mTarget;

        // 到达后的回调
        private UnityAction mArrived;

        /// <summary>
        /// The object that walks: the one this component is on.
        /// </summary>
        protected Transform actor
        {
            get { return transform; }
        }

        public void SetController(ExploreMapController controller)
        {
            this.controller = controller;
        }

        public bool IsMoving()
        {
            return mActorMoving;
        }

        public float GetPositionY()
        {
            return actor.position.y;
        }

        /// <summary>
        /// Sorting order of the skeleton; the map gives actors lower on screen higher orders.
        /// </summary>
        public virtual void ChangeOrder(int order)
        {
            if (spine != null)
            {
                spine.GetComponent<Spine.Unity.SkeletonAnimation>().sortingOrder = order;
            }
        }

        /// <summary>
        /// Walks to pos (in the actor's own Z) and calls callback on arrival. A new call replaces
        /// the walk and the callback of the last; an actor not yet inited does not move.
        /// </summary>
        public void ActorGoto(Vector3 pos, UnityAction callback = null)
        {
            if (!inited)
            {
                return;
            }
            if (mTarget == null)
            {
                // Beside the actor rather than under it, so it stays where it is put.
                mTarget = new GameObject(name + "_target").transform;
                mTarget.SetParent(actor.parent, false);
            }
            pos.z = actor.position.z;
            mTarget.position = pos;
            mArrived = callback;

            ExploreAILerp lerp = actor.GetComponent<ExploreAILerp>();
            lerp.targetReachedDelegate = OnTargetReached;
            // One path a call, asked for here.
            lerp.canSearch = false;
            lerp.target = mTarget;
            lerp.SearchPath();
        }

        /// <summary>
        /// Stops where it is, idle; the pending callback is dropped.
        /// </summary>
        public void Stop()
        {
            actor.GetComponent<ExploreAILerp>().Stop();
            mArrived = null;
            mActorMoving = false;
            PlayAnimation(IDLE_ANIMATION);
        }

        /// <summary>
        /// Loops the animation on track 0 unless it plays already.
        /// </summary>
        protected void PlayAnimation(string animation)
        {
            if (spine == null)
            {
                return;
            }
            Spine.AnimationState state = spine.GetComponent<Spine.Unity.SkeletonAnimation>().state;
            if (state != null && state.GetAnimation(0) != animation)
            {
                state.SetAnimation(0, animation, true);
            }
        }

        /// <summary>
        /// Turns the skeleton left or right toward the direction; a vertical one keeps the facing.
        /// </summary>
        protected void Face(Vector3 direction)
        {
            if (spine == null || Mathf.Abs(direction.x) < 0.001f)
            {
                return;
            }
            Vector3 scale = spine.localScale;
            scale.x = Mathf.Abs(scale.x) * (direction.x > 0 ? 1 : -1);
            spine.localScale = scale;
        }

        private void OnTargetReached()
        {
            mActorMoving = false;
            PlayAnimation(IDLE_ANIMATION);
            // Cleared first: the callback may send the actor on again.
            UnityAction arrived = mArrived;
            mArrived = null;
            if (arrived != null)
            {
                arrived();
            }
        }

        void OnDestroy()
        {
            if (mTarget != null)
            {
                Destroy(mTarget.gameObject);
            }
        }
    }
}

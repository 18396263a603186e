/*
 * The player's actor on the explore map. Awake hooks its ExploreAILerp so that a found path marks
 * the actor moving and, while it moves, each reported direction turns the skeleton and plays the
 * walk animation. Init loads the skeleton and the optional title as children, replacing any
 * earlier ones, and sets inited, without which ActorGoto does nothing.
 */
using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// 探险中玩家的角色
    /// </summary>
    public class ExploreActorMe : ExploreActorBase
    {
        // Placed as the encounters' skeleton and title are (ExploreActorOther.Init).
        private const float SPINE_SCALE = 60f;
        private const float SPINE_OFFSET_Y = -56f;
        private const float TITLE_SCALE = 100f;
        private const float TITLE_OFFSET_Y = -50f;

        void Awake()
        {
            ExploreAILerp lerp = actor.GetComponent<ExploreAILerp>();
            // Runs before the base starts the walk, so a zero-length path's arrival, which clears
            // the flag, still comes after it is set.
            lerp.pathCompleteDelegate = delegate (bool find)
            {
                if (find)
                {
                    mActorMoving = true;
                }
            };
            lerp.targetRotatedDelegate = delegate (Vector3 direction)
            {
                // Directions reported when no path is being walked (after arrival or Stop) are
                // ignored, so the idle animation set there stays.
                if (!mActorMoving)
                {
                    return;
                }
                Face(direction);
                PlayAnimation(WALK_ANIMATION);
            };
        }

        /// <summary>
        /// Builds the skeleton (idle) and, when a title prefab is given, the title; a second call
        /// replaces both.
        /// </summary>
        public void Init(string spine, string title)
        {
            SkeletonDataAsset skeleton = ResourceManager.Instance.LoadSkeletonDataAsset(spine);
            if (skeleton == null)
            {
                Debug.LogError("ExploreActorMe: " + spine + " 加载失败");
                // On a failed load the old children and the inited state are kept.
                return;
            }
            // Destroyed at once rather than at frame end, so a later Find by these names sees only
            // the new children.
            RemoveChild("spine");
            RemoveChild("title");

            GameObject item = new GameObject("spine");
            SkeletonAnimation ani = SkeletonAnimation.AddToGameObject(item, skeleton);
            ani.sortingOrder = 1;
            ani.state.SetAnimation(0, IDLE_ANIMATION, true);
            item.transform.SetParent(actor, false);
            item.transform.localScale = new Vector3(SPINE_SCALE, SPINE_SCALE, 1f);
            item.transform.localPosition = new Vector3(0f, SPINE_OFFSET_Y, 0f);
            this.spine = item.transform;

            if (!string.IsNullOrEmpty(title))
            {
                GameObject prefab = ResourceManager.Instance.LoadPrefab(title);
                // A missing title prefab only leaves the actor without a title; Init still
                // completes.
                if (prefab != null)
                {
                    GameObject itemTitle = Instantiate<GameObject>(prefab);
                    itemTitle.name = "title";
                    itemTitle.transform.SetParent(actor, false);
                    itemTitle.transform.localScale = new Vector3(TITLE_SCALE, TITLE_SCALE, 1f);
                    itemTitle.transform.localPosition = new Vector3(0f, TITLE_OFFSET_Y, 0f);
                }
            }

            // The new skeleton starts idle, so the actor is not moving.
            mActorMoving = false;
            this.inited = true;
        }

        private void RemoveChild(string childName)
        {
            Transform child = actor.Find(childName);
            if (child != null)
            {
                DestroyImmediate(child.gameObject);
            }
        }
    }
}

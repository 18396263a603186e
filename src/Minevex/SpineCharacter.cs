/*
 * Shows a Spine skeleton as the character body: the skeleton object, named "owner", sits under
 * mChar and is offset by the pivot, while track 0 plays named animations once each. Whenever an
 * animation on that state completes, "default" is set again, so expressions play once and fall
 * back to it.
 */
using UnityEngine;
using Spine;
using UnityEngine.Events;

namespace Minevex
{
    public class SpineCharacter : BaseCharacter
    {
        private GameObject mSpineGo;
        private SkeletonAnimation animation;

        public SpineCharacter(string path, Vector2 pivotOffset) : base(path.Substring(path.LastIndexOf('/') + 1))
        {
            SkeletonDataAsset skeletonDataAsset = ResourceManager.Instance.LoadSkeletonDataAsset(path);
            animation = SkeletonAnimation.NewSkeletonAnimationGameObject(skeletonDataAsset);
            animation.ignoreTimeScale = true;
            animation.state.SetAnimation(0, "default", false);
            animation.state.Complete += delegate (Spine.AnimationState state, int trackIndex, int loopCount)
            {
                animation.state.SetAnimation(0, "default", false);
            };

            mChar = new GameObject("model");
            mChar.transform.SetParent(mEffectObj.transform, false);

            mSpineGo = animation.gameObject;
            mSpineGo.name = "owner";
            mSpineGo.transform.SetParent(mChar.transform, false);

            mAnchorOffset = pivotOffset;
            // Example: pivotOffset (100, 50) puts the skeleton at (-1, -0.5, 0);
            // ChangeAnchorOffset reapplies the same formula.
            mSpineGo.transform.localPosition = new Vector3(-pivotOffset.x / 100.0f, -pivotOffset.y / 100.0f, 0);
        }

        public static void AsyncLoad(string path, UnityAction callback)
        {
            ResourceManager.Instance.LoadSkeletonDataAssetAsync(path, callback);
        }

        protected override void ChangeAnchorOffset()
        {
            mSpineGo.transform.localPosition = new Vector3(-mAnchorOffset.x/100.0f, -mAnchorOffset.y/100.0f, 0);
        }

        /// <summary>
        /// Replaces whatever is on track 0 and, once it completes, the handler set in the
        /// constructor returns to "default".
        /// </summary>
        public override void PlayExpression(string expression)
        {
            animation.state.SetAnimation(0, expression, false);
        }

        public override void Reset()
        {
            animation.state.SetAnimation(0, "default", false);
        }
    }
}

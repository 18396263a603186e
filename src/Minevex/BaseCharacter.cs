/*
 * Base for on-screen characters built as a chain of objects: a named locator, a "move" child for
 * entrance offsets, an "effect" child carrying an Animator, and the body mChar that subclasses
 * create under it. Scale and FlipX both rebuild mChar's local scale from the two fields together,
 * so each setter keeps the other's effect. Opacity and fades work through a CharFadeBehaviour
 * added to the "move" object on demand. Subclasses assign mChar in their constructors before any
 * setter here touches it, and override ChangeAnchorOffset, PlayExpression and Reset.
 */
using UnityEngine;
using UnityEngine.Events;
using Minevex.Live2D;
using Minevex.Extends;
using DG.Tweening;

namespace Minevex
{
    public class BaseCharacter
    {
        protected bool mFlipX = false;
        protected GameObject mLocateObj;    // 相对于MotionLayer的偏移
        protected GameObject mOffsetObj;    // MotionLayer中出场动画的偏移

        protected GameObject mEffectObj;    // 动画

        protected GameObject mChar;         // 角色本体

        protected float mReferenceY = 0;    // 参考线位置

        protected Vector2 mAnchorOffset;    // 锚点偏移

        protected Vector2 mPosition;        // 角色位置

        protected float mScale = 1;         // 放缩倍数

        /// <summary>
        /// Builds only the object chain; mChar is still null here, so each derived constructor sets
        /// it after this base call.
        /// </summary>
        protected BaseCharacter(string name)
        {
            mLocateObj = new GameObject(name);
            mOffsetObj = new GameObject("move");
            mOffsetObj.transform.SetParent(mLocateObj.transform);

            mEffectObj = new GameObject("effect");
            mEffectObj.transform.SetParent(mOffsetObj.transform);
            mEffectObj.AddComponent<Animator>();
        }
        public BaseCharacter AddTo(GameObject parent)
        {
            mLocateObj.transform.SetParent(parent.transform);
            return this;
        }

        public virtual bool FlipX
        {
            get { return mFlipX; }
            // Example: mScale 2 with mFlipX true gives (-2, 2, 1), mirroring on x without changing
            // size.
            set { mFlipX = value; mChar.transform.localScale = new Vector3(mScale * (mFlipX ? -1 : 1), mScale, 1); }
        }

        public float Scale
        {
            get { return mScale; }
            set { mScale = value; mChar.transform.localScale = new Vector3(mScale * (mFlipX ? -1 : 1), mScale, 1); }
        }

        public GameObject gameObject { get { return mLocateObj; } }

        public Vector2 AnchorOffset
        {
            get { return mAnchorOffset; }
            // The new offset is pushed at once to the subclass's part layout through
            // ChangeAnchorOffset.
            set { mAnchorOffset = value; ChangeAnchorOffset(); }
        }

        public float ReferenceLine
        {
            get { return mReferenceY; }
            set
            {
                mReferenceY = value;
                // Only y is replaced, so any x or z already on mChar is kept.
                Vector3 pos = mChar.transform.localPosition;
                pos.y = mReferenceY;
                mChar.transform.localPosition = pos;
            }
        }

        protected virtual void ChangeAnchorOffset()
        { }

        public Vector2 Position
        {
            get { return mPosition; }
            // Stores the value only; no object is moved here.
            set { mPosition = value; }
        }

        public void Destroy()
        {
            // Removes the body and its children; the locator, move and effect objects remain.
            Object.DestroyImmediate(mChar);
        }

        public void PlayAnimation(string ani)
        {
            var animator = mEffectObj.GetComponent<Animator>();
            // Playing means loading the named controller into the effect object's Animator;
            // StopAnimation clears it again.
            animator.runtimeAnimatorController = ResourceManager.Instance.LoadAnimatorController(ani);
        }

        public void StopAnimation()
        {
            var animator = mEffectObj.GetComponent<Animator>();
            animator.runtimeAnimatorController = null;
        }

        public virtual void PlayExpression(string expression)
        { }
        public virtual void Reset()
        { }


        /// <summary>
        /// Opacity is in 0–255. Any value below 255 adds a fade behaviour if there is none and
        /// sets its opacity. 255 or more removes the fade.
        /// </summary>
        public virtual void SetOpacity(int opacity)
        {
            if (opacity < 255)
            {
                CharFadeBehaviour fade = mOffsetObj.GetComponent<CharFadeBehaviour>();
                if (fade == null)
                {
                    fade = mOffsetObj.AddComponent<CharFadeBehaviour>();
                }
                // Example: 128 becomes 128 / 255 ≈ 0.502.
                fade.Opacity = opacity / 255f;
            }
            else
            {
                CharFadeBehaviour fade = mOffsetObj.GetComponent<CharFadeBehaviour>();
                if (fade != null)
                {
                    Object.DestroyImmediate(fade);
                }
            }
        }

        public virtual Tween DOFade(float endValue, float duration)
        {

            CharFadeBehaviour fade = mOffsetObj.GetComponent<CharFadeBehaviour>();
            if (fade == null)
            {
                fade = mOffsetObj.AddComponent<CharFadeBehaviour>();
            }

            // The tween reads and writes the raw opacity field, with endValue scaled from 0–255 to
            // 0–1 as in SetOpacity; a step that lands exactly on 1 removes the fade component.
            Tween tween = DOTween.To(() => fade.opacity, (float c) =>
            {
                fade.opacity = c;
                if (c == 1)
                {
                    Object.DestroyImmediate(fade);
                }
            }, endValue / 255.0f, duration);

            return tween;
        }

    }
}

/*
 * Drives one encounter character on the explore map. Init loads a Spine skeleton under actor, adds
 * a name title from a prefab, keeps the two Lua callbacks and wires the actor's Button to
 * controller.SelectEncounter. Select and UnSelect are then called through the controller, so at
 * most one bubble is shown at a time. Select hides the title, builds a bubble whose buttons call
 * the stored Lua functions, and starts a 3 s timer that asks the controller to unselect. UnSelect
 * cancels that timer and puts the title back. Awake hooks the pathing component so the sprite
 * faces its direction of travel and loops "run5" while moving.
 */
using DG.Tweening;
using Minevex.Extends;
using LuaInterface;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Minevex
{
    /// <summary>
    /// 环游中和角色互动的精灵
    /// </summary>
    public class ExploreActorOther : ExploreActorBase
    {
        /// <summary>
        /// Pending 3 s auto-unselect sequence; it is non-null only between Select and either the
        /// timer firing or UnSelect.
        /// </summary>
        Sequence seq;     // 选中动画序列帧
        private LuaFunction onDetail;
        private LuaFunction onAdd;

        public ExploreActorOther()
        {
        }

        void Awake()
        {
            // The rotation handler below does nothing until a path has been found and mActorMoving
            // has been set.
            actor.GetComponent<ExploreAILerp>().pathCompleteDelegate = delegate (bool find)
            {
                if (find)
                {
                    mActorMoving = true;
                }
            };

            actor.GetComponent<ExploreAILerp>().targetRotatedDelegate = delegate (Vector3 direction)
            {
                if (!mActorMoving)
                {
                    return;
                }
                Transform spineTransform = actor.Find("spine");
                Vector3 scale = spineTransform.transform.localScale;
                // Only the sign of x-scale changes and its magnitude is kept. For example, scale.x
                // 60 with direction.x -0.3 gives -60, and direction.x 0 counts as facing right.
                scale.x = Mathf.Abs(scale.x) * (direction.x >= 0 ? 1 : -1);
                spineTransform.transform.localScale = scale;
                Spine.AnimationState state = spineTransform.GetComponent<SkeletonAnimation>().state;
                string animaName = state.GetAnimation(0);
                string newAnimaName = "run5";
                // The animation is only set when it differs, so repeated rotation callbacks don't
                // restart the looping run animation from its first frame.
                if (newAnimaName != animaName)
                {
                    state.SetAnimation(0, newAnimaName, true);
                }
            };
        }

        public void Init(string spine, string name, string title, bool flip, LuaFunction onDetail, LuaFunction onAdd)
        {
            SkeletonDataAsset skeleton = ResourceManager.Instance.LoadSkeletonDataAsset(spine);

            GameObject item = new GameObject("spine");
            var ani = SkeletonAnimation.AddToGameObject(item, skeleton);
            // The Spine child uses a scale of 60, mirrored on x when flip is set.
            item.SetScale(60 * (flip ? -1 : 1), 60);
            ani.sortingOrder = 1;
            ani.state.SetAnimation(0, "idle2", true);
            item.transform.SetParent(actor, false);
            item.SetPosition(0f, -56f, 0f);
            this.spine = item.transform;

            // The title is parented to this object's own transform, not to actor.
            GameObject itemTitle = GameObject.Instantiate<GameObject>(ResourceManager.Instance.LoadPrefab(title));
            itemTitle.name = "title";
            itemTitle.transform.SetParent(this.transform, false);
            itemTitle.SetPosition(0f, -50F, 0f);
            itemTitle.SetScale(100);

            itemTitle.FindChild("weizhi").GetComponent<SpriteRenderer>().sortingOrder = 1;

            itemTitle.FindChild("TxtName").GetComponent<Text>().text = name;

            // A tap stops the character and hands selection to the controller. The controller
            // unselects any previous encounter and then calls Select on this one.
            actor.Find("Button").GetComponent<Button>().onClick.AddListener(delegate
            {
                this.Stop();
                controller.SelectEncounter(this);
            });

            // The references are kept for the bubble buttons created in Select. They are called on
            // each tap and are not disposed here.
            this.onDetail = onDetail;
            this.onAdd = onAdd;

            this.inited = true;
        }

        public void ActorGotoRelative(Vector3 offset)
        {
            // The offset is taken from actor's parent, not from actor itself. For example, a
            // parent at (3,2,0) with offset (1,0,0) targets (4,2,0).
            ActorGoto(actor.parent.position + offset);
        }

        public override void ChangeOrder(int order)
        {
            base.ChangeOrder(order);
            // Also sets the parent Canvas, which must exist, so UI on that canvas sorts with the
            // sprite.
            actor.parent.GetComponent<Canvas>().sortingOrder = order;
        }

        public void Select()
        {
            actor.transform.Find("title").gameObject.SetActive(false);
            GameObject item = GameObject.Instantiate<GameObject>(ResourceManager.Instance.LoadPrefab("UI/explore/explore_other"));
            item.name = "select";
            item.transform.SetParent(actor, false);
            item.SetScale(0.8f);
            item.SetPosition(0f, 60f, 0f);

            // 气泡消失动画
            seq = DOTween.Sequence();
            // At 3 s the controller's UnselectEncounter calls back into UnSelect. seq is cleared
            // first so UnSelect doesn't kill the sequence that is running this callback.
            seq.InsertCallback(3.0f, () =>
            {
                seq = null;
                controller.UnselectEncounter();
            });

            // Each Select builds a new bubble, so listeners never stack up on one button.
            item.FindChild("BtnInfo").GetComponent<Button>().onClick.AddListener(delegate ()
            {
                onDetail.Call();
            });

            item.FindChild("BtnAdd").GetComponent<Button>().onClick.AddListener(delegate ()
            {
                onAdd.Call();
            });
        }

        public void UnSelect()
        {
            // 清除气泡消失动画序列帧
            if (seq != null)
            {
                // Killing the timer stops it from firing later and unselecting whichever encounter
                // the controller holds by then.
                seq.Kill();
                seq = null;
            }

            this.actor.transform.Find("title").gameObject.SetActive(true);
            Transform select = this.actor.transform.Find("select");
            // The bubble is destroyed immediately, not at frame end, because SelectEncounter can
            // call UnSelect and then Select on the same object in one frame. A lingering "select"
            // child would otherwise remain beside the new one.
            if (select != null)
                GameObject.DestroyImmediate(select.gameObject);
        }
    }
}

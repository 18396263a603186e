/*
 * Portrait variant of the image character: the body is scaled by 100 and all parts moved to the UI
 * layer, one body, hair and expression are picked by name, and every part is raised by the first
 * body sprite's pivot height. Looks change through ChangeLook, as PlayExpression does nothing
 * here, and opacity and fades act on each part's SpriteRenderer instead of the base fade
 * component.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using DG.Tweening;

using Minevex.Extends;

namespace Minevex
{
    public class PortraitCharacter : ImageCharacter
    {
        // 立绘角色挂在最上面的节点上

        public PortraitCharacter (string path, string model, string hair, string expression)
                                  : base(path, Vector2.zero)
        {
            // FlipX below rebuilds this scale with the fixed 100 factor, since the base setters
            // would use mScale instead.
            mChar.transform.localScale = new Vector3(100, 100, 1);
            int layer = LayerMask.NameToLayer("UI");
            mChar.layer = layer;
            for(int i = 0; i < mChar.transform.childCount; ++i)
            {
                mChar.transform.GetChild(i).gameObject.layer = layer;
            }

            ChangeLook(model, hair, expression);
            float y = 0;
            // The pivot is in pixels; e.g. a pivot y of 512 lifts every part by 5.12. mModel[0]
            // throws if the prefab has no body child.
            y = mModel[0].GetComponent<SpriteRenderer>().sprite.pivot.y / 100.0f;
            ChangeSingleY(mModel, y);
            ChangeSingleY(mHair, y);
            ChangeSingleY(mExpression, y);
        }

        public override bool FlipX
        {
            get { return mFlipX; }
            set { mFlipX = value; mChar.transform.localScale = new Vector3(100 * (mFlipX ? -1 : 1) , 100, 1); }
        }

        public void ChangeLook(string model, string hair, string expression)
        {
            ChangeSingleLook(mModel, model);
            ChangeSingleLook(mHair, hair);
            ChangeSingleLook(mExpression, expression);
        }

        /// <summary>
        /// Matching is exact; a name that matches nothing hides every item in the list.
        /// </summary>
        private void ChangeSingleLook(List<GameObject> list, string name)
        {
            foreach (var item in list)
            {
                if (name == item.name)
                {
                    item.SetActive(true);
                }
                else
                {
                    item.SetActive(false);
                }
            }
        }

        private void ChangeSingleY(List<GameObject> list, float y)
        {
            foreach (var item in list)
            {
                var pos = item.transform.localPosition;
                pos.y += y;
                item.transform.localPosition = pos;
            }
        }

        public override void PlayExpression(string expression)
        { }

        public override void SetOpacity(int opacity)
        {
            for (int i = 0; i < mChar.transform.childCount; ++i)
            {
                mChar.transform.GetChild(i).gameObject.GetComponent<SpriteRenderer>().SetOpacity(opacity);
            }
        }

        public override DG.Tweening.Tween DOFade(float endValue, float duration)
        {
            float to = endValue / 255.0f;
            var squence = DG.Tweening.DOTween.Sequence();
            for (int i = 0; i < mChar.transform.childCount; ++i)
            {
                // Every part's fade is inserted at time 0, so they run together; endValue is
                // scaled from 0–255 to 0–1.
                squence.Insert(0, mChar.transform.GetChild(i).gameObject.GetComponent<SpriteRenderer>().DOFade(to, duration));
            }
            return squence;
        }

    }
}

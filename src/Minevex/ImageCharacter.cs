/*
 * Builds a character from a prefab whose children are sprite parts, sorted by name into body
 * parts, hair and expressions. Each part is shifted left and down by the pivot offset divided by
 * 100 and given a fixed z per category: -0.01 body, -0.02 expressions, -0.03 hair. Only the
 * expression named "default" starts active, and PlayExpression keeps exactly one expression active
 * at a time.
 */
using UnityEngine;
using System;
using UnityEngine.Events;
using System.Collections.Generic;

using Minevex.Extends;

namespace Minevex
{
    public class ImageCharacter : BaseCharacter
    {
        const string RES_SUFFIX = "/model";

        // 图片角色挂在最下面的子节点上
        protected List<GameObject> mModel;      // 角色
        protected List<GameObject> mExpression; // 表情
        protected List<GameObject> mHair;       // 头发

        /// <summary>
        /// The object name is the last path segment, e.g. "chars/hero" gives "hero"; with no slash
        /// LastIndexOf returns -1 and the whole path is used.
        /// </summary>
        public ImageCharacter(string path, Vector2 pivotOffset) : base(path.Substring(path.LastIndexOf('/') + 1))
        {
            GameObject prefab = ResourceManager.Instance.LoadPrefab(path + RES_SUFFIX);
            mChar = GameObject.Instantiate(prefab);
            mChar.name = "model";
            mChar.transform.SetParent(mEffectObj.transform, false);

            mAnchorOffset = pivotOffset;

            mModel = new List<GameObject>();
            mExpression = new List<GameObject>();
            mHair = new List<GameObject>();

            var children = mChar.GetChildCollection();
            for (int i = 0; i < children.Count; i++)
            {
                var child = children[i].gameObject;
                float depth = 0f;
                // Matching is by name prefix, and any child that is neither "model…" nor "hair…"
                // counts as an expression.
                if (child.name.StartsWith("model"))
                {
                    depth = -0.01f;
                    mModel.Add(child);
                }
                else if (child.name.StartsWith("hair"))
                {
                    depth = -0.03f;
                    mHair.Add(child);
                }
                else
                {
                    depth = -0.02f;
                    mExpression.Add(child);
                    if (child.name != "default")
                    {
                        child.SetActive(false);
                    }
                }

                // Example: pivotOffset (50, 200) puts each part at (-0.5, -2, depth).
                child.transform.localPosition = new Vector3(-pivotOffset.x / 100.0f, -pivotOffset.y / 100.0f, depth);
            }
        }

        public static void AsyncLoad(string path, UnityAction callback)
        {
            ResourceManager.Instance.LoadPrefabAsync(path + RES_SUFFIX, callback);
        }

        /// <summary>
        /// Rewrites x and y for every child but keeps each child's z layer.
        /// </summary>
        protected override void ChangeAnchorOffset()
        {
            var children = mChar.GetChildCollection();
            for (int i = 0; i < children.Count; i++)
            {
                var child = children[i].gameObject;
                var pos = child.transform.localPosition;
                pos.x = -mAnchorOffset.x / 100.0f;
                pos.y = -mAnchorOffset.y / 100.0f;
                child.transform.localPosition = pos;
            }
        }

        /// <summary>
        /// An unknown name changes nothing, so the current expression stays shown instead of all
        /// being hidden.
        /// </summary>
        public override void PlayExpression(string expression)
        {
            bool found = false;
            foreach (var item in mExpression)
            {
                if (expression == item.name)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
                return;

            foreach (var item in mExpression)
            {
                if (expression == item.name)
                {
                    item.SetActive(true);
                }
                else
                {
                    item.SetActive(false);
                }
            }
        }

        public override void Reset()
        {
            PlayExpression("default");
        }

    }
}

// Stand-in for UnityEngine.Transform and RectTransform: parent and children, sibling order, local and world
// position, rotation and scale, and the RectTransform layout values (anchors, offsets, size, pivot, rect).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> mChildren = new List<Transform>();
        Transform mParent;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        internal Transform()
        {
        }

        public Transform parent
        {
            get { return mParent; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.mParent != null) t = t.mParent;
                return t;
            }
        }

        public int childCount { get { return mChildren.Count; } }

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= mChildren.Count) throw new UnityException("Transform child out of bounds");
            return mChildren[index];
        }

        public IEnumerator GetEnumerator() { return mChildren.ToArray().GetEnumerator(); }

        public void SetParent(Transform p) { SetParent(p, true); }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == mParent) return;
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            if (mParent != null) mParent.mChildren.Remove(this);
            else GameObject.Roots.Remove(gameObject);
            mParent = p;
            if (p != null) p.mChildren.Add(this);
            else GameObject.Roots.Add(gameObject);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            bool isActive = gameObject.activeInHierarchy;
            if (wasActive != isActive)
            {
                if (isActive) gameObject.ActivateTree(); else gameObject.DeactivateTree();
            }
        }

        static float Div(float a, float b) { return b == 0f ? 0f : a / b; }

        public Vector3 position
        {
            get { return mParent == null ? localPosition : mParent.TransformPoint(localPosition); }
            set { localPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return mParent == null ? localRotation : mParent.rotation * localRotation; }
            set { localRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
        }

        public Vector3 lossyScale
        {
            // Multiplies local scales component by component, ignoring rotation. Unity composes
            // full matrices, so the results differ once a rotated child sits under a non-uniformly
            // scaled parent.
            get { return mParent == null ? localScale : Vector3.Scale(mParent.lossyScale, localScale); }
        }

        /// <summary>
        /// Applies world scale, then world rotation, then world position, so it carries the
        /// lossyScale difference from Unity described above.
        /// </summary>
        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 local = Quaternion.Inverse(rotation) * (p - position);
            Vector3 s = lossyScale;
            return new Vector3(Div(local.x, s.x), Div(local.y, s.y), Div(local.z, s.z));
        }

        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 d = (worldPosition - position).normalized;
            float yaw = Mathf.Atan2(d.x, d.z) * Mathf.Rad2Deg;
            float pitch = -(float)Math.Asin(Mathf.Clamp(d.y, -1f, 1f)) * Mathf.Rad2Deg;
            rotation = Quaternion.Euler(pitch, yaw, 0f);
        }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (Transform c in t.mChildren)
                {
                    if (c.name == part)
                    {
                        next = c;
                        break;
                    }
                }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public void SetSiblingIndex(int index)
        {
            // A root transform keeps its place, since GameObject.Roots is not reordered, whereas
            // Unity reorders root objects within the scene.
            if (mParent == null) return;
            mParent.mChildren.Remove(this);
            mParent.mChildren.Insert(Mathf.Clamp(index, 0, mParent.mChildren.Count), this);
        }

        public void SetAsFirstSibling() { SetSiblingIndex(0); }

        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        internal virtual void CopyTo(Transform t)
        {
            t.localPosition = localPosition;
            t.localRotation = localRotation;
            t.localScale = localScale;
        }

        /// <summary>Replaces this transform by a RectTransform in the same place, as adding a UI component does.</summary>
        internal RectTransform ToRectTransform()
        {
            var rt = new RectTransform();
            rt.mGameObject = gameObject;
            CopyTo(rt);
            rt.mParent = mParent;
            rt.mChildren.AddRange(mChildren);
            foreach (Transform c in mChildren) c.mParent = rt;
            if (mParent != null) mParent.mChildren[mParent.mChildren.IndexOf(this)] = rt;
            int i = gameObject.mComponents.IndexOf(this);
            gameObject.mComponents[i] = rt;
            mDestroyed = true;
            return rt;
        }
    }

    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        /// <summary>Unity raises it when layout-driven values must be applied again; nothing drives layout here.</summary>
        public static event ReapplyDrivenProperties reapplyDrivenProperties;

        public enum Edge
        {
            Left = 0,
            Right = 1,
            Top = 2,
            Bottom = 3
        }

        public enum Axis
        {
            Horizontal = 0,
            Vertical = 1
        }

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x - AnchorReference().x, localPosition.y - AnchorReference().y); }
            set
            {
                Vector2 r = AnchorReference();
                localPosition = new Vector3(value.x + r.x, value.y + r.y, localPosition.z);
            }
        }

        public Vector3 anchoredPosition3D
        {
            get { Vector2 a = anchoredPosition; return new Vector3(a.x, a.y, localPosition.z); }
            set { anchoredPosition = value; localPosition = new Vector3(localPosition.x, localPosition.y, value.z); }
        }

        /// <summary>The parent's rect, or the screen for a root.</summary>
        Rect ParentRect()
        {
            if (parent is RectTransform p) return p.rect;
            return new Rect(-Screen.width / 2f, -Screen.height / 2f, Screen.width, Screen.height);
        }

        /// <summary>Where the anchors put the pivot, relative to the parent's pivot: what anchoredPosition is measured from.</summary>
        Vector2 AnchorReference()
        {
            Rect pr = ParentRect();
            Vector2 aMin = anchorMin, aMax = anchorMax, pv = pivot;
            float x = pr.x + pr.width * (aMin.x + (aMax.x - aMin.x) * pv.x);
            float y = pr.y + pr.height * (aMin.y + (aMax.y - aMin.y) * pv.y);
            return new Vector2(x, y);
        }

        public Rect rect
        {
            get
            {
                Rect pr = ParentRect();
                Vector2 size = sizeDelta + Vector2.Scale(anchorMax - anchorMin, pr.size);
                return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
            }
        }

        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(sizeDelta, pivot); }
            set
            {
                Vector2 offset = value - (anchoredPosition - Vector2.Scale(sizeDelta, pivot));
                sizeDelta -= offset;
                anchoredPosition += Vector2.Scale(offset, Vector2.one - pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot); }
            set
            {
                Vector2 offset = value - (anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot));
                sizeDelta += offset;
                anchoredPosition += Vector2.Scale(offset, pivot);
            }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            Vector2 sd = sizeDelta;
            Vector2 parentSize = ParentRect().size;
            int i = (int)axis;
            sd[i] = size - parentSize[i] * (anchorMax[i] - anchorMin[i]);
            sizeDelta = sd;
        }

        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            int axis = edge == Edge.Top || edge == Edge.Bottom ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            Vector2 aMin = anchorMin, aMax = anchorMax, sd = sizeDelta, ap = anchoredPosition;
            float anchor = end ? 1f : 0f;
            aMin[axis] = anchor;
            aMax[axis] = anchor;
            anchorMin = aMin;
            anchorMax = aMax;
            sd[axis] = size;
            sizeDelta = sd;
            ap[axis] = end ? -inset - size * (1f - pivot[axis]) : inset + size * pivot[axis];
            anchoredPosition = ap;
        }

        public void GetLocalCorners(Vector3[] fourCornersArray)
        {
            Rect r = rect;
            fourCornersArray[0] = new Vector3(r.xMin, r.yMin, 0f);
            fourCornersArray[1] = new Vector3(r.xMin, r.yMax, 0f);
            fourCornersArray[2] = new Vector3(r.xMax, r.yMax, 0f);
            fourCornersArray[3] = new Vector3(r.xMax, r.yMin, 0f);
        }

        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            Rect r = rect;
            fourCornersArray[0] = TransformPoint(new Vector3(r.xMin, r.yMin, 0f));
            fourCornersArray[1] = TransformPoint(new Vector3(r.xMin, r.yMax, 0f));
            fourCornersArray[2] = TransformPoint(new Vector3(r.xMax, r.yMax, 0f));
            fourCornersArray[3] = TransformPoint(new Vector3(r.xMax, r.yMin, 0f));
        }

        internal override void CopyTo(Transform t)
        {
            base.CopyTo(t);
            if (t is RectTransform rt)
            {
                rt.anchorMin = anchorMin;
                rt.anchorMax = anchorMax;
                rt.sizeDelta = sizeDelta;
                rt.pivot = pivot;
            }
        }
    }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
    }
}

using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using LuaInterface;

namespace Minevex.Extends
{
    /// <summary>
    /// GameObject helpers for C# and Lua (through UnityEngine_GameObjectWrap). Positions and scales are
    /// local; opacity is 0 to 255, as in CanvasGroupEx.
    /// </summary>
    public static class GameObjectEx
    {
        // Duration of DOShow and DOHide.
        private const float SHOW_HIDE_DURATION = 0.3f;

        // -------------------------------------------
        // hierarchy
        // -------------------------------------------

        /// <summary>Parents self under owner, keeping its local position, rotation and scale.</summary>
        public static GameObject AddTo(this GameObject self, GameObject owner)
        {
            self.transform.SetParent(owner == null ? null : owner.transform, false);
            return self;
        }

        /// <summary>As AddTo, then puts self at sibling index position (0 first; past the end is last).</summary>
        public static GameObject AddTo(this GameObject self, GameObject owner, float position)
        {
            self.AddTo(owner);
            self.transform.SetSiblingIndex(Mathf.Max(0, (int)position));
            return self;
        }

        /// <summary>Destroys every child. They leave at once, so the child count is 0 on return.</summary>
        public static GameObject Clear(this GameObject self)
        {
            foreach (GameObject child in self.GetChildCollection())
            {
                // Deactivated first, so leaving an inactive parent does not wake the child.
                child.SetActive(false);
                child.transform.SetParent(null, false);
                UnityEngine.Object.Destroy(child);
            }
            return self;
        }

        /// <summary>The child at a path ("a/b"), else the first descendant of that name (depth first); null if none.</summary>
        public static GameObject FindChild(this GameObject self, string childName)
        {
            Transform t = self.transform.Find(childName);
            if (t == null)
            {
                t = FindDeep(self.transform, childName);
            }
            return t == null ? null : t.gameObject;
        }

        private static Transform FindDeep(Transform parent, string childName)
        {
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform child = parent.GetChild(i);
                if (child.name == childName)
                {
                    return child;
                }
                Transform found = FindDeep(child, childName);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>The child at index (0 first), or null when out of range.</summary>
        public static GameObject GetChild(this GameObject go, int index)
        {
            if (index < 0 || index >= go.transform.childCount)
            {
                return null;
            }
            return go.transform.GetChild(index).gameObject;
        }

        public static int GetChildCount(this GameObject go)
        {
            return go.transform.childCount;
        }

        /// <summary>The direct children in sibling order, as a new list.</summary>
        public static List<GameObject> GetChildCollection(this GameObject go)
        {
            var list = new List<GameObject>(go.transform.childCount);
            for (int i = 0; i < go.transform.childCount; i++)
            {
                list.Add(go.transform.GetChild(i).gameObject);
            }
            return list;
        }

        /// <summary>The parent object, or null at the root.</summary>
        public static GameObject GetParent(this GameObject go)
        {
            Transform p = go.transform.parent;
            return p == null ? null : p.gameObject;
        }

        // -------------------------------------------
        // components
        // -------------------------------------------

        public static T GetOrAddComponent<T>(this GameObject self) where T : Component
        {
            return (T)self.GetOrAddComponent(typeof(T));
        }

        public static Component GetOrAddComponent(this GameObject self, Type type)
        {
            Component c = self.GetComponent(type);
            if (c == null)
            {
                c = self.AddComponent(type);
            }
            return c;
        }

        /// <summary>The uiid of the object's LongPressButton, 0 without one.</summary>
        public static int GetUIID(this GameObject self)
        {
            LongPressButton button = self.GetComponent<LongPressButton>();
            return button == null ? 0 : button.uiid;
        }

        // -------------------------------------------
        // visibility and opacity
        // -------------------------------------------

        public static GameObject Show(this GameObject self)
        {
            self.SetActive(true);
            return self;
        }

        public static GameObject Hide(this GameObject self)
        {
            self.SetActive(false);
            return self;
        }

        public static GameObject SetVisible(this GameObject self, bool isVisible)
        {
            self.SetActive(isVisible);
            return self;
        }

        /// <summary>Whether the object itself is shown (activeSelf).</summary>
        public static bool IsVisible(this GameObject self)
        {
            return self.activeSelf;
        }

        /// <summary>
        /// Sets opacity (0 to 255, clamped) on the object's CanvasGroup if it has one, else on every Graphic
        /// and SpriteRenderer in it and its children.
        /// </summary>
        public static GameObject SetOpacity(this GameObject self, int opacity)
        {
            SetAlpha(self, Mathf.Clamp(opacity, 0, 255) / 255.0f);
            return self;
        }

        /// <summary>Tweens the opacity (0 to 255, as SetOpacity) from its current value; the object is the tween's target.</summary>
        public static Tween DOFade(this GameObject self, int opacity, float duration)
        {
            float to = Mathf.Clamp(opacity, 0, 255) / 255.0f;
            return DOTween.To(() => GetAlpha(self), a => SetAlpha(self, a), to, duration).SetTarget(self);
        }

        public static Tween DOFadeIn(this GameObject self, float duration)
        {
            return self.DOFade(255, duration);
        }

        public static Tween DOFadeOut(this GameObject self, float duration)
        {
            return self.DOFade(0, duration);
        }

        /// <summary>Fades out, then destroys the object.</summary>
        public static Tween FadeOutAndRemove(this GameObject self, float duration)
        {
            // A sequence, so an OnComplete the caller sets does not replace the removal.
            return DOTween.Sequence().Append(self.DOFadeOut(duration)).AppendCallback(() =>
            {
                UnityEngine.Object.Destroy(self);
            }).SetTarget(self);
        }

        /// <summary>Shows the object and fades it in to 255 (from 0 if it was hidden).</summary>
        public static Tween DOShow(this GameObject self)
        {
            if (!self.activeSelf)
            {
                SetAlpha(self, 0f);
                self.SetActive(true);
            }
            return self.DOFadeIn(SHOW_HIDE_DURATION);
        }

        /// <summary>Fades out, hides the object and gives back the opacity it had, for the next Show.</summary>
        public static Tween DOHide(this GameObject self)
        {
            float before = GetAlpha(self);
            return DOTween.Sequence().Append(self.DOFadeOut(SHOW_HIDE_DURATION)).AppendCallback(() =>
            {
                self.SetActive(false);
                SetAlpha(self, before);
            }).SetTarget(self);
        }

        private static void SetAlpha(GameObject self, float alpha)
        {
            CanvasGroup group = self.GetComponent<CanvasGroup>();
            if (group != null)
            {
                group.alpha = alpha;
                return;
            }
            foreach (Graphic g in self.GetComponentsInChildren<Graphic>(true))
            {
                Color c = g.color;
                c.a = alpha;
                g.color = c;
            }
            foreach (SpriteRenderer r in self.GetComponentsInChildren<SpriteRenderer>(true))
            {
                Color c = r.color;
                c.a = alpha;
                r.color = c;
            }
        }

        // The CanvasGroup's alpha, else the first Graphic's or SpriteRenderer's; 1 when there is none.
        private static float GetAlpha(GameObject self)
        {
            CanvasGroup group = self.GetComponent<CanvasGroup>();
            if (group != null)
            {
                return group.alpha;
            }
            Graphic g = self.GetComponentInChildren<Graphic>(true);
            if (g != null)
            {
                return g.color.a;
            }
            SpriteRenderer r = self.GetComponentInChildren<SpriteRenderer>(true);
            return r == null ? 1f : r.color.a;
        }

        // -------------------------------------------
        // transform (local)
        // -------------------------------------------

        /// <summary>Rotates by the Euler angles r, as Transform.Rotate.</summary>
        public static void Rotate(this GameObject self, Vector3 r)
        {
            self.transform.Rotate(r);
        }

        public static Vector2 GetScale(this GameObject self)
        {
            Vector3 s = self.transform.localScale;
            return new Vector2(s.x, s.y);
        }

        public static float GetScaleX(this GameObject self)
        {
            return self.transform.localScale.x;
        }

        public static float GetScaleY(this GameObject self)
        {
            return self.transform.localScale.y;
        }

        /// <summary>Sets x and y scale to scale; z is kept.</summary>
        public static GameObject SetScale(this GameObject self, float scale)
        {
            return self.SetScale(scale, scale);
        }

        /// <summary>Sets x and y scale; z is kept.</summary>
        public static GameObject SetScale(this GameObject self, Vector2 scale)
        {
            return self.SetScale(scale.x, scale.y);
        }

        public static GameObject SetScale(this GameObject self, Vector3 scale)
        {
            self.transform.localScale = scale;
            return self;
        }

        public static GameObject SetScale(this GameObject self, float scaleX, float scaleY)
        {
            self.transform.localScale = new Vector3(scaleX, scaleY, self.transform.localScale.z);
            return self;
        }

        public static GameObject SetScaleX(this GameObject self, float scaleX)
        {
            return self.SetScale(scaleX, self.transform.localScale.y);
        }

        public static GameObject SetScaleY(this GameObject self, float scaleY)
        {
            return self.SetScale(self.transform.localScale.x, scaleY);
        }

        public static Vector2 GetPosition(this GameObject self)
        {
            Vector3 p = self.transform.localPosition;
            return new Vector2(p.x, p.y);
        }

        public static float GetPositionX(this GameObject self)
        {
            return self.transform.localPosition.x;
        }

        public static float GetPositionY(this GameObject self)
        {
            return self.transform.localPosition.y;
        }

        public static float GetPositionZ(this GameObject self)
        {
            return self.transform.localPosition.z;
        }

        /// <summary>Sets x and y; z is kept.</summary>
        public static GameObject SetPosition(this GameObject self, Vector2 position)
        {
            return self.SetPosition(position.x, position.y);
        }

        public static GameObject SetPosition(this GameObject self, Vector3 position)
        {
            self.transform.localPosition = position;
            return self;
        }

        /// <summary>Sets x and y; z is kept.</summary>
        public static GameObject SetPosition(this GameObject self, float positionX, float positionY)
        {
            return self.SetPosition(positionX, positionY, self.transform.localPosition.z);
        }

        public static GameObject SetPosition(this GameObject self, float positionX, float positionY, float positionZ)
        {
            self.transform.localPosition = new Vector3(positionX, positionY, positionZ);
            return self;
        }

        public static GameObject SetPositionX(this GameObject self, float positionX)
        {
            Vector3 p = self.transform.localPosition;
            return self.SetPosition(positionX, p.y, p.z);
        }

        public static GameObject SetPositionY(this GameObject self, float positionY)
        {
            Vector3 p = self.transform.localPosition;
            return self.SetPosition(p.x, positionY, p.z);
        }

        public static GameObject SetPositionZ(this GameObject self, float positionZ)
        {
            Vector3 p = self.transform.localPosition;
            return self.SetPosition(p.x, p.y, positionZ);
        }

        /// <summary>A world position in the object's local space.</summary>
        public static Vector3 WorldToLocal(this GameObject self, Vector3 position)
        {
            return self.transform.InverseTransformPoint(position);
        }

        // -------------------------------------------
        // scheduling (see Scheduler)
        // -------------------------------------------

        /// <summary>The object's Scheduler, added on first use.</summary>
        public static Scheduler GetScheduler(this GameObject go)
        {
            return go.GetOrAddComponent<Scheduler>();
        }

        /// <summary>
        /// Calls func(elapsed) every interval seconds of scaled time. hashCodeOrTag (truncated) is the handle if
        /// not 0, else a new handle is made. Returns the handle for Unschedule.
        /// </summary>
        public static int Schedule(this GameObject self, float interval, float hashCodeOrTag, LuaFunction func)
        {
            return self.GetScheduler().Schedule(interval, (int)hashCodeOrTag, func, false);
        }

        /// <summary>As Schedule, on unscaled time.</summary>
        public static int ScheduleUnscaled(this GameObject self, float interval, float hashCodeOrTag, LuaFunction func)
        {
            return self.GetScheduler().Schedule(interval, (int)hashCodeOrTag, func, true);
        }

        /// <summary>Calls func(elapsed) once after interval seconds of scaled time; returns its handle.</summary>
        public static int ScheduleOnce(this GameObject self, float interval, LuaFunction func)
        {
            return self.GetScheduler().ScheduleOnce(interval, func, false);
        }

        /// <summary>As ScheduleOnce, on unscaled time.</summary>
        public static int ScheduleOnceUnscaled(this GameObject self, float interval, LuaFunction func)
        {
            return self.GetScheduler().ScheduleOnce(interval, func, true);
        }

        /// <summary>Calls func(deltaTime) once on the next frame; returns its handle.</summary>
        public static int ScheduleNextFrame(this GameObject self, LuaFunction func)
        {
            return self.GetScheduler().ScheduleNextFrame(func);
        }

        /// <summary>Stops the schedules with this handle or tag; nothing happens if there is no Scheduler.</summary>
        public static void Unschedule(this GameObject self, int hashCodeOrTag)
        {
            Scheduler scheduler = self.GetComponent<Scheduler>();
            if (scheduler != null)
            {
                scheduler.Unschedule(hashCodeOrTag);
            }
        }
    }
}

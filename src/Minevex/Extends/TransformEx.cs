/*
 * Extension methods that tween a Transform's local x and y position or scale with DOTween while
 * keeping z. The absolute variants pass a getter and a setter straight to DOTween.To. The relative
 * and shake variants tween a dummy float from 0 to 0 and do the real work in OnUpdate: they read
 * the eased progress and add only the change since the last update, so their motion adds onto
 * other changes made to the transform meanwhile.
 */
using System;
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using DG.Tweening.Core.Easing;

namespace Minevex.Extends {

	public static class TransformEx {

		/// <summary>
		/// Moves to the absolute target xy; z is re-read on every set so it stays unchanged.
		/// </summary>
		public static Tween DOLocalMoveXY(this Transform self, Vector2 xy, float duration) {
			return DOTween.To (() => {
				var l = self.localPosition;
				return new Vector2 (l.x, l.y);
			}, (n) => {
				var l = self.localPosition;
				l.x = n.x;
				l.y = n.y;
				self.localPosition = l;
			}, xy, duration);
		}

		public static Tween DOLocalMoveRelativeXY(this Transform self, Vector2 xy, float duration) {
			float temp = 0;
			var g = new DOGetter<Vector2> (() => {
				var l = self.localPosition;
				return new Vector2(l.x, l.y);
			});
			var s = new DOSetter<Vector2>((n) => {
				var l = self.localPosition;
				l.x = n.x;
				l.y = n.y;
				self.localPosition = l;
			});
			// t is declared before it is assigned so that the OnUpdate closure can pass the tween
			// itself to EaseManager.Evaluate.
			Tween t = null;
			Vector2 last = new Vector2();
			// Each update adds xy*progress minus what was already applied. For example, xy (4,0)
			// at progress 0.25 and then 0.5 adds (1,0) twice, so at progress 1 the total applied
			// is xy.
			t = DOTween.To(() => { return temp;}, (a) => {temp = a;}, 0, duration).OnUpdate(() => {
				float progress = EaseManager.Evaluate(t, t.Elapsed(true), duration, t.easeOvershootOrAmplitude, t.easePeriod);
				var p = xy * progress;
				var offset = p - last;
				last = p;	
				s(g() + offset);
			});
			return t;
		}

		/// <summary>
		/// Single-axis form of DOLocalMoveRelativeXY for x, using the same incremental offsets.
		/// </summary>
		public static Tween DOLocalMoveRelativeX(this Transform self, float x, float duration) {
			float temp = 0;
			var g = new DOGetter<float> (() => { return self.localPosition.x; });
			var s = new DOSetter<float>((tx) => {
				var l = self.localPosition;
				l.x = tx;
				self.localPosition = l;
			});
			Tween t = null;
			float last = 0;
			t = DOTween.To(() => { return temp;}, (a) => {temp = a;}, 0, duration).OnUpdate(() => {
				float progress = EaseManager.Evaluate(t, t.Elapsed(true), duration, t.easeOvershootOrAmplitude, t.easePeriod);
				var p = x * progress;
				var offset = p - last;
				last = p;	
				s(g() + offset);
			});
			return t;
		}

		/// <summary>
		/// The same incremental scheme as DOLocalMoveRelativeX, applied to y.
		/// </summary>
		public static Tween DOLocalMoveRelativeY(this Transform self, float y, float duration) {
			float temp = 0;
			var g = new DOGetter<float> (() => { return self.localPosition.y; });
			var s = new DOSetter<float>((tx) => {
				var l = self.localPosition;
				l.y = tx;
				self.localPosition = l;
			});
			Tween t = null;
			float last = 0;
			t = DOTween.To(() => { return temp;}, (a) => {temp = a;}, 0, duration).OnUpdate(() => {
				float progress = EaseManager.Evaluate(t, t.Elapsed(true), duration, t.easeOvershootOrAmplitude, t.easePeriod);
				var p = y * progress;
				var offset = p - last;
				last = p;	
				s(g() + offset);
			});
			return t;
		}

		public static Tween DOLocalScaleXY(this Transform self, Vector2 xy, float duration) {
			return DOTween.To (() => {
				var l = self.localScale;
				return new Vector2 (l.x, l.y);
			}, (n) => {
				var l = self.localScale;
				l.x = n.x;
				l.y = n.y;
				self.localScale = l;
			}, xy, duration);
		}

		/// <summary>
		/// Uniform overload that scales x and y to the same value.
		/// </summary>
		public static Tween DOLocalScaleXY(this Transform self, float xy, float duration) {
			return self.DOLocalScaleXY (new Vector2 (xy, xy), duration);
		}

		public static Tween DOLocalShakePositionXY(this Transform self, float duration, Vector2 strength, float interval = 0.1f) {
			float temp = 0;
			var g = new DOGetter<Vector2> (() => {
				var l = self.localPosition;
				return new Vector2(l.x, l.y);
			});
			var s = new DOSetter<Vector2>((d) => {
				var l = self.localPosition;
				l.x = d.x;
				l.y = d.y;
				self.localPosition = l;
			});
			Tween t = null;
			Vector2 last = Vector2.zero;
			// Starting at -1 makes the first update always pick an offset.
			int timesNow = -1;
			// The fraction of eased progress between new offsets; duration 1 and interval 0.1 give
			// 0.1.
			float per = interval / duration;
			var rd = new Random((uint)DateTime.Now.Ticks);
			t = DOTween.To (() => { return temp; }, (a) => {temp = a;}, 0, duration).OnUpdate(() => {
				float progress = EaseManager.Evaluate(t, t.Elapsed(true), duration, t.easeOvershootOrAmplitude, t.easePeriod);
				// A new random offset is picked only when progress crosses a multiple of per, and
				// it is held in between.
				int times = (int)(progress / per);
				if (times != timesNow) {
					timesNow = times;
					var shake = strength * rd.Rand (1, 100) / 100.0f;
					var offset = shake - last;
					last = shake;
					s (g () + offset);
				}
			}).OnComplete(() => {	
				// Removes the last shake offset, leaving only the motion made by others.
				s(g() - last);
			});
			return t;
		}

		public static Tween DOLocalShakePositionXY(this Transform self, float duration, float strength, float interval = 0.1f) {
			return self.DOLocalShakePositionXY (duration, new Vector2(strength, strength), interval);
		}
	}
}

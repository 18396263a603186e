/*
 * Shows one value across several child progress bars, split into equal consecutive segments; only
 * the first enabledCount bars take part. Each bar is filled with the part of the total that lies
 * in its segment, and its effect lights up when the bar is full.
 */
using UnityEngine;
using System;

namespace Minevex
{
	public class MultiSectionProgressBar : ProgressBar
	{
		[SerializeField]
		private GameObject[] progressBarBgs;
		[SerializeField]
		private ProgressBar[] progressBars;
		[SerializeField]
		private GameObject[] progressBarEffects;

		float minValue_ = 0.0f;
		float maxValue_ = 100f;
		float value_ = 0.0f;

		void Awake() {
			SetEnabledCount (enabledCount);
		}

		public override void SetEnabledCount(int count)
		{
			if (progressBars == null) {
				return;
			}

			if (count == -1) {
				count = progressBars.Length;
			}

			enabledCount = count;

			// Bars at or past the count are hidden, along with their matching backgrounds and
			// effects where those arrays reach that far. A count of -1 means every bar.
			for (int i = enabledCount; i < progressBars.Length; i++) {

				progressBars [i].gameObject.SetActive (false);
				if (i < progressBarBgs.Length) {
					progressBarBgs [i].SetActive (false);
				}
				if (i < progressBarEffects.Length) {
					progressBarEffects [i].SetActive (false);
				}
			}
		}

		public override float maxValue
		{
			get {
				return maxValue_;
			}
			set {

				maxValue_ = value;

				for (int i = 0; i < enabledCount; i++) {

					// Each used bar gets an equal share: with maxValue 100 and 4 bars, each bar's
					// max is 25.
					progressBars [i].maxValue = maxValue_ / enabledCount;
				}
			}
		}

		public override float minValue {
			get {
				return minValue_;
			}
			set {
				minValue_ = value;
			}
		}

		public override float value {
			get {
				return value_;
			}
			set {

				value_ = value;

				for (int i = 0; i < enabledCount; i++) {

					// Bar i gets the total minus the i segments before it. With segment 25 and
					// value 60, the bars receive 60, 35, 10 and -15.
					progressBars [i].value = value - maxValue_/ enabledCount * i;

					if (i < progressBarEffects.Length) {
						// Switching the effect off first makes an already full bar's effect
						// disable and re-enable on every value change.
						progressBarEffects [i].SetActive (false);
						progressBarEffects [i].SetActive (System.Math.Abs (progressBars [i].maxValue - progressBars [i].value) < float.Epsilon);
					}
				}
			}
		}
	}
}

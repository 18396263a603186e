/*
 * Times a one-shot particle effect. Start finds the longest play time among all child particle
 * systems. Update adds up elapsed time until it reaches that, then invokes onComplete once and
 * destroys this component. While loop is set, it never completes.
 */
using UnityEngine;

namespace Minevex
{
    public class ParticleEffect : MonoBehaviour
    {
        public UnityEngine.Events.UnityAction onComplete;

        float elapse;
        float duration;
        bool loop;

        void Start()
        {
            elapse = 0;
            ParticleSystem[] pss = this.GetComponentsInChildren<ParticleSystem>(true);
            foreach (var ps in pss)
            {
                float t = 0;
                // Without constant emission, the time is one lifetime after the start delay.
                // Otherwise it is the longer of lifetime and system duration, plus the delay:
                // lifetime 2, duration 5 and delay 0.5 give 5.5.
                if (ps.emission.rate.constant <= 0f)
                {
                    t = ps.startLifetime + ps.startDelay;
                }
                else
                {
                    t = Mathf.Max(ps.startLifetime, ps.duration) + ps.startDelay;
                }
                if (t > duration)
                {
                    duration = t;
                }
            }
        }

        void Update()
        {
            if (loop)
                return;
            elapse += Time.deltaTime;
            if (elapse >= duration)
            {
                if (null != onComplete)
                {
                    var func = onComplete;
                    // Cleared before the call so the callback runs at most once.
                    onComplete = null;
                    func();
                }
                // Removes only this component, not the GameObject, which ends these Update checks.
                Destroy(this);
            }
        }

        public void SetLoop(bool loop)
        {
            this.loop = loop;
            ParticleSystem[] pss = this.GetComponentsInChildren<ParticleSystem>(true);
            foreach (var ps in pss)
            {
                ps.loop = loop;
            }
        }
    }
}

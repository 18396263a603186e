// Stand-in for UnityEngine.ParticleSystem (its legacy duration, loop, startLifetime, startDelay and emission rate,
// and play state) and ParticleSystemRenderer. No particle is simulated: a system's clock runs on the frame clock
// while it plays; it plays when its object becomes active if playOnAwake, stops when deactivated, and a
// non-looping one stops when startDelay + duration have passed.
using System.Collections.Generic;

namespace UnityEngine
{
    [RequireComponent(typeof(ParticleSystemRenderer))]
    public sealed class ParticleSystem : Component
    {
        public struct MinMaxCurve
        {
            public MinMaxCurve(float constant)
            {
                this.constant = constant;
            }

            public float constant { get; set; }

            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem mSystem;

            internal EmissionModule(ParticleSystem system)
            {
                mSystem = system;
            }

            /// <summary>Particles emitted per second.</summary>
            public MinMaxCurve rate { get { return mSystem.mEmissionRate; } }
        }

        static readonly List<ParticleSystem> sSystems = new List<ParticleSystem>();

        [SerializeField]
        float mDuration = 5f;

        [SerializeField]
        bool mLoop = true;

        [SerializeField]
        float mStartLifetime = 5f;

        [SerializeField]
        float mStartDelay;

        [SerializeField]
        float mEmissionRate = 10f;

        [SerializeField]
        bool mPlayOnAwake = true;

        bool mPlaying;
        bool mWasActive;
        float mElapsed;

        ParticleSystem()
        {
            sSystems.Add(this);
            // Removing first keeps one subscription, and subscribes again after EngineLoop.Reset dropped it.
            EngineLoop.onUpdate -= Tick;
            EngineLoop.onUpdate += Tick;
        }

        public float duration { get { return mDuration; } }
        public bool loop { get { return mLoop; } set { mLoop = value; } }
        public float startLifetime { get { return mStartLifetime; } set { mStartLifetime = value; } }
        public float startDelay { get { return mStartDelay; } set { mStartDelay = value; } }
        public EmissionModule emission { get { return new EmissionModule(this); } }

        /// <summary>Starts from the beginning (or goes on, if playing); with withChildren the systems below play too.</summary>
        public void Play(bool withChildren = true)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                if (ps.mPlaying) continue;
                ps.mPlaying = true;
                ps.mElapsed = 0f;
            }
        }

        ParticleSystem[] Systems(bool withChildren)
        {
            return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        }

        static void Tick()
        {
            sSystems.RemoveAll(ps => ps.mDestroyed);
            foreach (ParticleSystem ps in sSystems.ToArray())
            {
                if (ps.gameObject == null) continue;
                bool active = ps.gameObject.activeInHierarchy;
                if (active != ps.mWasActive)
                {
                    ps.mWasActive = active;
                    if (!active) ps.mPlaying = false;
                    else if (ps.mPlayOnAwake) ps.Play(false);
                    continue;
                }
                if (!ps.mPlaying) continue;
                ps.mElapsed += Time.deltaTime;
                if (!ps.mLoop && ps.mElapsed >= ps.mStartDelay + ps.mDuration) ps.mPlaying = false;
            }
        }
    }

    public sealed class ParticleSystemRenderer : Renderer
    {
    }
}

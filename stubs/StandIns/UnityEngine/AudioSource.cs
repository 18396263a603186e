// Stand-in for UnityEngine.AudioSource: nothing is heard; the state the code sets and reads is kept. Playback
// runs on the frame clock (Time.unscaledTime, times pitch): a non-looping clip stops playing once its length
// has passed, and a one-shot keeps isPlaying true until its own clip's length has passed.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        [SerializeField]
        float mVolume = 1f;

        readonly List<float> mOneShotEnds = new List<float>();
        bool mPlaying;
        bool mPaused;
        float mStartClock;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float pitch { get; set; } = 1f;

        public float volume
        {
            get { return mVolume; }
            set { mVolume = Mathf.Clamp01(value); }
        }

        float Elapsed { get { return (Time.unscaledTime - mStartClock) * pitch; } }

        public bool isPlaying
        {
            get
            {
                mOneShotEnds.RemoveAll(end => end <= Time.unscaledTime);
                if (mPlaying && !mPaused && !loop && (clip == null || Elapsed >= clip.length)) mPlaying = false;
                return (mPlaying && !mPaused) || mOneShotEnds.Count > 0;
            }
        }

        public void Play()
        {
            if (!isActiveAndEnabled)
            {
                Debug.LogWarning("Can not play a disabled audio source");
                return;
            }
            mPlaying = clip != null;
            mPaused = false;
            mStartClock = Time.unscaledTime;
        }

        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip == null)
            {
                Debug.LogError("PlayOneShot was called with a null AudioClip.");
                return;
            }
            if (!isActiveAndEnabled) return;
            mOneShotEnds.Add(Time.unscaledTime + (pitch == 0f ? float.MaxValue : clip.length / pitch));
        }

        public void Stop()
        {
            mPlaying = false;
            mPaused = false;
            mOneShotEnds.Clear();
        }

        internal override void SetEnabledInScene(bool on)
        {
            base.SetEnabledInScene(on);
            if (on && playOnAwake && clip != null) Play();
            else if (!on) Stop();
        }
    }
}

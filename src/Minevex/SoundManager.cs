/*
 * Plays game audio through four AudioSource components held in static fields: looping background
 * music, voice lines, one-shot effects and looping effect music. Awake creates each source once,
 * attaches it to this object and applies the stored volume, so the other members rely on Awake
 * having run. The public volume fields hold the settings, and the volume properties also push a
 * new value onto the live source. Switching music runs a coroutine that fades the current track
 * out and the new one in, and stopping music cancels that coroutine before raising the stop flag.
 */
using System.Collections;
using UnityEngine;

namespace Minevex
{
    public class SoundManager : ManagerBase
    {
        /// <summary>
        /// Awake sets this only while it is still null, so the first instance to wake stays the one
        /// Instance returns.
        /// </summary>
        private static SoundManager sInstance;
        /// <summary>
        /// These sources are static, so a later instance reuses the ones already created on the
        /// first object and its Awake only reapplies loop and volume settings to them.
        /// </summary>
        private static AudioSource _audioSourceMusic;
        private static AudioSource _audioSourceTalk;
        private static AudioSource _audioSourceEffectMusic;
        private static AudioSource _audioSourceEffect;
        /// <summary>
        /// Starts true, so until music is played SwitchMusic takes the immediate PlayMusic path
        /// instead of a fade.
        /// </summary>
        private bool stopMusic = true;
        public float musicVolume = 1;
        public float talkVolume = 1;
        public float effectVolume = 1;

        public SoundManager()
        {
        }

        public static SoundManager Instance
        {
            get { return sInstance; }
        }

        public bool IsStopMusic
        {
            get { return stopMusic; }

            // Writing the flag also drives the music source: true stops it and false starts it,
            // which is how PlayMusic begins playback and StopMusic ends it.
            set
            {
                stopMusic = value;
                if (stopMusic)
                {
                    _audioSourceMusic.Stop();
                }
                else
                {
                    _audioSourceMusic.Play();
                }
            }
        }

        /// <summary>
        /// 设置实例对象
        /// </summary>
        public override void SetInstance()
        {
            sInstance = this;
        }

        /// <summary>
        /// Init Audio Source
        /// </summary>
        private void Awake()
        {
            if (sInstance == null)
            {
                SetInstance();
            }

            // Music.
            if (_audioSourceMusic == null)
            {
                _audioSourceMusic = gameObject.AddComponent<AudioSource>();
            }

            _audioSourceMusic.loop = true;
            // Volumes come from the public fields, so values set on the component before Awake
            // become the starting levels.
            _audioSourceMusic.volume = musicVolume;
            _audioSourceMusic.playOnAwake = true;
            // Talk
            if (_audioSourceTalk == null)
            {
                _audioSourceTalk = gameObject.AddComponent<AudioSource>();
            }

            _audioSourceTalk.loop = false;
            _audioSourceTalk.volume = talkVolume;
            _audioSourceTalk.playOnAwake = true;
            // Effect.
            if (_audioSourceEffect == null)
            {
                _audioSourceEffect = gameObject.AddComponent<AudioSource>();
            }

            _audioSourceEffect.loop = false;
            _audioSourceEffect.volume = effectVolume;
            _audioSourceEffect.playOnAwake = true;
            //EffectMusic
            if (_audioSourceEffectMusic == null)
            {
                _audioSourceEffectMusic = gameObject.AddComponent<AudioSource>();
            }

            // Effect music loops and shares effectVolume with the one-shot effects.
            _audioSourceEffectMusic.loop = true;
            _audioSourceEffectMusic.volume = effectVolume;
            _audioSourceEffectMusic.playOnAwake = true;
        }

        /// <summary>
        /// 音乐音量
        /// </summary>
        public float MusicVolume
        {
            get { return musicVolume; }

            set
            {
                musicVolume = value;
                _audioSourceMusic.volume = value;
            }
        }

        /// <summary>
        /// 语音音量
        /// </summary>
        public float TalkVolume
        {
            get { return talkVolume; }

            set
            {
                talkVolume = value;
                _audioSourceTalk.volume = value;
            }
        }

        /// <summary>
        /// 音效
        /// </summary>
        public float EffectVolume
        {
            get { return effectVolume; }

            set
            {
                effectVolume = value;
                // Only the one-shot source changes here; the effect-music source picks up the new
                // effectVolume the next time PlayEffectMusic runs.
                _audioSourceEffect.volume = value;
            }
        }

        /// <summary>
        /// 播放背景音乐
        /// </summary>
        /// <param name="audio"></param>
        public void PlayMusic(AudioClip audio, float delay = 0, bool loop = true)
        {
            // The outgoing clip's sample data is released before the swap, and the volume is reset
            // to musicVolume because an earlier fade may have left it lower.
            if (_audioSourceMusic.clip)
            {
                _audioSourceMusic.clip.UnloadAudioData();
            }

            _audioSourceMusic.volume = musicVolume;
            _audioSourceMusic.loop = loop;
            _audioSourceMusic.clip = audio;
            IsStopMusic = false;
            _audioSourceMusic.Play();
        }

        /// <summary>
        /// Switchs the music.直接从fade out开始切换音乐
        /// </summary>
        /// <param name="audio">Audio.</param>
        /// <param name="loop">If set to <c>true</c> loop.</param>
        /// <param name="s">Fade duration.</param>
        public void SwitchMusic(AudioClip audio, bool loop = true, float s = 4)
        {
            // With no clip loaded or music stopped there is nothing to fade from, so the new clip
            // starts at once at full volume.
            if (_audioSourceMusic.clip == null || IsStopMusic)
            {
                PlayMusic(audio, s, loop);
            }
            else
            {
                // Cancels any switch already in progress so two fades never write the volume at
                // the same time.
                StopAllCoroutines();
                StartCoroutine(SwitchMusicCoroutine(audio, s, loop));
            }
        }

        private IEnumerator SwitchMusicCoroutine(AudioClip audio, float s, bool loop)
        {
            var t = 0f;
            // The duration covers both halves: the default s of 4 gives two seconds of fade-out
            // and two of fade-in.
            s /= 2;
            // The loop runs until t passes s, so its last step can give a negative factor; with s
            // = 2 and t = 2.02, 1 - t / s is -0.01, which Mathf.Max clamps to silence.
            while (t <= s)
            {
                t += Time.deltaTime;
                // Falls linearly from musicVolume: with s = 2, at t = 1 the volume is musicVolume / 2.
                _audioSourceMusic.volume = Mathf.Max(0, musicVolume * (1 - t / s));

                yield return null;
            }

            // If music was flagged as stopped during the fade-out, the new clip is not started.
            if (!IsStopMusic)
            {
                // PlayMusic restores full volume, but the fade-in loop runs in the same frame
                // before yielding and immediately lowers it to near zero.
                PlayMusic(audio, 0, loop);
                t = 0;
                while (t <= s)
                {
                    t += Time.deltaTime;
                    // Rises linearly: with s = 2, at t = 1 the volume is musicVolume / 2;
                    // musicVolume is read each frame, so a MusicVolume change during the fade
                    // applies at once.
                    _audioSourceMusic.volume = Mathf.Max(0, musicVolume * t / s);

                    yield return null;
                }
            }
        }

        /// <summary>
        /// 播放效果音乐
        /// </summary>
        /// <param name="audio"></param>
        public void PlayEffectMusic(AudioClip audio, float delay = 0, bool loop = true)
        {
            // As in PlayMusic, the previous clip's data is released and the clip replaced, so a
            // single effect-music track plays at a time.
            if (_audioSourceEffectMusic.clip)
            {
                _audioSourceEffectMusic.clip.UnloadAudioData();
            }

            _audioSourceEffectMusic.volume = effectVolume;
            _audioSourceEffectMusic.loop = loop;
            _audioSourceEffectMusic.clip = audio;
            _audioSourceEffectMusic.Play();
        }

        /// <summary>
        /// Plaies the effect.
        /// </summary>
        /// <param name="audio">Audio.</param>
        public void PlayEffect(AudioClip audio)
        {
            PlayEffect(audio, false);
        }

        /// <summary>
        /// Plaies the effect.
        /// </summary>
        /// <param name="audio">Audio.</param>
        /// <param name="loop">If set to <c>true</c> loop.</param>
        public void PlayEffect(AudioClip audio, bool loop)
        {
            // PlayOneShot leaves the source's clip untouched, so several effects can overlap on
            // this one source.
            _audioSourceEffect.PlayOneShot(audio);
        }

        public void PlayTalk(AudioClip audio)
        {
            PlayTalk(audio, false);
        }

        public void PlayTalk(AudioClip audio, bool oneshot)
        {
            // Talk never loops; a one-shot overlays the current line, while the other path
            // releases the previous clip's data and replaces it, cutting off the line that was
            // playing.
            _audioSourceTalk.loop = false;
            if (oneshot)
            {
                _audioSourceTalk.PlayOneShot(audio);
            }
            else
            {
                if (_audioSourceTalk.clip)
                {
                    _audioSourceTalk.clip.UnloadAudioData();
                }

                _audioSourceTalk.clip = audio;
                _audioSourceTalk.Play();
            }
        }

        public void StopTalk()
        {
            _audioSourceTalk.Stop();
        }

        ///<summary>
        ///停止EffectSound
        ///</summary>
        public void StopEffect()
        {
            _audioSourceEffect.Stop();
        }

        /// <summary>
        /// 停止播放背景音乐
        /// </summary>
        public void StopMusic()
        {
            // Coroutines stop first so an unfinished switch no longer writes the volume or starts
            // its new clip after the stop.
            StopAllCoroutines();
            IsStopMusic = true;
        }

        ///<summary>
        ///停止效果音乐
        ///</summary>
        public void StopEffectMusic()
        {
            _audioSourceEffectMusic.Stop();
        }
    }
}

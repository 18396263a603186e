using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;
using UnityEngine.Events;

namespace Minevex.Live2D
{
    /// <summary>
    /// A loaded Live2D model: its model data and textures, its motions and expressions from
    /// model.json, the motion playing, the expression set and the mouth value of lip-sync.
    /// Nothing is drawn: the model sits on its own node ("live2d") under the parent given, its
    /// canvas spanning -1 to 1 on both local axes as Live2D's Unity drawing puts it.
    /// </summary>
    public class Model
    {
        public const int PRIORITY_NONE = 0;
        public const int PRIORITY_IDLE = 1;
        public const int PRIORITY_NORMAL = 2;
        public const int PRIORITY_FORCE = 3;

        public const string MOTION_GROUP_IDLE = "idle";
        public const string MOTION_GROUP_TAP = "tap_body";
        public const string MOTION_GROUP_FLICK = "flick_head";

        /// <summary>
        /// Seconds a motion lasts when its file gives no length.
        /// </summary>
        public const float DEFAULT_MOTION_DURATION = 3f;

        // .mtn 文件未写$fps时的帧率
        private const float MTN_DEFAULT_FPS = 30f;

        // 说话时每秒张嘴次数
        private const float MOUTH_FREQUENCY = 4f;

        private static readonly System.Random sRandom = new System.Random();

        private readonly Transform mNode;
        private readonly AudioSource mAudio;
        private readonly UnityAction<string> mFlick;
        private readonly UnityAction<string> mPressureTap;

        private string mDirectory;
        private ModelSettingJson mSetting;
        private readonly List<Texture2D> mTextures = new List<Texture2D>();
        private readonly Dictionary<string, float> mDurations = new Dictionary<string, float>();

        private bool mMotionLoop;
        private float mTalkTime;

        public Model(Transform parent, Vector2 pivotOffset, AudioSource audio, UnityAction<string> flick, UnityAction<string> pressureTap)
        {
            mNode = new GameObject("live2d").transform;
            mNode.SetParent(parent, false);
            mAudio = audio;
            mFlick = flick;
            mPressureTap = pressureTap;
            ChangeAnchorOffset(pivotOffset);
        }

        /// <summary>
        /// The model's node.
        /// </summary>
        public Transform transform { get { return mNode; } }

        /// <summary>
        /// The bytes of the model file ("model"), null when it could not be loaded.
        /// </summary>
        public byte[] modelData { get; private set; }

        public List<Texture2D> textures { get { return mTextures; } }

        /// <summary>
        /// The expression set, null when none is.
        /// </summary>
        public string expression { get; private set; }

        /// <summary>
        /// The motion playing (group and index), null when none plays.
        /// </summary>
        public string motionGroup { get; private set; }
        public int motionNo { get; private set; }
        public int motionPriority { get; private set; }
        public float motionTime { get; private set; }
        public float motionDuration { get; private set; }

        public bool isTalking { get; private set; }

        /// <summary>
        /// 嘴巴张开程度 (PARAM_MOUTH_OPEN_Y), 0 to 1.
        /// </summary>
        public float mouthOpenY { get; private set; }

        /// <summary>
        /// Loads the model file and textures through the resource manager, asynchronously, and
        /// calls callback once all have come back; files that do not exist are logged and skipped.
        /// </summary>
        public static void LoadAsync(string directory, ModelSettingJson setting, UnityAction callback)
        {
            ResourceManager res = ResourceManager.Instance;
            // One count is held until every load is asked for, so callback runs once, at the end.
            int left = 1;
            UnityAction done = delegate ()
            {
                if (--left == 0 && callback != null)
                {
                    callback();
                }
            };

            string model = setting.GetModelFile();
            if (Exists(directory, model))
            {
                left++;
                res.LoadBinaryAsync(directory + model, done);
            }
            for (int i = 0; i < setting.GetTextureNum(); ++i)
            {
                string texture = setting.GetTextureFile(i);
                if (Exists(directory, texture))
                {
                    left++;
                    res.LoadTexture2DAsync(directory + texture, done);
                }
            }
            done();
        }

        /// <summary>
        /// Takes the settings and loads the model file and textures (directory ends with '/').
        /// </summary>
        public void Create(string directory, ModelSettingJson setting)
        {
            mDirectory = directory;
            mSetting = setting;
            ResourceManager res = ResourceManager.Instance;

            string model = setting.GetModelFile();
            modelData = string.IsNullOrEmpty(model) ? null : res.LoadBinary(directory + model);
            mTextures.Clear();
            for (int i = 0; i < setting.GetTextureNum(); ++i)
            {
                mTextures.Add(res.LoadTexture2D(directory + setting.GetTextureFile(i)));
            }
        }

        /// <summary>
        /// Puts the model's origin at -offset, offset in pixels (100 a unit) as the other characters.
        /// </summary>
        public void ChangeAnchorOffset(Vector2 offset)
        {
            mNode.localPosition = new Vector3(-offset.x / 100.0f, -offset.y / 100.0f, 0);
        }

        /// <summary>
        /// Sets the named expression; a name the model lacks sets none.
        /// </summary>
        public void SetExpression(string name)
        {
            expression = null;
            if (mSetting == null)
            {
                return;
            }
            for (int i = 0; i < mSetting.GetExpressionNum(); ++i)
            {
                if (mSetting.GetExpressionName(i) == name)
                {
                    expression = name;
                    return;
                }
            }
        }

        /// <summary>
        /// Starts motion no of the group, for its duration (looping with loop). It replaces the
        /// motion playing only with a higher priority, or PRIORITY_FORCE; false when not started.
        /// </summary>
        public bool StartMotion(string group, int no, int priority, bool loop)
        {
            if (mSetting == null || no < 0 || no >= mSetting.GetMotionNum(group))
            {
                Debug.LogWarning("Live2D: no motion " + group + "[" + no + "]");
                return false;
            }
            if (priority != PRIORITY_FORCE && motionGroup != null && priority <= motionPriority)
            {
                return false;
            }

            motionGroup = group;
            motionNo = no;
            motionPriority = priority;
            motionTime = 0f;
            motionDuration = GetMotionDuration(mSetting.GetMotionFile(group, no));
            mMotionLoop = loop;

            string sound = mSetting.GetMotionSound(group, no);
            if (mAudio != null && !string.IsNullOrEmpty(sound))
            {
                mAudio.clip = ResourceManager.Instance.LoadAudio(mDirectory + sound);
                mAudio.Play();
            }
            return true;
        }

        /// <summary>
        /// Starts a random motion of the "idle" group at idle priority.
        /// </summary>
        public void RandomIdle()
        {
            StartRandomMotion(MOTION_GROUP_IDLE, PRIORITY_IDLE);
        }

        /// <summary>
        /// Starts lip-sync: the mouth opens and closes until StopTalk.
        /// </summary>
        public void Talk()
        {
            isTalking = true;
            mTalkTime = 0f;
        }

        public void StopTalk()
        {
            isTalking = false;
            mouthOpenY = 0f;
        }

        /// <summary>
        /// Moves the motion and the mouth on by deltaTime seconds; with no motion left playing a
        /// random idle one starts.
        /// </summary>
        public void Update(float deltaTime)
        {
            if (motionGroup != null)
            {
                motionTime += deltaTime;
                if (motionTime >= motionDuration)
                {
                    if (mMotionLoop && motionDuration > 0f)
                    {
                        motionTime %= motionDuration;
                    }
                    else
                    {
                        ClearMotion();
                    }
                }
            }
            if (motionGroup == null && mSetting != null)
            {
                RandomIdle();
            }

            if (isTalking)
            {
                mTalkTime += deltaTime;
                mouthOpenY = Mathf.Abs(Mathf.Sin(Mathf.PI * MOUTH_FREQUENCY * mTalkTime));
            }
        }

        /// <summary>
        /// Ends the motion, the talk and its sound.
        /// </summary>
        public void Stop()
        {
            ClearMotion();
            StopTalk();
            if (mAudio != null)
            {
                mAudio.Stop();
            }
        }

        /// <summary>
        /// Whether a screen point falls on the model's canvas.
        /// </summary>
        public bool HitTest(Vector3 screenPosition)
        {
            Camera camera = Camera.main;
            if (camera == null)
            {
                return false;
            }
            Vector3 local = mNode.InverseTransformPoint(camera.ScreenToWorldPoint(screenPosition));
            return Mathf.Abs(local.x) <= 1f && Mathf.Abs(local.y) <= 1f;
        }

        /// <summary>
        /// A tap on the model: a random "tap_body" motion, then the pressure-tap callback with that group.
        /// </summary>
        public void Tap()
        {
            StartRandomMotion(MOTION_GROUP_TAP, PRIORITY_NORMAL);
            if (mPressureTap != null)
            {
                mPressureTap(MOTION_GROUP_TAP);
            }
        }

        /// <summary>
        /// A flick on the model: a random "flick_head" motion, then the flick callback with that group.
        /// </summary>
        public void Flick()
        {
            StartRandomMotion(MOTION_GROUP_FLICK, PRIORITY_NORMAL);
            if (mFlick != null)
            {
                mFlick(MOTION_GROUP_FLICK);
            }
        }

        private void StartRandomMotion(string group, int priority)
        {
            int count = mSetting == null ? 0 : mSetting.GetMotionNum(group);
            if (count > 0)
            {
                StartMotion(group, sRandom.Next(count), priority, false);
            }
        }

        private void ClearMotion()
        {
            motionGroup = null;
            motionNo = 0;
            motionPriority = PRIORITY_NONE;
            motionTime = 0f;
            motionDuration = 0f;
            mMotionLoop = false;
        }

        /// <summary>
        /// A motion's length in seconds, read once a file: a Cubism 3 .motion3.json gives
        /// "Meta.Duration"; a Cubism 2 .mtn gives its frame count (the longest "PARAM=v,v,..."
        /// line) over "$fps" (30 unless set). A file that gives neither lasts DEFAULT_MOTION_DURATION.
        /// </summary>
        private float GetMotionDuration(string file)
        {
            float duration;
            if (string.IsNullOrEmpty(file))
            {
                return DEFAULT_MOTION_DURATION;
            }
            if (mDurations.TryGetValue(file, out duration))
            {
                return duration;
            }

            duration = 0f;
            string text = ResourceManager.Instance.LoadString(mDirectory + file);
            if (text != null)
            {
                duration = file.EndsWith(".json") ? ReadJsonDuration(text) : ReadMtnDuration(text);
            }
            if (duration <= 0f)
            {
                duration = DEFAULT_MOTION_DURATION;
            }
            mDurations[file] = duration;
            return duration;
        }

        private static float ReadJsonDuration(string text)
        {
            try
            {
                JsonData json = JsonMapper.ToObject(text);
                if (json.IsObject && json.ContainsKey("Meta") && json["Meta"].IsObject && json["Meta"].ContainsKey("Duration"))
                {
                    JsonData d = json["Meta"]["Duration"];
                    return d.IsDouble ? (float)(double)d : d.IsInt ? (int)d : d.IsLong ? (long)d : 0f;
                }
            }
            catch (JsonException e)
            {
                Debug.LogError("Live2D motion 解析失败: " + e.Message);
            }
            return 0f;
        }

        private static float ReadMtnDuration(string text)
        {
            float fps = MTN_DEFAULT_FPS;
            int frames = 0;
            using (StringReader reader = new StringReader(text))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line[0] == '#')
                    {
                        continue;
                    }
                    int eq = line.IndexOf('=');
                    if (eq < 0)
                    {
                        continue;
                    }
                    if (line[0] == '$')
                    {
                        float value;
                        if (line.Substring(1, eq - 1).Trim() == "fps"
                            && float.TryParse(line.Substring(eq + 1), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value)
                            && value > 0f)
                        {
                            fps = value;
                        }
                        continue;
                    }
                    frames = Mathf.Max(frames, line.Substring(eq + 1).Split(',').Length);
                }
            }
            return frames / fps;
        }

        private static bool Exists(string directory, string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                return false;
            }
            if (!ResourceManager.Instance.IsAssetExist(directory + file))
            {
                Debug.LogError(directory + file + " 不存在");
                return false;
            }
            return true;
        }
    }
}

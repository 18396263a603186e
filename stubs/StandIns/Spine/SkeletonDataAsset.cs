// Stand-in for Spine's SkeletonDataAsset, SkeletonData, AtlasAsset and AnimationStateData: the asset's file is the
// skeleton JSON, and the data read from it is the list of animations with their durations (the largest "time" found
// in each animation, or the number given for it) and their events (each animation's "events" list of time and name,
// with the int, float and string values of the root "events" table unless the key gives its own). Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using UnityEngine;

namespace Spine
{
    public class Animation
    {
        readonly List<Event> mEvents = new List<Event>();

        public Animation(string name, float duration)
        {
            Name = name;
            Duration = duration;
        }

        public string Name { get; private set; }
        public float Duration { get; set; }

        /// <summary>The animation's event keys, in time order.</summary>
        internal List<Event> Events { get { return mEvents; } }
    }

    public class SkeletonData
    {
        readonly List<Animation> mAnimations = new List<Animation>();
        readonly List<EventData> mEvents = new List<EventData>();

        public string Name { get; set; }
        public List<Animation> Animations { get { return mAnimations; } }
        public List<EventData> Events { get { return mEvents; } }

        public Animation FindAnimation(string animationName)
        {
            // A null name raises no exception here, whereas spine-csharp's FindAnimation and
            // FindEvent throw ArgumentNullException for it.
            return mAnimations.Find(a => a.Name == animationName);
        }

        public EventData FindEvent(string eventDataName)
        {
            return mEvents.Find(e => e.Name == eventDataName);
        }
    }

    /// <summary>The mix durations between animations; kept, as nothing is blended here.</summary>
    public class AnimationStateData
    {
        readonly Dictionary<string, float> mMixes = new Dictionary<string, float>();

        public AnimationStateData(SkeletonData skeletonData)
        {
            SkeletonData = skeletonData;
        }

        public SkeletonData SkeletonData { get; private set; }
        public float DefaultMix { get; set; }

        public void SetMix(string fromName, string toName, float duration)
        {
            if (SkeletonData.FindAnimation(fromName) == null) throw new ArgumentException("Animation not found: " + fromName);
            if (SkeletonData.FindAnimation(toName) == null) throw new ArgumentException("Animation not found: " + toName);
            mMixes[fromName + "\n" + toName] = duration;
        }
    }
}

/// <summary>A texture atlas asset; the skeleton data names its atlases, nothing reads them.</summary>
public class AtlasAsset : ScriptableObject
{
}

public class SkeletonDataAsset : ScriptableObject, IAssetData
{
    public AtlasAsset[] atlasAssets = new AtlasAsset[0];
    public TextAsset skeletonJSON;
    public float scale = 0.01f;
    public string[] fromAnimation = new string[0];
    public string[] toAnimation = new string[0];
    public float[] duration = new float[0];
    public float defaultMix;
    public RuntimeAnimatorController controller;

    Spine.SkeletonData mData;
    Spine.AnimationStateData mStateData;

    void IAssetData.Load(string name, byte[] bytes)
    {
        skeletonJSON = new TextAsset(Encoding.UTF8.GetString(bytes)) { name = name };
    }

    public void Reset()
    {
        mData = null;
        mStateData = null;
    }

    /// <summary>The work that must run on the main thread: reading the JSON text out of its asset.</summary>
    public object PrepareData()
    {
        return skeletonJSON == null ? null : skeletonJSON.text;
    }

    /// <summary>Parses what PrepareData returned; safe on a worker thread. Null, with an error logged, for JSON that cannot be read.</summary>
    public Spine.SkeletonData GetSkeletonData(object prepared)
    {
        if (mData == null && prepared is string json)
        {
            try
            {
                mData = Parse(name, json);
            }
            catch (Exception e) when (e is JsonException || e is InvalidOperationException || e is FormatException)
            {
                Debug.LogError("Error reading skeleton JSON file for SkeletonData asset: " + name + "\n" + e.Message);
            }
        }
        return mData;
    }

    /// <summary>
    /// The quiet flag is ignored, so a JSON read error is logged even when quiet is true; in
    /// spine-unity, quiet suppresses those error logs.
    /// </summary>
    public Spine.SkeletonData GetSkeletonData(bool quiet)
    {
        return GetSkeletonData(PrepareData());
    }

    /// <summary>Builds the mix table from defaultMix and the fromAnimation/toAnimation/duration triples.</summary>
    public void FillStateData()
    {
        Spine.SkeletonData data = GetSkeletonData(false);
        if (data == null) return;
        mStateData = new Spine.AnimationStateData(data) { DefaultMix = defaultMix };
        for (int i = 0; i < fromAnimation.Length && i < toAnimation.Length && i < duration.Length; i++)
        {
            if (string.IsNullOrEmpty(fromAnimation[i]) || string.IsNullOrEmpty(toAnimation[i])) continue;
            mStateData.SetMix(fromAnimation[i], toAnimation[i], duration[i]);
        }
    }

    public Spine.AnimationStateData GetAnimationStateData()
    {
        if (mStateData == null) FillStateData();
        return mStateData;
    }

    static Spine.SkeletonData Parse(string name, string json)
    {
        var data = new Spine.SkeletonData { Name = name };
        using (JsonDocument doc = JsonDocument.Parse(json))
        {
            if (doc.RootElement.TryGetProperty("events", out JsonElement events) && events.ValueKind == JsonValueKind.Object)
            {
                foreach (JsonProperty e in events.EnumerateObject())
                {
                    var ed = new Spine.EventData(e.Name);
                    ReadEventValues(e.Value, ed);
                    data.Events.Add(ed);
                }
            }
            if (doc.RootElement.TryGetProperty("animations", out JsonElement anims))
            {
                foreach (JsonProperty a in anims.EnumerateObject())
                {
                    var animation = new Spine.Animation(a.Name, a.Value.ValueKind == JsonValueKind.Number ? a.Value.GetSingle() : MaxTime(a.Value));
                    if (a.Value.ValueKind == JsonValueKind.Object && a.Value.TryGetProperty("events", out JsonElement keys)
                        && keys.ValueKind == JsonValueKind.Array)
                    {
                        foreach (JsonElement key in keys.EnumerateArray())
                        {
                            string eventName = key.GetProperty("name").GetString();
                            Spine.EventData ed = data.FindEvent(eventName);
                            if (ed == null)
                            {
                                ed = new Spine.EventData(eventName);
                                data.Events.Add(ed);
                            }
                            var evt = new Spine.Event(key.TryGetProperty("time", out JsonElement t) ? t.GetSingle() : 0f, ed);
                            ReadEventValues(key, evt);
                            animation.Events.Add(evt);
                        }
                        animation.Events.Sort((x, y) => x.Time.CompareTo(y.Time));
                    }
                    data.Animations.Add(animation);
                }
            }
        }
        return data;
    }

    static void ReadEventValues(JsonElement e, Spine.EventData ed)
    {
        if (e.ValueKind != JsonValueKind.Object) return;
        if (e.TryGetProperty("int", out JsonElement i)) ed.Int = i.GetInt32();
        if (e.TryGetProperty("float", out JsonElement f)) ed.Float = f.GetSingle();
        if (e.TryGetProperty("string", out JsonElement s)) ed.String = s.GetString();
    }

    static void ReadEventValues(JsonElement e, Spine.Event evt)
    {
        if (e.TryGetProperty("int", out JsonElement i)) evt.Int = i.GetInt32();
        if (e.TryGetProperty("float", out JsonElement f)) evt.Float = f.GetSingle();
        if (e.TryGetProperty("string", out JsonElement s)) evt.String = s.GetString();
    }

    static float MaxTime(JsonElement e)
    {
        float max = 0f;
        if (e.ValueKind == JsonValueKind.Object)
        {
            foreach (JsonProperty p in e.EnumerateObject())
            {
                max = Math.Max(max, p.Name == "time" && p.Value.ValueKind == JsonValueKind.Number ? p.Value.GetSingle() : MaxTime(p.Value));
            }
        }
        else if (e.ValueKind == JsonValueKind.Array)
        {
            foreach (JsonElement item in e.EnumerateArray()) max = Math.Max(max, MaxTime(item));
        }
        return max;
    }
}

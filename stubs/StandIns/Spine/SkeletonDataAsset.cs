// Stand-in for Spine's SkeletonDataAsset and SkeletonData: the asset's file is the skeleton JSON, and the data read
// from it is the list of animations with their durations (the largest "time" found in each animation, or the
// number given for it). Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using UnityEngine;

namespace Spine
{
    public class Animation
    {
        public Animation(string name, float duration)
        {
            Name = name;
            Duration = duration;
        }

        public string Name { get; private set; }
        public float Duration { get; set; }
    }

    public class SkeletonData
    {
        readonly List<Animation> mAnimations = new List<Animation>();

        public string Name { get; set; }
        public List<Animation> Animations { get { return mAnimations; } }

        public Animation FindAnimation(string animationName)
        {
            return mAnimations.Find(a => a.Name == animationName);
        }
    }
}

public class SkeletonDataAsset : ScriptableObject, IAssetData
{
    public TextAsset skeletonJSON;
    public float scale = 0.01f;
    public float defaultMix;

    Spine.SkeletonData mData;

    void IAssetData.Load(string name, byte[] bytes)
    {
        skeletonJSON = new TextAsset(Encoding.UTF8.GetString(bytes)) { name = name };
    }

    public void Reset()
    {
        mData = null;
    }

    /// <summary>The work that must run on the main thread: reading the JSON text out of its asset.</summary>
    public object PrepareData()
    {
        return skeletonJSON == null ? null : skeletonJSON.text;
    }

    /// <summary>Parses what PrepareData returned; safe on a worker thread.</summary>
    public Spine.SkeletonData GetSkeletonData(object prepared)
    {
        if (mData == null && prepared is string json)
        {
            mData = Parse(name, json);
        }
        return mData;
    }

    public Spine.SkeletonData GetSkeletonData(bool quiet)
    {
        return GetSkeletonData(PrepareData());
    }

    static Spine.SkeletonData Parse(string name, string json)
    {
        var data = new Spine.SkeletonData { Name = name };
        using (JsonDocument doc = JsonDocument.Parse(json))
        {
            if (doc.RootElement.TryGetProperty("animations", out JsonElement anims))
            {
                foreach (JsonProperty a in anims.EnumerateObject())
                {
                    data.Animations.Add(new Spine.Animation(a.Name, a.Value.ValueKind == JsonValueKind.Number ? a.Value.GetSingle() : MaxTime(a.Value)));
                }
            }
        }
        return data;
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

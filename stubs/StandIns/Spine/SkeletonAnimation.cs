// Stand-in for spine-unity's SkeletonRenderer and SkeletonAnimation (global, and Spine.Unity.SkeletonAnimation: the
// global type derives from it, so GetComponent of either finds every skeleton) and the UpdateBonesDelegate type. A
// valid renderer has its skeleton data and a placeholder mesh in its MeshFilter; SkeletonAnimation's state is moved on
// each frame by Time.deltaTime (unscaled with ignoreTimeScale). Nothing is posed or drawn.
using System;
using UnityEngine;

public delegate void UpdateBonesDelegate(SkeletonRenderer skeletonRenderer);

[RequireComponent(typeof(MeshFilter), typeof(MeshRenderer))]
public class SkeletonRenderer : MonoBehaviour
{
    public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);

    public SkeletonDataAsset skeletonDataAsset;

    [NonSerialized]
    public bool valid;

    /// <summary>The sorting order of the MeshRenderer that draws the skeleton.</summary>
    public int sortingOrder
    {
        get { return GetComponent<MeshRenderer>().sortingOrder; }
        set { GetComponent<MeshRenderer>().sortingOrder = value; }
    }

    protected virtual void Awake()
    {
        Initialize(false);
    }

    /// <summary>Reads the skeleton data (again with overwrite); valid when it could be read.</summary>
    public virtual void Initialize(bool overwrite)
    {
        if (valid && !overwrite) return;
        valid = false;
        if (skeletonDataAsset == null) return;
        if (skeletonDataAsset.GetSkeletonData(false) == null) return;
        var white = new Color32(255, 255, 255, 255);
        GetComponent<MeshFilter>().sharedMesh = new Mesh { name = "Skeleton Mesh", colors32 = new[] { white, white, white, white } };
        valid = true;
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : global::SkeletonRenderer
    {
        Spine.AnimationState mState;

        /// <summary>Moves the animation by unscaled time, so it plays on while the game is paused or slowed.</summary>
        public bool ignoreTimeScale;

        public Spine.AnimationState state { get { return mState; } }

        public override void Initialize(bool overwrite)
        {
            if (valid && !overwrite) return;
            base.Initialize(overwrite);
            mState = valid ? new Spine.AnimationState(skeletonDataAsset.GetAnimationStateData()) : null;
        }

        protected virtual void Update()
        {
            if (!valid) return;
            mState.Update(ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime);
        }
    }
}

public class SkeletonAnimation : Spine.Unity.SkeletonAnimation
{
    public static SkeletonAnimation NewSkeletonAnimationGameObject(SkeletonDataAsset skeletonDataAsset)
    {
        return AddToGameObject(new GameObject("New Spine GameObject"), skeletonDataAsset);
    }

    public static SkeletonAnimation AddToGameObject(GameObject gameObject, SkeletonDataAsset skeletonDataAsset)
    {
        var animation = gameObject.AddComponent<SkeletonAnimation>();
        animation.skeletonDataAsset = skeletonDataAsset;
        animation.Initialize(false);
        return animation;
    }
}

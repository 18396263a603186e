// Stand-in for the A* Pathfinding Project's AILerp: a mover that asks its Seeker for a path to target (every
// repathRate seconds while canSearch, or when SearchPath is called) and, while canMove, walks it at speed units a
// second on the frame clock, turning toward each segment (RotateTowards) when enableRotation. On reaching the end it
// sets targetReached and calls OnTargetReached once. Subclasses hook OnPathComplete, RotateTowards and OnTargetReached.
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

[RequireComponent(typeof(Seeker))]
public class AILerp : MonoBehaviour
{
    public Transform target;
    public float repathRate = 0.5f;
    public bool canSearch = true;
    public bool canMove = true;
    public float speed = 3f;
    public bool enableRotation = true;
    public bool rotationIn2D;

    protected Seeker seeker;
    protected Transform tr;

    /// <summary>The path being walked (its vectorPath), or null.</summary>
    protected Path path;

    readonly List<Vector3> mPoints = new List<Vector3>();
    int mSegment;
    float mNextRepath;
    bool mRepathing;
    bool mSearchIsRepath;

    public bool targetReached { get; protected set; }

    protected virtual void Awake()
    {
        tr = transform;
        seeker = GetComponent<Seeker>();
    }

    /// <summary>Asks for a path from here to the target; it is walked when it comes back (OnPathComplete).</summary>
    public virtual void SearchPath()
    {
        if (target == null) throw new System.InvalidOperationException("Target is null");
        mNextRepath = Time.time + repathRate;
        mSearchIsRepath = mRepathing;
        seeker.StartPath(tr.position, target.position, OnPathComplete);
    }

    /// <summary>
    /// Takes a path that was found and walks it from here; a path with an error is dropped. A path of no length is
    /// reached at once, unless it is a repeated search that finds the mover still at its target.
    /// </summary>
    public virtual void OnPathComplete(Path p)
    {
        if (p.error) return;
        path = p;
        mPoints.Clear();
        mPoints.AddRange(p.vectorPath);
        mSegment = 0;
        if (mPoints.Count > 0) mPoints[0] = tr.position;
        bool still = PathLength() <= 0f;
        if (still) mPoints.Clear();
        if (still && mSearchIsRepath && targetReached) return;
        targetReached = false;
        if (still) Reach();
    }

    /// <summary>Called once each time the end of a path is reached.</summary>
    public virtual void OnTargetReached()
    {
    }

    /// <summary>Turns to face the direction of travel: about z with rotationIn2D (the y axis forward), else about y.</summary>
    protected virtual void RotateTowards(Vector3 direction)
    {
        if (rotationIn2D)
        {
            tr.rotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg - 90f);
        }
        else
        {
            tr.LookAt(tr.position + direction);
        }
    }

    protected virtual void Update()
    {
        if (canSearch && target != null && Time.time >= mNextRepath && seeker.IsDone())
        {
            mRepathing = true;
            SearchPath();
            mRepathing = false;
        }
        if (canMove && mPoints.Count > 0) Move(speed * Time.deltaTime);
    }

    void Move(float distance)
    {
        Vector3 pos = tr.position;
        while (mSegment < mPoints.Count - 1)
        {
            Vector3 end = mPoints[mSegment + 1];
            Vector3 toEnd = end - pos;
            float left = toEnd.magnitude;
            if (enableRotation && left > 0f) RotateTowards(toEnd / left);
            if (distance < left)
            {
                tr.position = pos + toEnd * (distance / left);
                return;
            }
            distance -= left;
            pos = end;
            mSegment++;
        }
        tr.position = pos;
        mPoints.Clear();
        Reach();
    }

    void Reach()
    {
        if (targetReached) return;
        targetReached = true;
        OnTargetReached();
    }

    float PathLength()
    {
        float length = 0f;
        for (int i = 0; i + 1 < mPoints.Count; i++) length += Vector3.Distance(mPoints[i], mPoints[i + 1]);
        return length;
    }
}

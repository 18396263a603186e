// Stand-in for the A* Pathfinding Project's Seeker: StartPath asks for a path, which is completed on the next frame
// (its callback is called then): a straight line from start to end while an AstarPath is active in the scene, an
// error otherwise. A new request drops one still pending, without calling it back.
using Pathfinding;
using UnityEngine;

public class Seeker : MonoBehaviour
{
    Path mPending;
    int mPendingFrame;
    Path mLast;

    public bool IsDone() { return mPending == null; }

    public Path StartPath(Vector3 start, Vector3 end, OnPathDelegate callback = null)
    {
        return StartPath(ABPath.Construct(start, end, callback));
    }

    public Path StartPath(Path p)
    {
        mPending = p;
        mPendingFrame = Time.frameCount;
        return p;
    }

    void Update()
    {
        if (mPending == null || Time.frameCount <= mPendingFrame) return;
        Path p = mPending;
        mPending = null;
        mLast = p;
        if (AstarPath.active == null)
        {
            p.error = true;
            p.errorLog = "No AstarPath object found in the scene";
        }
        else if (p is ABPath ab)
        {
            p.vectorPath.Clear();
            p.vectorPath.Add(ab.startPoint);
            p.vectorPath.Add(ab.endPoint);
        }
        p.mDone = true;
        p.callback?.Invoke(p);
    }
}

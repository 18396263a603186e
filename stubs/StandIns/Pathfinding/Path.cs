// Stand-in for the A* Pathfinding Project's Path, ABPath and OnPathDelegate: a path from a start to an end point
// whose vectorPath is filled (or error set) when the Seeker that asked for it completes it.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
    public delegate void OnPathDelegate(Path p);

    public class Path
    {
        public List<Vector3> vectorPath = new List<Vector3>();
        public OnPathDelegate callback;

        public bool error { get; internal set; }
        public string errorLog { get; internal set; } = "";

        internal bool mDone;
    }

    public class ABPath : Path
    {
        public Vector3 startPoint;
        public Vector3 endPoint;

        public static ABPath Construct(Vector3 start, Vector3 end, OnPathDelegate callback = null)
        {
            return new ABPath { startPoint = start, endPoint = end, callback = callback };
        }
    }
}

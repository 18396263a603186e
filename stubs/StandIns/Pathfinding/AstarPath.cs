// Stand-in for the A* Pathfinding Project's AstarPath and AstarData: the scene's pathfinder (AstarPath.active while
// enabled) keeps the serialized graph data it is given; the graphs are not read, and paths are straight lines
// (see Seeker).
using System;
using Pathfinding;
using UnityEngine;

namespace Pathfinding
{
    [Serializable]
    public class AstarData
    {
        byte[] mData;

        public void SetData(byte[] data)
        {
            mData = data;
        }

        /// <summary>Would read the graphs from the data set by SetData; missing or empty data is logged as an error.</summary>
        public void DeserializeGraphs()
        {
            if (mData == null || mData.Length == 0) Debug.LogError("No graph data to deserialize");
        }
    }
}

public class AstarPath : MonoBehaviour
{
    public static AstarPath active { get; private set; }

    public AstarData astarData = new AstarData();

    void OnEnable()
    {
        active = this;
    }

    void OnDisable()
    {
        if (active == this) active = null;
    }
}

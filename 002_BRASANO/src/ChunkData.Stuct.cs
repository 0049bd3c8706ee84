/*
 * Serializable containers for placed prefab transforms: each LodChunk groups transform snapshots
 * by prefab index, and FindPrefab finds the group for one index or optionally creates it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Brivario;
using Brivario.Map;

public partial class ChunkPrefabData : ScriptableObject
{
    [Serializable]
    public struct TransCache
    {
        public int objectID;
        public Vector3 pos;
        public Vector3 scale;
        public Quaternion rotate;



        /// <summary>
        /// Snapshots world position, lossy scale and rotation, so later changes to the Transform
        /// are not reflected here.
        /// </summary>
        public TransCache(Transform trans, int ID)
        {
            pos = trans.position;
            scale = trans.lossyScale;
            rotate = trans.rotation;
            objectID = ID;
        }
    }

    [Serializable]
    public class LODChunkData
    {
        public int prefabIndex;
        public List<TransCache> transCaches;
    }

    [Serializable]
    public class LodChunk
    {
        public List<LODChunkData> prefabTransPos;

        /// <summary>
        /// A linear search returns the first entry with this prefabIndex; when none exists it
        /// appends a new entry with an empty list if create is true, else returns null.
        /// </summary>
        public LODChunkData FindPrefab(int index, bool create = false)
        {
            LODChunkData pos = null;
            for (int i = 0; i < prefabTransPos.Count; i++)
            {
                if (prefabTransPos[i].prefabIndex == index)
                {
                    return prefabTransPos[i];
                }
            }
            if (create)
            {
                pos = new LODChunkData();
                pos.prefabIndex = index;
                pos.transCaches = new List<TransCache>();
                prefabTransPos.Add(pos);
            }
            return pos;
        }
    }
}

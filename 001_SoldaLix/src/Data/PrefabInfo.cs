/*
 * Pairs a prefab with its asset path and checks whether a prefab carries a SoldaLixPlayer anywhere
 * in its hierarchy.
 */
using System;
using System.IO;
using UnityEngine;
using SoldaLix.Playback;

namespace SoldaLix.Data
{
    [Serializable]
    public struct PrefabInfo
    {
        public GameObject prefab;
        public string assetPath;
        
        // Check if the prefab contains an SoldaLixPlayer component.
        public static bool ContainsSoldaLixPlayer(GameObject sourcePrefab)
        {
            if (sourcePrefab == null)
            {
                return false;
            }
            // Passing true includes inactive children in the search.
            return sourcePrefab.GetComponentsInChildren<SoldaLixPlayer>(true).Length > 0;
        }

        public PrefabInfo(GameObject sourcePrefab)
        {
            prefab = sourcePrefab;
            // The path starts empty, so Name is an empty string and the hash is that of an empty
            // string until assetPath is set.
            assetPath = string.Empty;
        }

        public override int GetHashCode()
        {
            return assetPath.GetHashCode();
        }

        public string Name => Path.GetFileNameWithoutExtension(assetPath);
    }
}

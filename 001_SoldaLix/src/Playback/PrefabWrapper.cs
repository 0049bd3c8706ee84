/*
 * Chooses where a prefab comes from according to the static LoadMethod: either the reference
 * stored in PrefabInfo, or CustomLoader when the method is Custom.
 */
using SoldaLix.Data;
using UnityEngine;

namespace SoldaLix.Playback
{
    public static class PrefabWrapper
    {
        public static eResourceLoadMethod LoadMethod { get; set; }

        public static ICustomPrefabLoader CustomLoader { get; set; }

        public static GameObject GetPrefab(PrefabInfo prefabInfo)
        {
            switch (LoadMethod)
            {
                case eResourceLoadMethod.Directly:
                    return prefabInfo.prefab;
                case eResourceLoadMethod.Custom:
                    // Custom without a loader falls back to the stored prefab; any other
                    // LoadMethod returns null.
                    if (CustomLoader != null)
                    {
                        return CustomLoader.GetPrefab(prefabInfo);
                    }
                    else
                    {
                        return prefabInfo.prefab;
                    }
            }
            return null;
        }
    }
}

/*
 * Saves and restores GameObject layers for lists of transforms, either as an array aligned by
 * index or as a map keyed by transform, and flattens a hierarchy into an array. Null or destroyed
 * entries are skipped in every layer method.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Playback {
  public static class TransformUtil {
    /// <summary>
    /// Only adds transforms not already in existMap, so a layer recorded earlier is kept rather
    /// than overwritten.
    /// </summary>
    public static void GetLayersMap(IList<Transform> transforms, Dictionary<Transform, int> existMap) {
      for (int i = 0; i < transforms.Count; i++) {
        if (transforms[i]) {
          if (!existMap.ContainsKey(transforms[i])) {
            existMap.Add(transforms[i], transforms[i].gameObject.layer);
          }
        }
      }
    }

    public static Dictionary<Transform, int> GetLayersMap(IList<Transform> transforms) {
      var layerDictionary = new Dictionary<Transform, int>();

      for (int i = 0; i < transforms.Count; i++) {
        if (transforms[i]) {
          // Dictionary.Add throws if the same transform appears twice in the list.
          layerDictionary.Add(transforms[i], transforms[i].gameObject.layer);
        }
      }

      return layerDictionary;
    }

    public static int[] GetLayers(IList<Transform> transforms) {
      // Skipped entries keep 0, so indices stay aligned with the input for SetLayers(transforms,
      // int[]).
      var layers = new int[transforms.Count];
      for (int i = 0; i < transforms.Count; i++) {
        if (transforms[i]) {
          layers[i] = transforms[i].gameObject.layer;
        }
      }

      return layers;
    }

    public static void SetLayers(IList<Transform> transforms, int layer) {
      for (int i = 0; i < transforms.Count; i++) {
        if (transforms[i]) {
          transforms[i].gameObject.layer = layer;
        }
      }
    }

    /// <summary>
    /// layersArray must be at least as long as transforms.
    /// </summary>
    public static void SetLayers(IList<Transform> transforms, int[] layersArray) {
      for (int i = 0; i < transforms.Count; i++) {
        if (transforms[i]) {
          transforms[i].gameObject.layer = layersArray[i];
        }
      }
    }

    /// <summary>
    /// Transforms missing from the map keep their current layer.
    /// </summary>
    public static void SetLayers(IList<Transform> transforms, Dictionary<Transform, int> layersMap) {
      for (int i = 0; i < transforms.Count; i++) {
        int layer;
        if (transforms[i] && layersMap.TryGetValue(transforms[i], out layer)) {
          transforms[i].gameObject.layer = layer;
        }
      }
    }

    private static readonly List<Transform> alloc = new List<Transform>();

    /// <summary>
    /// Root comes first, then descendants in post-order: R with child A and grandchild B yields R,
    /// B, A. ToArray copies the result out, so callers never hold the shared list.
    /// </summary>
    public static Transform[] GetChildren(Transform root) {
      alloc.Clear();
      alloc.Add(root);
      GetChildrenInternal(root);
      return alloc.ToArray();
    }

    static void GetChildrenInternal(Transform root) {
      for (int i = 0; i < root.childCount; i++) {
        var child = root.GetChild(i);
        GetChildrenInternal(child);
        alloc.Add(child);
      }
    }
  }
}

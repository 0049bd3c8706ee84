/*
 * Drives the color of a set of UI graphics (Spine SkeletonGraphic or Image) from one public color
 * every LateUpdate, and puts their earlier colors back when disabled. The target set comes from
 * SetSkeletonGraphic or, when empty, from all MaskableGraphic children. Each time the set is
 * filled, OnEnable is called to snapshot the current colors into originColors. OnDisable writes
 * the snapshots back and clears both collections, so after re-enabling, the next LateUpdate
 * gathers targets afresh.
 */
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

[ExecuteAlways]
public class GachaSpineColorParameter : MonoBehaviour
{
    public Color color;

    HashSet<MaskableGraphic> targetGraphics = new HashSet<MaskableGraphic>();
    Dictionary<MaskableGraphic, Color> originColors = new Dictionary<MaskableGraphic, Color>();


    private void OnEnable()
    {
        // OnDisable empties the set, so snapshots are mostly taken when LateUpdate or
        // SetSkeletonGraphic calls this right after filling it.
        foreach (var graphic in targetGraphics)
        {
            if (graphic == null)
            {
                continue;
            }

            // Any MaskableGraphic that is neither a SkeletonGraphic nor an Image records white and
            // is not recolored later.
            Color originColor = Color.white;

            var skGraphic = graphic as SkeletonGraphic;
            if (skGraphic != null)
            {
                originColor = skGraphic.color;
            }
            else
            {
                var image = graphic as Image;
                if (image != null)
                {
                    originColor = image.color;
                }
            }

            // Overwriting keeps exactly one snapshot per graphic across repeated calls.
            if (originColors.ContainsKey(graphic))
            {
                originColors[graphic] = originColor;
            }
            else
            {
                originColors.Add(graphic, originColor);
            }
        }
    }

    private void OnDisable()
    {
        foreach (var graphic in targetGraphics)
        {
            // A graphic with no snapshot has nothing to restore.
            if (graphic == null || !originColors.ContainsKey(graphic))
            {
                continue;
            }

            var skGraphic = graphic as SkeletonGraphic;
            if (skGraphic != null)
            {
                skGraphic.color = originColors[graphic];
            }
            else
            {
                var image = graphic as Image;
                if (image != null)
                {
                    image.color = originColors[graphic];
                }
            }
        }
        targetGraphics.Clear();
        originColors.Clear();
    }

    void LateUpdate()
    {
        // An empty set triggers a search of the children. If none are found, the component
        // disables itself, which runs OnDisable and stops further LateUpdate calls.
        if (targetGraphics.Count == 0)
        {
            var graphics = GetComponentsInChildren<MaskableGraphic>();
            if (graphics.Length != 0)
            {
                foreach (var graphic in graphics)
                {
                    targetGraphics.Add(graphic);
                }

                // Snapshots must be taken before the loop below overwrites the colors.
                OnEnable();
            }
            else
            {
                enabled = false;
            }
        }

        // The color is applied every frame, so while this is enabled it overrides colors set
        // elsewhere on these graphics.
        foreach (var graphic in targetGraphics)
        {
            if (graphic == null)
            {
                continue;
            }

            var skGraphic = graphic as SkeletonGraphic;
            if (skGraphic != null)
            {
                skGraphic.color = color;
            }
            else
            {
                var image = graphic as Image;
                if (image != null)
                {
                    image.color = color;
                }
            }
        }
    }

    public void SetSkeletonGraphic(SpineContainer.SpineGameObject spineGameObject)
    {
        // Replaces the target set. A null argument leaves it empty, so the next LateUpdate falls
        // back to searching this object's children.
        targetGraphics.Clear();

        if (spineGameObject == null)
        {
            return;
        }

        var skeletonGraphic = spineGameObject.SkeletonGraphic;
        if (skeletonGraphic != null)
        {
            // The single SkeletonGraphic is preferred. Otherwise every MaskableGraphic under the
            // Spine object is taken.
            targetGraphics.Add(skeletonGraphic);
        }
        else if (spineGameObject.Spine != null)
        {
            var graphics = spineGameObject.Spine.GetComponentsInChildren<MaskableGraphic>();
            foreach (var graphic in graphics)
            {
                targetGraphics.Add(graphic);
            }
        }

        // Snapshots the new targets' colors before LateUpdate recolors them.
        OnEnable();
    }
}

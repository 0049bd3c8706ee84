/*
 * In Awake, when ConfigSystem.SuggestionQuality is zero or lower, freezes the first
 * SkeletonGraphic found on this object or its children and turns off its starting loop.
 */
using Spine.Unity;
using UnityEngine;
public class SpinPerformanceControler : MonoBehaviour
{
    private void Awake()
    {
        if (ConfigSystem.SuggestionQuality <= 0)
        {
            var skeletonAnimation = GetComponentInChildren<SkeletonGraphic>();
            skeletonAnimation.timeScale = 0;
            skeletonAnimation.startingLoop = false;
        }
    }
}

/*
 * Gives GameObject an AddSetActive call that sends the change to PerformanceSystem's batched queue
 * in play mode. Outside play mode, the change is applied at once when the state differs.
 */
using UnityEngine;

public static class PerformanceSystemExtension
{
    public static void AddSetActive(this GameObject gameObject, bool active)
    {
        if (!Application.isPlaying)
        {
            if (gameObject.activeSelf != active)
            {
                gameObject.SetActive(active);
            }
            return;
        }
        PerformanceSystem.AddActiveGameObject(gameObject, active);
    }
}

/*
 * Starts emission on a configured set of UI particle systems, either at once or after a delay that
 * runs in a coroutine on this component.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI.Extensions;
public class UIParticleSystemEmitter : MonoBehaviour
{
    [SerializeField] private UIParticleSystem[] _particleSystem;

    public void Play(float delay = 0)
    {
        // Approximately treats delays very close to zero as zero, so they skip the coroutine and
        // play in the same frame.
        if (Mathf.Approximately(delay, 0))
        {
            PlayParticles();
        }
        else
        {
            StartCoroutine(DelayedPlayCoroutine(delay));
        }
    }

    /// <summary>
    /// The coroutine runs on this component, so the delayed play only happens if the object stays
    /// active for the whole delay.
    /// </summary>
    private IEnumerator DelayedPlayCoroutine(float delay)
    {
        yield return new WaitForSeconds(delay);
        PlayParticles();
    }

    private void PlayParticles()
    {
        var length = _particleSystem.Length;
        for (int i = 0; i < length; ++i)
        {
            _particleSystem[i].StartParticleEmission();
        }
    }
}

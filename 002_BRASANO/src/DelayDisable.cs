/*
 * Deactivates target once time seconds have passed since this component was enabled. After that,
 * Update repeats the deactivation every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class DelayDisable : MonoBehaviour
{
    public GameObject target;
    public float time;
    private float disableTimeAfter;

    private void OnEnable()
    {
        disableTimeAfter = Time.time + time;
    }

    private void Update()
    {
        if (disableTimeAfter<Time.time)
        {
            target?.SetActive(false);
        }
    }
}

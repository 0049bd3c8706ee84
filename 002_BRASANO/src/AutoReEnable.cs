/*
 * Restarts target by switching it off and on again at random intervals while this component is
 * enabled. Disabling this component stops the cycle and hides target.
 */
using UnityEngine;

public class AutoReEnable : MonoBehaviour
{
    public GameObject target;
    public Vector2 randomTime;
    private float reEnableTimeAfter;
    private void OnEnable()
    {
        // The interval is drawn from randomTime.x to randomTime.y seconds, so (2, 5) gives a delay
        // between 2 and 5 s.
        reEnableTimeAfter = Time.time + Random.Range(randomTime.x, randomTime.y);
    }

    private void OnDisable()
    {
        reEnableTimeAfter = float.MaxValue;
        target.SetActive(false);
    }

    private void Update()
    {
        if (Time.time > reEnableTimeAfter)
        {
            target.SetActive(false);
            target.SetActive(true);
            reEnableTimeAfter = Time.time + Random.Range(randomTime.x, randomTime.y);
        }
    }
}

/*
 * Counts how long the frame rate has stayed below MinimumFramerate without a break. Once that time
 * passes MaximumDurationInSeconds, it calls Trigger.
 */
using UnityEngine;

public class FramerateMonitor : UserReportingMonitor
{
    public float MaximumDurationInSeconds = 10;
    public float MinimumFramerate = 15;

    float duration;

    private void
    Update()
    {
        float deltaTime = Time.deltaTime;
        // A deltaTime of zero gives an infinite fps, so that frame counts as fast enough.
        float fps = 1.0f / deltaTime;
        if (fps < MinimumFramerate)
        {
            duration += deltaTime;
        }
        else
        {
            // Any frame at or above the minimum resets the count, so only an unbroken run of slow
            // frames can trigger.
            duration = 0;
        }

        if (duration > MaximumDurationInSeconds)
        {
            // With the defaults, frames at 10 fps (0.1 s each) trigger after about 101 frames. The
            // count then starts over for the next report.
            duration = 0;
            Trigger();
        }
    }
}

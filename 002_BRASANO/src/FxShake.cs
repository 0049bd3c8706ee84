/*
 * Shakes a transform's local position and rotation with per-axis sine waves whose strength follows
 * a curve over a fixed duration. Shake() saves the rest pose when idle and restarts the countdown
 * with random phase offsets. LateUpdate counts down and writes rest pose plus offset each frame.
 * Time-sorted schedule entries, measured from OnEnable, switch CanShake on or off over time. The
 * debug flag triggers one shake from the inspector.
 */
using UnityEngine;
using System.Collections.Generic;

/*
    - Plays animation of position, rotation using the shake parameters.
 */
public class FxShake : MonoBehaviour
{
    [SerializeField]
    [Header("Debug")]
    private bool shake = false;

    /// <summary>
    /// Assigned in Reset, so it must have been serialized before Shake or LateUpdate writes to it.
    /// </summary>
    [SerializeField, HideInInspector]
    private Transform trans;
    private float m_life;
    private Vector3 m_randomPositionTimeOffset, m_randomRotationTimeOffset;
    private Vector3 m_startPos;
    private Vector3 m_startRot;

    [Range(0.01f, 10f), Header("Shake Parameters")]
    public float duration = 1f;
    public ShakeValue position = new ShakeValue();
    public ShakeValue rotation = new ShakeValue();
    public float multiplier = 1f;
    public AnimationCurve curve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 0));

    [System.Serializable]
    public class ShakeSchedule
    {
        public float time = 0f;
        public bool canShake = false;
    }

    [System.Serializable]
    public class ShakeValue
    {
        public Vector3 intensity = new Vector3(1, 1, 1);
        public Vector3 speed = new Vector3(10, 10, 10);
        public float multiplier = 1f;
    }

    [Header("Schedule")]
    public List<ShakeSchedule> schedules = new List<ShakeSchedule>();
    public bool CanShake { get; private set; } = true;
    public bool IsShaking { get { return m_life > 0; } }
    private float m_scheduleStartTime;
    private float ScheduleTime { get { return Time.time - m_scheduleStartTime; } }
    /// <summary>
    /// Returns the entry whose time is at or before the elapsed schedule time and whose successor's
    /// time is later. E.g. entries at 0 and 5 give the first at 3 s and the second at 7 s. Before
    /// the first entry's time it returns null, and CanShake keeps its previous value. It relies on
    /// the sort done in OnEnable.
    /// </summary>
    private ShakeSchedule CurrentSchedule
    {
        get
        {
            var cnt = schedules.Count;
            var timeNow = ScheduleTime;
            for (var i = 0; i < cnt; ++i)
            {
                var it = schedules[i];
                var time = it.time;
                var timeNxt = i == cnt - 1 ? float.MaxValue : schedules[i + 1].time;
                if (time <= timeNow && timeNxt > timeNow)
                {
                    return it;
                }
            }
            return null;
        }
    }

    public void Shake()
    {
        if (!CanShake)
        {
            return;
        }
        // The rest pose is captured only when idle, so retriggering mid-shake does not record a
        // displaced pose as the rest pose.
        if (m_life <= 0)
        {
            m_startPos = trans.localPosition;
            m_startRot = trans.localEulerAngles;
        }
        m_life = duration;
        m_randomPositionTimeOffset = new Vector3(Random.value, Random.value, Random.value);
        m_randomRotationTimeOffset = new Vector3(Random.value, Random.value, Random.value);
    }

    public void ResetPositionAndRotation()
    {
        trans.localPosition = m_startPos;
        trans.localEulerAngles = m_startRot;
    }

    private void Reset()
    {
        trans = transform;
    }

    void OnEnable()
    {
        m_scheduleStartTime = Time.time;
        // Sorting here lets CurrentSchedule assume ascending times.
        schedules.Sort((x, y) => { return x.time.CompareTo(y.time); });
    }
    void OnDisable()
    {
        // Restores the rest pose so a shake cut off by disabling does not leave the transform
        // displaced.
        if (IsShaking)
        {
            ResetPositionAndRotation();
        }
    }

    void LateUpdate()
    {
        var sc = CurrentSchedule;
        if (sc != null)
        {
            CanShake = sc.canShake;
        }
        // Returning before the countdown pauses any shake in progress until the schedule allows
        // shaking again.
        if (!CanShake)
        {
            return;
        }

        if (shake)
        {
            Shake();
            shake = false;
        }

        if (m_life <= 0f)
        {
            return;
        }

        m_life -= Time.deltaTime;

        // Phase comes from remaining life times π, e.g. speed 10 gives 10π radians per second,
        // five cycles a second, with a random shift per axis.
        float x = m_life * Mathf.PI;
        float ox = Mathf.Sin((x + m_randomPositionTimeOffset.x) * position.speed.x) * position.intensity.x;
        float oy = Mathf.Sin((x + m_randomPositionTimeOffset.y) * position.speed.y) * position.intensity.y;
        float oz = Mathf.Sin((x + m_randomPositionTimeOffset.z) * position.speed.z) * position.intensity.z;

        float rx = Mathf.Sin((x + m_randomRotationTimeOffset.x) * rotation.speed.x) * rotation.intensity.x;
        float ry = Mathf.Sin((x + m_randomRotationTimeOffset.y) * rotation.speed.y) * rotation.intensity.y;
        float rz = Mathf.Sin((x + m_randomRotationTimeOffset.z) * rotation.speed.z) * rotation.intensity.z;

        // Progress runs from 0 to 1 over the duration. The default curve falls from 1 to 0, so the
        // shake fades out and ends at the rest pose.
        float progress = 1f - m_life / duration;
        float mf = curve.Evaluate(progress);
        Vector3 offset = new Vector3(ox, oy, oz) * mf * position.multiplier * multiplier;
        Vector3 oRot = new Vector3(rx, ry, rz) * mf * rotation.multiplier * multiplier;
        trans.localPosition = m_startPos + offset;
        trans.localEulerAngles = m_startRot + oRot;
    }
}

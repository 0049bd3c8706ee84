using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Framework.Sechduler
{
    /// <summary>
    /// Calls a method after a delay, and again every delay for as long as it returns true. The
    /// method gets its schedule key, the time since its last call and the object it was scheduled
    /// with. Schedules are run from this object's Update, in the order they were made.
    /// </summary>
    public class ScheduleManager : Singleton<ScheduleManager>
    {
        public delegate bool ScheduleCallback(int key, float deltaTime, object obj);

        private class ScheduleData
        {
            public int Key;
            public float Interval;
            public float Elapsed;
            public ScheduleCallback Callback;
            public object Owner;
            public object Obj;
        }

        private readonly List<ScheduleData> _schedules = new List<ScheduleData>();
        private int _nextKey = 1;

        /// <summary>Returns the key that Unschedule takes.</summary>
        public int Schedule(float interval, ScheduleCallback callback, object owner = null, object obj = null)
        {
            if (callback == null)
            {
                return 0;
            }

            int key = _nextKey++;
            _schedules.Add(new ScheduleData { Key = key, Interval = Mathf.Max(0f, interval), Callback = callback, Owner = owner, Obj = obj });
            return key;
        }

        public void Unschedule(int key)
        {
            _schedules.RemoveAll(s => s.Key == key);
        }

        /// <summary>Drops every schedule made for owner.</summary>
        public void UnscheduleAll(object owner)
        {
            _schedules.RemoveAll(s => ReferenceEquals(s.Owner, owner));
        }

        private void Update()
        {
            float deltaTime = Time.deltaTime;
            // A copy, so a callback may schedule or unschedule while the list is walked.
            foreach (var schedule in _schedules.ToArray())
            {
                if (!_schedules.Contains(schedule))
                {
                    continue;
                }

                schedule.Elapsed += deltaTime;
                if (schedule.Elapsed < schedule.Interval)
                {
                    continue;
                }

                float elapsed = schedule.Elapsed;
                schedule.Elapsed = 0f;
                bool repeat = schedule.Callback(schedule.Key, elapsed, schedule.Obj);
                if (!repeat)
                {
                    _schedules.Remove(schedule);
                }
            }
        }
    }
}

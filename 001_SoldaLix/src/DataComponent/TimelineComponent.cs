/*
 * Abstract MonoBehaviour base for components that each hold one Timeline, exposed through Data to
 * satisfy IGrapeTimeline. GetData casts Data to a requested Timeline subtype. The two nested
 * comparers sort components by Data.order or Data.time, with nulls placed last.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.DataComponent
{
    public abstract class TimelineComponent : MonoBehaviour , SoldaLix.Data.IGrapeTimeline
    {
        public abstract SoldaLix.Data.Timelines.Timeline Data { get; set;}
        /// <summary>
        /// This auto-property hides the inherited Object.name, so code typed as TimelineComponent
        /// reads this stored string rather than the GameObject's name.
        /// </summary>
        public string name { get; set; }
        
        
        public T GetData<T>() where T : SoldaLix.Data.Timelines.Timeline
        {
            // Throws InvalidCastException when Data is not a T.
            return (T)Data;
        }

        public class SortByOrderTimelineAssetComaparer : IComparer<TimelineComponent>
        {
            public int Compare(TimelineComponent x, TimelineComponent y)
            {
                if (x == null && y == null)
                {
                    return 0;
                }

                if (x == null && y != null)
                {
                    return 1;
                }

                if (x != null && y == null)
                {
                    return -1;
                }

                return x.Data.order.CompareTo(y.Data.order);
            }
        }

        public class SortByTimeTimelineAssetComaparer : IComparer<TimelineComponent>
        {
            public int Compare(TimelineComponent x, TimelineComponent y)
            {
                if (x == null && y == null)
                {
                    return 0;
                }

                if (x == null && y != null)
                {
                    return 1;
                }

                if (x != null && y == null)
                {
                    return -1;
                }

                return x.Data.time.CompareTo(y.Data.time);
            }
        }
    }
}

/*
 * Comparers that sort IGrapeTimeline entries by their Data's order or time, placing null entries
 * after all non-null ones.
 */
namespace SoldaLix.Data
{
    public class SortByOrderIGrapeTimelineComaparer : System.Collections.Generic.IComparer<SoldaLix.Data.IGrapeTimeline>
    {
        public int Compare(SoldaLix.Data.IGrapeTimeline x, SoldaLix.Data.IGrapeTimeline y)
        {
            if (x == null && y == null)
            {
                return 0;
            }

            // Returning 1 for a null x pushes nulls to the end of an ascending sort.
            if (x == null && y != null)
            {
                return 1;
            }

            if (x != null && y == null)
            {
                return -1;
            }

            // Non-null entries are compared by Data.order, which requires Data itself to be set.
            return x.Data.order.CompareTo(y.Data.order);
        }
    }

    public class SortByTimeIGrapeTimelineComaparer : System.Collections.Generic.IComparer<SoldaLix.Data.IGrapeTimeline>
    {
        public int Compare(SoldaLix.Data.IGrapeTimeline x, SoldaLix.Data.IGrapeTimeline y)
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

            // Same null handling, but entries are ordered ascending by Data.time.
            return x.Data.time.CompareTo(y.Data.time);
        }
    }
}

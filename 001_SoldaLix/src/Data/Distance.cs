/*
 * Caches the distance between two points and recomputes it only when either point differs from the
 * last pair seen.
 */
using UnityEngine;

namespace SoldaLix.Data
{
    public sealed class Distance
    {
        Vector3 f;
        Vector3 t;
        float d;
        public Distance(Vector3 from, Vector3 to)
        {
            Calc(from, to);
        }

        public void Set(Vector3 from, Vector3 to)
        {
            Calc(from, to);
        }

        public float Get(Vector3 from, Vector3 to)
        {
            Calc(from, to);
            return d;
        }

        void Calc(Vector3 from, Vector3 to)
        {
            // The single '|' evaluates both comparisons; a new pair refreshes d, otherwise the
            // cached value stands.
            if (f != from | t != to)
            {
                f = from;
                t = to;
                d = Vector3.Distance(f, t);
            }
        }
    }
}

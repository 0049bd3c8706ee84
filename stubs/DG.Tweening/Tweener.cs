// Stand-in for DG.Tweening.Tweener (DOTween): moves one value from a start to an end through a
// getter/setter pair. The start is read when the tween first runs, as DOTween does.
using System;

namespace DG.Tweening
{
    public class Tweener : Tween
    {
        private readonly Func<float, float, float, object> _lerp;
        private readonly Func<object> _getter;
        private readonly Action<object> _setter;
        private object _start;
        private object _end;
        private bool _hasStart;
        internal bool isFrom;

        internal Tweener(Func<object> getter, Action<object> setter, object end, float duration, Func<float, float, float, object> lerp)
        {
            _getter = getter;
            _setter = setter;
            _end = end;
            this.duration = duration;
            _lerp = lerp;
        }

        internal static Tweener Create<T>(Func<T> getter, Action<T> setter, T end, float duration, Func<T, T, float, T> lerp)
        {
            Tweener t = null;
            t = new Tweener(() => getter(), v => setter((T)v), end, duration,
                (a, b, k) => lerp((T)t._start, (T)t._end, k));
            return t;
        }

        internal override void ApplyAt(float time, bool yoyoBack)
        {
            if (!_hasStart)
            {
                _start = _getter();
                _hasStart = true;
                if (isFrom)
                {
                    var s = _start;
                    _start = _end;
                    _end = s;
                }
            }
            float k = Eased(time);
            if (yoyoBack)
                k = 1f - k;
            _setter(_lerp(0f, 0f, k));
        }

        /// <summary>
        /// Here the target keeps its value until the tween first runs, when start and end are
        /// swapped. DOTween's From moves the target to the from value at once.
        /// </summary>
        public Tweener From()
        {
            isFrom = true;
            return this;
        }
    }
}

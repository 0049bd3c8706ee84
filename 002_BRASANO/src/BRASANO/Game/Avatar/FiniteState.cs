namespace BRASANO.Framework.Utility
{
    /// <summary>
    /// A state with a queued transition: Transit asks for the next state, Tick makes the last asked
    /// state current and returns the current state.
    /// </summary>
    public class FiniteState<T> where T : struct
    {
        private T _next;
        private bool _hasNext;

        public T Current { get; private set; }

        public T Previous { get; private set; }

        public FiniteState(T initial)
        {
            Current = initial;
            Previous = initial;
        }

        public void Transit(T state)
        {
            _next = state;
            _hasNext = true;
        }

        public T Tick()
        {
            if (_hasNext)
            {
                Previous = Current;
                Current = _next;
                _hasNext = false;
            }
            return Current;
        }
    }
}

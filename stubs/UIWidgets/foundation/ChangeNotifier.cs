// Stand-in for Unity.UIWidgets.foundation listenables (Listenable, ChangeNotifier, ValueNotifier<T>):
// a list of listeners called when the value changes.
using System.Collections.Generic;
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.foundation
{
    public interface Listenable
    {
        void addListener(VoidCallback listener);
        void removeListener(VoidCallback listener);
    }

    public interface ValueListenable<T> : Listenable
    {
        T value { get; }
    }

    public class ChangeNotifier : Listenable
    {
        private List<VoidCallback> _listeners = new List<VoidCallback>();

        public bool hasListeners
        {
            get { return _listeners != null && _listeners.Count > 0; }
        }

        public void addListener(VoidCallback listener)
        {
            _listeners?.Add(listener);
        }

        public void removeListener(VoidCallback listener)
        {
            _listeners?.Remove(listener);
        }

        public virtual void dispose()
        {
            _listeners = null;
        }

        protected virtual void notifyListeners()
        {
            if (_listeners == null)
                return;
            // A listener that throws ends the loop here and the exception reaches the caller; the
            // real ChangeNotifier catches and reports it and goes on to the rest.
            foreach (var listener in _listeners.ToArray())
                listener();
        }
    }

    public class ValueNotifier<T> : ChangeNotifier, ValueListenable<T>
    {
        private T _value;

        public ValueNotifier(T value)
        {
            _value = value;
        }

        public virtual T value
        {
            get { return _value; }
            set
            {
                if (Equals(_value, value))
                    return;
                _value = value;
                notifyListeners();
            }
        }
    }
}

// Stand-in for UnityEngine.Pool.ObjectPool<T> (Unity engine): a stack of released objects handed out
// again before new ones are made; beyond maxSize a released object is dropped.
using System;
using System.Collections.Generic;

namespace UnityEngine.Pool
{
    /// <summary>
    /// Unity runs the collectionCheck test for a double release only in the Editor, but this stub
    /// runs it everywhere, scanning the whole stack on each Release.
    /// </summary>
    public class ObjectPool<T> : IDisposable where T : class
    {
        private readonly Stack<T> _stack;

        private readonly Func<T> _createFunc;

        private readonly Action<T> _actionOnGet;

        private readonly Action<T> _actionOnRelease;

        private readonly Action<T> _actionOnDestroy;

        private readonly int _maxSize;

        private readonly bool _collectionCheck;

        public ObjectPool(Func<T> createFunc, Action<T> actionOnGet = null, Action<T> actionOnRelease = null,
            Action<T> actionOnDestroy = null, bool collectionCheck = true, int defaultCapacity = 10, int maxSize = 10000)
        {
            if (createFunc == null)
            {
                throw new ArgumentNullException(nameof(createFunc));
            }

            if (maxSize <= 0)
            {
                throw new ArgumentException("Max Size must be greater than 0", nameof(maxSize));
            }

            _stack = new Stack<T>(defaultCapacity);
            _createFunc = createFunc;
            _actionOnGet = actionOnGet;
            _actionOnRelease = actionOnRelease;
            _actionOnDestroy = actionOnDestroy;
            _maxSize = maxSize;
            _collectionCheck = collectionCheck;
        }

        public int CountAll { get; private set; }

        public int CountActive => CountAll - CountInactive;

        public int CountInactive => _stack.Count;

        public T Get()
        {
            T element;
            if (_stack.Count == 0)
            {
                element = _createFunc();
                CountAll++;
            }
            else
            {
                element = _stack.Pop();
            }

            _actionOnGet?.Invoke(element);
            return element;
        }

        public void Release(T element)
        {
            if (_collectionCheck && _stack.Count > 0 && _stack.Contains(element))
            {
                throw new InvalidOperationException("Trying to release an object that has already been released to the pool.");
            }

            _actionOnRelease?.Invoke(element);
            if (CountInactive < _maxSize)
            {
                _stack.Push(element);
            }
            else
            {
                _actionOnDestroy?.Invoke(element);
            }
        }

        public void Clear()
        {
            if (_actionOnDestroy != null)
            {
                foreach (var item in _stack)
                {
                    _actionOnDestroy(item);
                }
            }

            _stack.Clear();
            CountAll = 0;
        }

        public void Dispose() => Clear();
    }
}

/*
 * Reuses objects through a first-in, first-out queue. GetObj takes a queued object, or constructs
 * a new one when the queue is empty. Recycle resets an object through OnRecycle before queuing it.
 */
using System.Collections.Generic;

namespace Game.Shared.Buff
{
    public class RecycleQueue<T> where T : IRecycleable, new()
    {
        Queue<T> _pool;

        public RecycleQueue()
        {
            _pool = new Queue<T>();
        }

        public T GetObj()
        {
            T item;
            if (_pool.Count > 0)
            {
                item = _pool.Dequeue();
            }
            else
            {
                item = new T();
            }
            return item;
        }

        public void Recycle(T obj)
        {
            obj.OnRecycle();
            _pool.Enqueue(obj);
        }
    }
}

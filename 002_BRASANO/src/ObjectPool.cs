/*
 * Reuses objects of a reference type: returned objects wait in a first-in first-out queue, and Get
 * hands them out again before asking the factory for a new one.
 */
using System;
using System.Collections.Generic;

public class ObjectPool<T> where T : class
{
    private Func<T> _factory;
    private Queue<T> _pool = new Queue<T>();

    public ObjectPool(Func<T> createFunc)
    {
        _factory = createFunc;
    }

    public T Get()
    {
        if (_pool.Count > 0)
        {
            return _pool.Dequeue();
        }
        return _factory();
    }

    /// <summary>
    /// There is no duplicate check, so returning the same object twice lets two Get calls receive
    /// it.
    /// </summary>
    public void Return(T obj)
    {
        _pool.Enqueue(obj);
    }

    public void Clear()
    {
        _pool.Clear();
    }
}

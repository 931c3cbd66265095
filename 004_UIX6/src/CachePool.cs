using System;
using System.Collections.Generic;

/// <summary>
/// Thread-safe pool of reusable objects: Get may run on a network thread while Release runs on
/// the main thread. Released objects are reset by the release action.
/// </summary>
public class CachePool<T> where T : new()
{
    private readonly Stack<T> _cache = new Stack<T>();
    private readonly Action<T> _onRelease;

    public CachePool(Action<T> onRelease)
    {
        _onRelease = onRelease;
    }

    public T Get()
    {
        lock (_cache)
        {
            if (_cache.Count > 0)
            {
                return _cache.Pop();
            }
        }
        return new T();
    }

    public void Release(T obj)
    {
        if (obj == null)
        {
            return;
        }
        if (_onRelease != null)
        {
            _onRelease(obj);
        }
        lock (_cache)
        {
            _cache.Push(obj);
        }
    }
}

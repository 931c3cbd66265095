using System.Collections.Generic;

/// <summary>
/// Base of the plain (non-MonoBehaviour) singletons. Every instance registers itself so that
/// SingletonMgr.ClearAllInstance can drop them all when the Lua state restarts.
/// </summary>
public abstract class SingletonBase
{
    protected SingletonBase()
    {
        SingletonMgr.Register(this);
    }

    /// <summary>
    /// Drops the subclass's static instance; the next access builds a new one.
    /// </summary>
    public abstract void ClearInstance();
}

public static class SingletonMgr
{
    private static List<SingletonBase> _singletonList = new List<SingletonBase>();

    public static void Register(SingletonBase singleton)
    {
        _singletonList.Add(singleton);
    }

    /// <summary>
    /// The list is swapped out first, so singletons created by a ClearInstance call survive.
    /// </summary>
    public static void ClearAllInstance()
    {
        List<SingletonBase> list = _singletonList;
        _singletonList = new List<SingletonBase>();
        for (int i = 0; i < list.Count; i++)
        {
            list[i].ClearInstance();
        }
    }
}

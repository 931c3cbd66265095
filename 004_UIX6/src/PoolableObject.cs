/*
 * Base for pooled components: holds an owner object, plus virtual hooks for first-time setup and
 * for cleanup before pooling.
 */
using UnityEngine;

public class PoolableObject : MonoBehaviour
{
    public object _owner;
    
    public void SetOwner(object owner)
    {
        _owner = owner;
    }

    public object GetOwner()
    {
        return _owner;
    }

    public virtual void InitComponent()
    {

    }

    public virtual void BeforeEnterPool()
    {
    }
}

/*
 * Base component for DestroyNotifyMgr. Awake marks the component awake and cancels its
 * fake-destroy registration, because Unity calls OnDestroy itself for awakened components.
 * FakeDestroy runs OnDestroy by hand otherwise.
 */
using UnityEngine;

public class DestroyNotifyBehaviour : MonoBehaviour, IDestroyNotifyListener
{
    protected bool __hasAwaked = false;

    protected virtual void Awake()
    {
        __hasAwaked = true;
        RemoveFakeDestroyNotify();
    }

    protected virtual void OnDestroy()
    {
    }

    public virtual void FakeDestroy()
    {
        OnDestroy();
    }

    public bool HasAwaked()
    {
        return __hasAwaked;
    }

    public void RemoveFakeDestroyNotify()
    {
        DestroyNotifyMgr.RemoveDestroyNotify(this);
    }
}

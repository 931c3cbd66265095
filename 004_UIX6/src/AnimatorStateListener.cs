/*
 * Runs a callback registered for an animator state hash when that state ends. OnStateEnter records
 * the entered state's short name hash. A state counts as ended when a different state is entered,
 * or when a non-looping state's clip length has elapsed. The timeout is scheduled with Invoke and
 * cancelled on each new entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AnimatorStateListener : MonoBehaviour
{
    protected bool _lastStateEnded = true;
    protected int _lastStateHash;
    protected Dictionary<int, Action<int>> _callbackDict = new Dictionary<int, Action<int>>();

    public void SetStateEndCallback(int hash, Action<int> callback)
    {
        // Assigning by index replaces any earlier callback for the same hash, so each hash keeps
        // one callback.
        this._callbackDict[hash] = callback;
    }

    protected void NotifyStateEndCallback(int state)
    {
        Action<int> action;
        if (_callbackDict.TryGetValue(state, out action))
        {
            action(state);
        }
    }

    protected void SetCurrenentState(bool hasNewState, int newStateHash = 0)
    {
        // A state is ended at most once: for example, A then B fires A's callback, A then A fires
        // nothing.
        if (!this._lastStateEnded && (!hasNewState || this._lastStateHash != newStateHash))
        {
            NotifyStateEndCallback(this._lastStateHash);
        }
        if (hasNewState)
        {
            this._lastStateEnded = false;
            this._lastStateHash = newStateHash;
        }
        else
        {
            this._lastStateEnded = true;
        }
    }

    public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        SetCurrenentState(true, stateInfo.shortNameHash);
        // Cancelling first keeps a timeout scheduled for the previous state from ending the new
        // one.
        CancelInvoke("StateTimeoutCallback");
        if (!stateInfo.loop)
        {
            // Invoke finds the method by this name string, so it must match StateTimeoutCallback.
            Invoke("StateTimeoutCallback", stateInfo.length);
        }
    }

    public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }

    [KeepNameAttribute]
    void StateTimeoutCallback()
    {
        this.SetCurrenentState(false);
    }
}

using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One-shot timers in milliseconds of real time, fired on the main thread by TimerManagerImpl.
/// </summary>
public static class TimerManager
{
    private class TimerItem
    {
        public int sn;
        public float fireTime;
        public Action callback;
    }

    private static int _lastSN = 0;
    private static List<TimerItem> _timerList = new List<TimerItem>();
    private static TimerManagerImpl _impl;

    /// <summary>
    /// Returns the timer's serial number (never 0), which Del takes.
    /// </summary>
    public static int Add(int delayMs, Action callback)
    {
        if (_impl == null)
        {
            GameObject go = new GameObject("_TimerManager");
            UnityEngine.Object.DontDestroyOnLoad(go);
            _impl = go.AddComponent<TimerManagerImpl>();
        }
        _lastSN = _lastSN == int.MaxValue ? 1 : _lastSN + 1;
        TimerItem item = new TimerItem();
        item.sn = _lastSN;
        item.fireTime = Time.realtimeSinceStartup + delayMs / 1000f;
        item.callback = callback;
        _timerList.Add(item);
        return item.sn;
    }

    public static void Del(int sn)
    {
        for (int i = 0; i < _timerList.Count; i++)
        {
            if (_timerList[i].sn == sn)
            {
                _timerList.RemoveAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// Due timers are taken out before they run, so a callback may add or delete timers.
    /// </summary>
    internal static void Update()
    {
        float now = Time.realtimeSinceStartup;
        for (int i = 0; i < _timerList.Count; )
        {
            TimerItem item = _timerList[i];
            if (item.fireTime > now)
            {
                i++;
                continue;
            }
            _timerList.RemoveAt(i);
            try
            {
                item.callback();
            }
            catch (Exception e)
            {
                Logger.Error("TimerManager callback error: {0}", e.ToString());
            }
        }
    }
}

public class TimerManagerImpl : MonoBehaviour
{
    private void Update()
    {
        TimerManager.Update();
    }
}

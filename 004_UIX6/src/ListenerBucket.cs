/*
 * Holds Action<T> listeners and calls each active one, in order, from Notify. While any Notify is
 * running, removals only mark an entry inactive, so list indices stay valid; dead entries are
 * pruned once the outermost Notify finishes. Add reactivates an existing entry instead of adding a
 * duplicate. The loop re-reads Count, so a listener appended during Notify is still called in the
 * same pass. A listener's exception is logged and the remaining listeners still run.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 列表数据监听器
/// 
/// 由于ListenerBucket的内存分配极小，所以为了减少模块之间的数据依赖，允许外部直接挂接Event。
/// 相关的核心代码参见：
/// ListenerBucket.cs
/// ScrollViewListener.cs
/// UITableListener.cs
/// ToolTipWindowListener.cs
/// SelectControlListener.cs
/// 另外，为了方便对某些Event接口进行说明裁剪，相关代码中本该使用Event类型的地方也改写为Action类型。
/// </summary>

// 为了减少内存分配，允许直接挂接行为
public class ListenerBucket<T>
{
    public struct ListenerItem
    {
        public System.Action<T> listener;
        public bool active;

        public ListenerItem(System.Action<T> listener)
        {
            this.listener = listener;
            active = true;
        }
    }

    protected List<ListenerItem> _listenerItemList = new List<ListenerItem>();
    protected int _notifyDepth = 0;

    // 是否正在执行Notify
    protected bool isInNotify
    {
        get { return _notifyDepth > 0; }
    }

    /// <summary>
    /// Matches by delegate equality, so a second delegate for the same method and target finds the
    /// existing entry.
    /// </summary>
    protected int FindListenerItem(System.Action<T> listener)
    {
        int len = _listenerItemList.Count;
        for (var i = 0; i < len; ++i)
        {
            if (_listenerItemList[i].listener == listener)
            {
                return i;
            }
        }
        return -1;
    }

    protected void RemoveDeadListenerItems()
    {
        int len = _listenerItemList.Count - 1;
        for (int i = len; i >= 0; --i)
        {
            if (!_listenerItemList[i].active)
            {
                _listenerItemList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Re-adding a listener that was removed during Notify revives its old slot; it still runs in
    /// this pass if the loop has not passed that slot yet.
    /// </summary>
    public void Add(System.Action<T> listener)
    {
        int index = FindListenerItem(listener);
        if (index < 0)
        {
            _listenerItemList.Add(new ListenerItem(listener));
        }
        else
        {
            ListenerItem item = _listenerItemList[index];
            item.active = true;
            _listenerItemList[index] = item;
        }
    }

    /// <summary>
    /// During Notify every entry is marked inactive, so any listeners left in the current pass are
    /// skipped.
    /// </summary>
    public void Clear()
    {
        if (isInNotify)
        {
            int len = _listenerItemList.Count;
            for (var i = 0; i < len; ++i)
            {
                ListenerItem item = _listenerItemList[i];
                item.active = false;
                _listenerItemList[i] = item;
            }
        }
        else
        {
            _listenerItemList.Clear();
        }
    }

    public void Remove(System.Action<T> listener)
    {
        int index = FindListenerItem(listener);
        if (index < 0)
            return;

        if (isInNotify)
        {
            ListenerItem item = _listenerItemList[index];
            item.active = false;
            _listenerItemList[index] = item;
        }
        else
        {
            _listenerItemList.RemoveAt(index);
        }
    }

    // 迭代的时候考虑到安全性会先保存一份拷贝到局部变量中再执行监听函数
    // 由于监听函数导致监听者列表发生增删的可能，所以使用深度来管理是否执行Notify以及对_listenerItemList的整理
    // _notifyDepth + 1
    // 触发Add或Remove
    // _notifyDepth - 1
    public void Notify(T arg)
    {
        // Nested Notify calls raise the depth further: an inner call ending at depth 1 does not
        // prune, and only the outermost call does.
        ++_notifyDepth;

        for (var i = 0; i < _listenerItemList.Count; ++i)
        {
            // ListenerItem is a struct, so this reads a copy; a change made to the list by the
            // listener does not alter the copy already taken.
            ListenerItem listenerItem = _listenerItemList[i];
            if (!listenerItem.active)
                continue;

            try
            {
                listenerItem.listener(arg);
                //如果由于通知触发，致使viewNode关闭，viewNode的Unload中调用了position.Dispose()，listener中会把持positon，会调用了viewNode中的引用，所以不能在此处存在nul值的引用，打断了通知流程。非此情况，暂时使用try catch捕获掉同仇敌忾的异常
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }
        }

        // Every exception is caught, so the decrement is always reached and the depth cannot stay
        // raised.
        --_notifyDepth;

        if (_notifyDepth <= 0)
        {
            // 整理_listenerItemList是为了确保本次notify之后的调用不会无谓的遍历[ListenerItem.active=false]的对象
            RemoveDeadListenerItems();
        }
    }
}

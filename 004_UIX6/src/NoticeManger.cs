/*
 * Keeps one static map, shared by the whole process, from NoticeDefine to a combined delegate.
 * RegisterNotice skips a handler that is already in the invocation list, and RemoveNotice deletes
 * the key once its last handler is gone. SendNotice calls the delegate through DynamicInvoke with
 * values as the arguments, so every handler for an id must accept exactly those arguments; any
 * failure is logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 消息系统
/// </summary>
public static class NoticeManger
{
    private static Dictionary<NoticeDefine, Delegate> noticeMap = new Dictionary<NoticeDefine, Delegate>();
	
	public static void RegisterNotice(NoticeDefine noticeId, Delegate handler)
    {
        if (!noticeMap.ContainsKey(noticeId))
        {
            noticeMap.Add(noticeId, handler);
        }
        else
        {
            Delegate d = noticeMap[noticeId];

            var ds = d.GetInvocationList();
            foreach (var del in ds) {
                if (del.Equals(handler)) {
                    return;
                }
            }

            // Delegate.Combine throws when the two delegates are of different types, so every
            // handler registered for an id must share one delegate type.
            d = Delegate.Combine(d, handler);
            noticeMap[noticeId] = d;
        }
    }
	
	public static void RemoveNotice(NoticeDefine noticeId, Delegate handler)
    {
        if (!noticeMap.ContainsKey(noticeId))
        {
            return;
        }

        Delegate d = noticeMap[noticeId];
        d = Delegate.Remove(d,handler);
        if (d == null)
        {
            noticeMap.Remove(noticeId);
        }
        else
        {
            noticeMap[noticeId] = d;    
        }
    }
	
	public static void SendNotice(NoticeDefine noticeId, params object[] values)
    {
        try
        {
            Delegate d;

            if (noticeMap.TryGetValue(noticeId,out d))
            {
                if (d == null)
                {
                    return;
                }
            
                // Handlers run in registration order; one that throws stops those after it, and
                // the wrapped exception is logged below.
                d.DynamicInvoke(values);
            }
        }
        catch (Exception e)
        {
            Logger.Error(e.ToString());
        }
    }

    /// <summary>
    /// 清空总的消息列表
    /// 场景改变的时候需要清空消息列表
    /// </summary>
    public static void ClearNoticeMap()
    {
        // Drops every registration at once, which matters because the map is static and outlives
        // scene objects.
        noticeMap.Clear();
    }
}

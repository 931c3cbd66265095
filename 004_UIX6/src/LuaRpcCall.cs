/*
 * Connects Lua code with the network. Lua sends serialized requests through two functions
 * registered in a Protocol table. Received messages are queued as pooled RpcDownlinkCall objects,
 * which the component's Update hands one by one to a single Lua handler. The pending list is
 * shared under a lock, while the per-frame queue is touched only by the update.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using LuaInterface;

public class RpcDownlinkCall
{
    /// <summary>
    /// The pool's release callback resets the call, emptying its receive buffer before reuse.
    /// </summary>
    public static readonly CachePool<RpcDownlinkCall> rpcPool = new CachePool<RpcDownlinkCall>(delegate (RpcDownlinkCall c)
    {
        c.Reset();
    });

    public RecvSerialBuf recvSerialBuf = new RecvSerialBuf();

    public virtual void Reset()
    {
        recvSerialBuf.ResetData();
    }

    /// <summary>
    /// Calls func in protected mode with the receive buffer as its only argument.
    /// </summary>
    public void Invoke(LuaFunction func)
    {
        func.BeginPCall();
        func.Push(recvSerialBuf);
        func.PCall();
        func.EndPCall();
    }
}


public class LuaRpcCall : MonoBehaviour
{
    
    public static List<RpcDownlinkCall> downlinkWaitList = new List<RpcDownlinkCall>();
    public static Queue<RpcDownlinkCall> callQueue = new Queue<RpcDownlinkCall>();
    /// <summary>
    /// Handler for every downlink call; it must be set before Update drains the queue.
    /// </summary>
    public static LuaFunction luaFunction;
    
    public static void Register(LuaState L)
    {
        L.BeginStaticLibs("Protocol");
        L.RegFunction("UplinkCall", UplinkCall);
        L.RegFunction("TcpSocketUplinkCall", TcpSocketUplinkCall);
        L.EndStaticLibs();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UplinkCall(IntPtr L)
    {
        try
        {
            var sendSerialBuf = (SendSerialBuf)ToLua.CheckObject(L, 1);
            byte[] buf = sendSerialBuf.GetBuf();
            WebSocketClient.instance.CallServer(buf);

            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int TcpSocketUplinkCall(IntPtr L)
    {
        try
        {
            var sendSerialBuf = (SendSerialBuf)ToLua.CheckObject(L, 1);
            byte[] buf = sendSerialBuf.GetBuf();

            TcpSocket.instance.AddServerCall(buf);

            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    public void DownlinkCall(RpcDownlinkCall call)
    {
        // Lock shared with CallLuaFunction, which moves entries out of this list.
        lock (downlinkWaitList)
        {
            downlinkWaitList.Add(call);
        }
    }

    public void ClearDownlinkCall()
    {
        lock (downlinkWaitList)
        {
            downlinkWaitList.Clear();
        }
    }

    private void Update()
    {
        CallLuaFunction();
    }

    private void CallLuaFunction()
    {
        // Entries are moved out under the lock and invoked after it is released, so Lua handlers
        // never run while the list is locked.
        lock (downlinkWaitList)
        {
            for (int i = 0; i < downlinkWaitList.Count; i++)
            {
                callQueue.Enqueue(downlinkWaitList[i]);
            }
            downlinkWaitList.Clear();
        }

        while (0 < callQueue.Count)
        {
            var item = callQueue.Dequeue();

            try
            {
                item.Invoke(luaFunction);
            }
            catch (Exception e)
            {
                Logger.Error(string.Format("RPC协议执行出错===>{0}", e));
            }

            // Returned to the pool even when the handler threw.
            RpcDownlinkCall.rpcPool.Release(item);
        }
    }

}

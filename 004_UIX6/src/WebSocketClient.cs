/*
 * Wraps a BestHTTP WebSocket that carries RPC traffic as binary frames. Connect replaces any
 * previous socket and opens a new one. Received binary frames go to LuaRpcCall through a pooled
 * RpcDownlinkCall. CallServer sends at once, or queues while the socket exists but is not open,
 * and queued calls go out only when SendCacheCallData runs on an open socket. Closing and errors
 * both raise DisConnect through GameStart.Invoke.
 */
using UnityEngine;
using BestHTTP.WebSocket;
using System;
using System.Collections.Generic;

public class WebSocketClient : MonoBehaviour
{
    public static WebSocketClient instance;
    private WebSocket _webSocket;

    private string _url;

    //发送容器
    List<CallData> cacheCallPool = new List<CallData>();
    private class CallData
    {
        public byte[] buf;

        public CallData(byte[] buf)
        {
            this.buf = buf;
        }
    };

    //Lua代码调用者
    public LuaRpcCall luaRpcCall;

    public System.Action ConnectSuccess;    //连接成功回调
    public System.Action ConnectFailed;     //连接失败回调
    public System.Action ConnectLost;       //连接丢失回调
    public System.Action DisConnect;        //强制关闭连接回调

    private bool isReconnecting;

    

    void Awake()
    {
        instance = this;
        luaRpcCall = gameObject.AddComponent<LuaRpcCall>();
    }
    private void InitWebSocket(string url)
    {
        Logger.Log("WebSocket:" + url);
        _url = url;
        //带头部的连接方式
        _webSocket = new WebSocket(new Uri(_url), url, string.Empty);
        _webSocket.OnOpen += OnOpen;
        _webSocket.OnMessage += OnMessage;
        _webSocket.OnBinary += OnBinary;
        _webSocket.OnError += OnError;
        _webSocket.OnClosed += OnClosed;
    }

    public bool IsConnected()
    {
        return _webSocket != null && _webSocket.IsOpen;
    }

    /// <summary>
    /// Clears the OnOpen, OnMessage, OnError and OnClosed handlers before dropping the reference,
    /// so the discarded socket stops calling those methods.
    /// </summary>
    void AntiInitWebSocket()
    {
        _webSocket.OnOpen = null;
        _webSocket.OnMessage = null;
        _webSocket.OnError = null;
        _webSocket.OnClosed = null;
        _webSocket = null;
    }

    public void Connect(string url)
    {
        if (_webSocket != null)
        {
            // A connect already in progress is left alone and this call is ignored.
            if (_webSocket.State == BestHTTP.WebSocket.WebSocketStates.Connecting)
            {
                Logger.Log("Connect, error connecting");
                return;
            }

            if (_webSocket.IsOpen)
            {
                _webSocket.Close();
            }

            AntiInitWebSocket();
        }

        InitWebSocket(url);
        _webSocket.Open();
    }

    public bool IsReconnecting()
    {
        return this.isReconnecting;
    }

    private void SendData(byte[] msg)
    {
        _webSocket.Send(msg);
    }

    public void CallServer(byte[] sendBuffer)
    {
        if (!IsConnected())
        {
            // With no socket at all the message is logged and dropped; with one that is not open,
            // it waits in cacheCallPool.
            if (_webSocket == null)
            {
                Logger.Error("WebSocketClient.CallServer Fail, webSocket not connected url=%s" + _url);
                return;
            }
            CallData callData = new CallData(sendBuffer);
            cacheCallPool.Add(callData);
        }
        else
        {
            SendData(sendBuffer);
        }
    }

    //发送需要服务的命令
    public void SendCacheCallData()
    {
        if (!IsConnected())
        {
            return;
        }
        // Sends queued calls in the order they were added, then empties the queue.
        foreach (CallData callData in cacheCallPool)
        {
            SendData(callData.buf);
        }
        cacheCallPool.Clear();
    }

    public void Close()
    {
        if (!IsConnected())
        {
            return;
        }
        _webSocket.Close();
    }

    void CallClient(byte[] recvBuffer)
    {
        RpcDownlinkCall downcall = RpcDownlinkCall.rpcPool.Get();
        downcall.recvSerialBuf.SetData(recvBuffer);
        luaRpcCall.DownlinkCall(downcall);
    }

    private void OnOpen(WebSocket ws)
    {
        Logger.Log("OnOpen");
        this.isReconnecting = false;
        GameStart.Invoke(ConnectSuccess);
    }

    private static void OnMessage(WebSocket ws, string message)
    {
        Logger.Log("OnMessage" + message);
    }

    void OnBinary(WebSocket ws, byte[] data)
    {
        CallClient(data);
    }

    void OnClosed(WebSocket ws, UInt16 code, string message)
    {
        Logger.Log(string.Format("OnClose, code{0}, message#{1}", code, message));
        GameStart.Invoke(DisConnect);
    }

    void OnError(WebSocket ws, string reason)
    {
        string errorMsg = reason;
        // When the server returned an HTTP response, its status code and message replace the
        // reason text.
        if (ws.InternalRequest.Response != null)
        {
            errorMsg = string.Format("Status Code from Server: {0} and Message: {1}", ws.InternalRequest.Response.StatusCode, ws.InternalRequest.Response.Message);
        }
        Logger.Log(errorMsg);
        GameStart.Invoke(DisConnect);
    }

    void OnDestroy()
    {
        this.isReconnecting = false;
        // Only an open socket is closed and detached here.
        if (!IsConnected())
        {
            return;
        }
        _webSocket.Close();
        AntiInitWebSocket();
    }
}

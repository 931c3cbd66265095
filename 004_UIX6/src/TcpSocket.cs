/*
 * Runs a length-prefixed TCP connection for RPC traffic. A background thread started in Awake
 * handles the socket, and Update drives recovery on the main thread. Connect resolves the host and
 * begins an asynchronous connect whose callback, ConnectResult, marks the link ready. The thread
 * then reads packets into recvBuffer, hands each one to LuaRpcCall, and sends byte arrays queued
 * by AddServerCall. Failed connects set needReconnect so Update retries, and errors caught on the
 * thread are stored in errorCode and errorInfo for Update to report.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using UnityEngine;
using System.Collections.Generic;

public class TcpSocket : MonoBehaviour
{
    public static TcpSocket instance;
    TcpClient tcpClient;
    /// <summary>
    /// Guards tcpClient replacement against the receive step; since C# locks are reentrant,
    /// DisconnectFrom can call Disconnect while already holding it.
    /// </summary>
    private readonly object clientLock = new object();
    Thread thread;

    private string hostIp;  //服务器IP
    private int hostPort;   //服务器端口

    private NetworkErrorCode errorCode;     //异常码
    private string errorInfo;      //异常信息

    public const ushort PACKERT_HEADER_LEN = 2;

    //最大接收缓冲区大小
    private int BUFFER_LENGTH = 2048;           //设定BUFFER_LENGTH为数据包大小，最大不得超过65535
    private const int RECV_MAX_PACKET_LEN = 65535;
    private const int SEND_MAX_PACKET_LEN = 131071;
    /// <summary>
    /// Failures at counts 0 to 4 schedule a retry, so at most six connect attempts run before
    /// giving up.
    /// </summary>
    private const uint RECONNECT_MAX_COUNT = 5;
    /// <summary>
    /// Reads tcpClient directly, so it answers false as soon as Disconnect sets the field to null.
    /// </summary>
    public bool isConnected => (tcpClient != null && tcpClient.Connected);
    private const int RECV_PACKET_DELAY = 20;
    private const int SEND_PACKET_DELAY = 20;

    private byte[] recvBuffer;      //数据包接收缓冲区
    private byte[] sendBuffer;    //数据包发送缓冲区

    private int sendSize;           //包大小

    private bool terminated;       //停止socket线程
    private int reconnectCount;       //当前已重连次数

    /// <summary>
    /// Set from callbacks and alerts but acted on only in Update, so reconnects start from the main
    /// thread.
    /// </summary>
    private bool needReconnect;      //在Update中判断重连

    public System.Action StartConnect;      //开始连接回调
    public System.Action ConnectSuccess;    //连接成功回调
    public System.Action ConnectFailed;     //连接失败回调
    public System.Action ConnectLost;       //连接丢失回调
    public System.Action DisConnect;        //强制关闭连接回调

    /// <summary>
    /// Set by ConnectResult on success; the network thread sends only while it is true, and logs
    /// once when the link drops while it is set.
    /// </summary>
    bool isConnectActionExecuted;

    /// <summary>
    /// Records whether any connect has succeeded since Reset, which picks the alert shown when
    /// retries run out.
    /// </summary>
    bool isConnectSuccessed;

    /// <summary>
    /// Receive state kept across DoRecv calls, so a packet split over several reads resumes where
    /// it stopped.
    /// </summary>
    private int packetBodyLen = -1;
    private int headOffset;
    private int bodyOffset;

    private bool finishConnectedLogic;

    //发送容器
    List<CallData> cacheCallPool = new List<CallData>();

    ///<summary>
    /// 缓存每一次需要发送的数据信息
    /// </summary> 
    private class CallData
    {
        public byte[] buf;

        public CallData(byte[] buf)
        {
            this.buf = buf;
        }

        /// <summary>
        /// Formats the bytes as uppercase hex joined by dashes, e.g. {0x0A, 0xFF} gives "length: 2
        /// =&gt;A-FF".
        /// </summary>
        public string DumpToString()
        {
            int length = this.buf.Length;
            string r = "length: " + length + " =>";
            for (int i = 0; i < length; ++i)
            {
                if (i != 0) r += "-";
                r += this.buf[i].ToString("X");
            }
            return r;
        }
    };

    List<CallData> sendCallarr;


    //Lua代码调用者
    public LuaRpcCall luaRpcCall;

    private string _socketPwd; //websocket密码
    private byte[] socketPwdBytes;
    /// <summary>
    /// Setting the password also caches its UTF-8 bytes.
    /// </summary>
    public string socketPwd
    {
        get
        {
            return _socketPwd;
        }
        set
        {
            _socketPwd = value;
            this.socketPwdBytes = System.Text.Encoding.UTF8.GetBytes(this._socketPwd);
        }
    }

    /// <summary>
    /// The thread starts at once and idles in 20 ms sleeps until a connected client exists.
    /// </summary>
    void Awake()
    {
        Logger.Info("TcpSocket.Awake================");
        instance = this;
        //Scene初始化的时候，需要将这个script添加上去，类似AddComponent<TcpSocket>,在里面就会实例化LuaRpcCall
        luaRpcCall = gameObject.AddComponent<LuaRpcCall>();
        thread = new Thread(DoNetwork);
        thread.Name = "TcpSocket";
        thread.Priority = System.Threading.ThreadPriority.AboveNormal;
        thread.Start();
    }

    /// <summary>
    /// Returns the MD5 of the UTF-8 bytes of content with a fixed key appended.
    /// </summary>
    public string AttachGatewaySign(string content)
    {
        string md5KEY = "GATEWAY_SIGN_KEY_PLACEHOLDER";
        Logger.Info("AttachGatewaySign:" + content);
        content = content + md5KEY;
        return ToLuaUtils.GetStringMD5(System.Text.Encoding.UTF8.GetBytes(content));
    }

    void OnDestroy()
    {
        Debug.Log("TcpSocket OnDestroy");
        // Stops the loop in DoNetwork; the IOException handler also exits when terminated is set,
        // so closing the client before Join lets a blocked stream call end the thread.
        terminated = true;

        finishConnectedLogic = false;

        if (tcpClient != null)
        {
            tcpClient.Close();
            tcpClient = null;
        }

        if (thread != null)
        {
            thread.Join();
            thread = null;
        }
    }

    //重置
    public void Reset()
    {
        finishConnectedLogic = false;
        recvBuffer = null;
        sendBuffer = null;
        terminated = false;
        reconnectCount = 0;
        needReconnect = false;
        isConnectSuccessed = false;
    }


    public bool CheckNetworkReachable()
    {
        //检查联网能力
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            Logger.Log("RpcConnection NetworkReachability.NotReachable");

            // The alert's retry choice restarts the retry count and lets Update reconnect; the
            // other choice opens the system network settings.
            GameStart.Invoke(() =>
            {
                string settingStr = CLanguageMgr.GetString("设置");
                string retryStr = CLanguageMgr.GetString("重试");
                string msg = CLanguageMgr.GetString("连接服务器失败, 请检查网络设置");

                Action<bool> actionFun = (isYes) =>
                {
                    if (isYes)
                    {
                        PlatformSDK.Instance.OpenNetworkSetting();
                    }
                    else
                    {
                        reconnectCount = 0;
                        needReconnect = true;
                    }
                };
                //添加提示框，重试或者设置
                (LuaClient.Instance as LuaModule).ShowNetworkAlert(msg, actionFun, settingStr, retryStr);
            });

            return false;
        }

        return true;
    }

    public void Connect(string ip, int port)
    {
        // A live client is closed first, which also raises the DisConnect callback.
        if (isConnected)
            Disconnect();

        Logger.Log("RpcConnection Connect ip:{0},port:{1}", ip, port);

        errorCode = NetworkErrorCode.NEC_None;
        errorInfo = null;

        if (recvBuffer == null)
        {
            recvBuffer = new byte[BUFFER_LENGTH];
        }

        this.hostIp = ip;
        this.hostPort = port;

        // When offline, the alert raised by CheckNetworkReachable takes over and no client is
        // created.
        if (!CheckNetworkReachable())
        {
            return;
        }

        Logger.Log("RpcConnection new TcpClient()");

        try
        {
            // The client uses the address family of the first resolved address, so an IPv6-only
            // host gets an IPv6 socket.
            IPAddress[] addresses = Dns.GetHostAddresses(this.hostIp);
            AddressFamily ipType = addresses[0].AddressFamily;
            Logger.Log(string.Format("CurrentIPType {0}，ip:{1}", ipType, addresses[0]));

            tcpClient = new TcpClient(ipType);
            isConnectActionExecuted = false;
            // The completion callback runs on a pool thread; the client is passed as state so the
            // handler checks the client it started with.
            tcpClient.BeginConnect(hostIp, hostPort, new AsyncCallback(ConnectResult), tcpClient);
        }
        catch (SocketException e)
        {
            Logger.Error("BeginConnect Error : " + e.Message);
            GameStart.Invoke(ConnectFailCallBack);
        }
    }

    //异步连接结果回调 
    private void ConnectResult(IAsyncResult ar)
    {
        // EndConnect throws SocketException when the connect failed, which routes to
        // ConnectFailCallBack through GameStart.Invoke.
        TcpClient connectedTcpClient = (TcpClient)ar.AsyncState;
        try
        {
            if (connectedTcpClient.Connected)
            {
                connectedTcpClient.NoDelay = true;

                reconnectCount = 0;
                terminated = false;
                GameStart.Invoke(ConnectSuccess); //执行ConnectSuccess函数
                isConnectActionExecuted = true;
                isConnectSuccessed = true;
                Logger.Info("RpcConnection Connect Success " + tcpClient.Connected);
            }
            connectedTcpClient.EndConnect(ar);
        }
        catch (SocketException e)
        {
            GameStart.Invoke(ConnectFailCallBack);
            Logger.Error("连接错误 : " + e.Message);
        }
    }

    public void NeedReconnectForLua()
    {
        needReconnect = true;
    }

    /// <summary>
    /// Increments the attempt count before connecting, and ConnectFailCallBack compares that count
    /// against RECONNECT_MAX_COUNT.
    /// </summary>
    private void Reconnect()
    {
        needReconnect = false;
        reconnectCount++;

        Disconnect();

        Logger.Log("RpcConnection retry connect {0} times", reconnectCount);
        Connect(hostIp, hostPort);
    }

    private void AutoReConnectFailedHandler()
    {
        Logger.Warning("AutoReConnectFailedHandler");
        if (!CheckNetworkReachable())
        {
            return;
        }

        GameStart.Invoke(() =>
        {
            string sureStr = CLanguageMgr.GetString("确定");
            string msg = CLanguageMgr.GetString("自动重连服务器失败, 点击确定重新登录游戏");

            // Whichever button is pressed, the player is sent back to the login UI.
            Action<bool> actionFun = (isYes) =>
            {
                (LuaClient.Instance as LuaModule).GoToLoginUI();
            };
            //添加提示框
            (LuaClient.Instance as LuaModule).ShowNetworkAlert(msg, actionFun, sureStr);
        });
    }

    private void FirstConnectFailedHandler()
    {
        Logger.Warning("FirstConnectFailedHandler");
        if (!CheckNetworkReachable())
        {
            return;
        }

        GameStart.Invoke(() =>
        {
            string sureStr = CLanguageMgr.GetString("确定");
            string msg = CLanguageMgr.GetString("连接服务器失败");

            Action<bool> actionFun = (isYes) =>
            {
            };
            //添加提示框
            (LuaClient.Instance as LuaModule).ShowNetworkAlert(msg, actionFun, sureStr);
        });
    }

    private void ConnectFailCallBack()
    {
        GameStart.Invoke(ConnectFailed);

        // Example: once the count reaches 5 after five retries, the else branch disconnects and
        // shows the auto-reconnect alert if a connection had succeeded earlier, otherwise the
        // first-connect alert.
        if (reconnectCount < RECONNECT_MAX_COUNT)
        {
            //重连
            needReconnect = true;
        }
        else
        {
            // 断开Socket连接
            Disconnect();

            if (isConnectSuccessed)
            {
                //同一次打开游戏连接上过服的
                GameStart.Invoke(AutoReConnectFailedHandler);
            }
            else
            {
                //第一次打开游戏建立连接不上服
                GameStart.Invoke(FirstConnectFailedHandler);
            }
        }
    }

    /// <summary>
    /// Queues a finished message for the network thread; DoSend takes the same lock when it drains
    /// the queue.
    /// </summary>
    public void AddServerCall(byte[] sendBuffer)
    {
        lock (cacheCallPool)
        {
            CallData callData = new CallData(sendBuffer);
            cacheCallPool.Add(callData);
        }
    }

    public void TestDisconnect()
    {
        Disconnect();
        // The error is set after Disconnect so that Update reports NEC_Test once the client is
        // gone.
        errorCode = NetworkErrorCode.NEC_Test;
        errorInfo = "Just Test";
    }

    private void DoSendAction(NetworkStream stream)
    {
        stream.Write(sendBuffer, 0, sendSize);
        stream.Flush();
    }

    /// <summary>
    /// Moves all queued calls into sendCallarr under the lock, then writes them in order outside
    /// it. Each buffer's byte count comes from its first two bytes, the header layout that EndMsg
    /// in SendSerialBuf writes.
    /// </summary>
    private bool DoSend(NetworkStream stream)
    {
        if (sendCallarr == null)
            sendCallarr = new List<CallData>();
        lock (cacheCallPool)
        {
            sendCallarr.AddRange(cacheCallPool);
            cacheCallPool.Clear();
        }

        while (sendCallarr.Count > 0)
        {
            // Stops mid-queue on shutdown or disconnect; unsent calls stay in sendCallarr for a
            // later pass.
            if (terminated)
                return false;

            if (!isConnected)
                return false;

            CallData callData = sendCallarr[0];
            sendCallarr.RemoveAt(0);

            sendBuffer = callData.buf;
            sendSize = BitConverter.ToUInt16(sendBuffer, 0);

            DoSendAction(stream);
        }

        // Returns false after sending, so the loop still sleeps unless a receive happened.
        return false;
    }



    void Update()
    {
        if (needReconnect)
        {
            Reconnect();
            return;
        }

        // A stored error is reported only when no client is connected, then cleared so it is
        // delivered once.
        if (errorCode != NetworkErrorCode.NEC_None && !isConnected)
        {
            (LuaClient.Instance as LuaModule).NetworkError(errorCode, errorInfo);
            //异常
            errorCode = NetworkErrorCode.NEC_None;
            errorInfo = null;
            return;
        }
    }


    //网络连接线程
    private void DoNetwork()
    {
        while (true)
        {
            // Snapshots the field so this pass works on one client even if the main thread
            // replaces it.
            TcpClient client = tcpClient;
            try
            {
                if (terminated)
                {
                    break;
                }

                if (client == null || !client.Connected)
                {
                    if (isConnectActionExecuted)
                    {
                        Logger.Error("异常断开.  临时日志");
                        isConnectActionExecuted = false;
                    }
                    Thread.Sleep(SEND_PACKET_DELAY);
                    continue;
                }

                bool sendrecvCheck = false;
                NetworkStream stream;

                lock (clientLock)
                {
                    // If Connect or Disconnect swapped the client since the snapshot, the pass
                    // restarts with the new one.
                    if (client != tcpClient)
                    {
                        continue;
                    }

                    stream = client.GetStream();

                    if (stream.CanRead && stream.DataAvailable)
                    {
                        if (!DoRecv(stream))
                        {
                            // A failed header or body read closes the connection; DoRecv has
                            // already set errorCode.
                            Disconnect();
                            continue;
                        }

                        sendrecvCheck = true;
                    }
                }

                // Sending stays outside the lock, so a Disconnect on the main thread can still
                // close a blocked write.
                if (stream.CanWrite && isConnectActionExecuted)
                {
                    if (DoSend(stream))
                    {
                        sendrecvCheck = true;
                    }
                }

                if (!sendrecvCheck)
                {
                    Thread.Sleep(20);
                }

            }
            catch (SocketException e)
            {
                Logger.Error(" net stream failed! errorCode = " + e.ErrorCode + ":" + e.ToString());
                // DisconnectFrom closes the connection only if this client is still current, so an
                // exception from a replaced client cannot drop a newer connection.
                DisconnectFrom(client);
                errorCode = NetworkErrorCode.NEC_SocketException;
                errorInfo = CLanguageMgr.GetString("套接字异常:") + e.Message;
            }
            catch (IOException e)
            {
                // During shutdown, the IOException from the closed client ends the thread without
                // recording an error.
                if (terminated)
                {
                    DisconnectFrom(client);
                    break;
                }

                DisconnectFrom(client);
                Logger.Error("IOException error = " + e.ToString());
                errorCode = NetworkErrorCode.NEC_IOException;
                errorInfo = CLanguageMgr.GetString("IO异常:") + e.Message;
                // An inner exception reclassifies the error as a socket error and appends its
                // message.
                if (e.InnerException != null)
                {
                    Logger.Error("Inner error" + e.InnerException.ToString());
                    errorCode = NetworkErrorCode.NEC_SocketException;
                    errorInfo = errorInfo + "\nInner Error: \n" + e.InnerException.Message;
                }
            }
            catch (ArgumentNullException e)
            {
                errorInfo = CLanguageMgr.GetString("buffer为null:") + e.Message;
                Logger.Error("buffer为null:" + e.ToString());
                DisconnectFrom(client);
                errorCode = NetworkErrorCode.NEC_ArgumentNullException;
            }
            catch (ArgumentOutOfRangeException e)
            {
                errorInfo = "ArgumentOutOfRangeException:" + e.Message;
                Logger.Error("ArgumentOutOfRangeException:" + e.ToString());
                DisconnectFrom(client);
                errorCode = NetworkErrorCode.NEC_ArgumentOutOfRangeException;
            }
            catch (ObjectDisposedException e)
            {
                Logger.Error(" 流关闭 = " + e.ToString());
                DisconnectFrom(client);
                errorCode = NetworkErrorCode.NEC_ObjectDisposedException;
                errorInfo = CLanguageMgr.GetString("流关闭:") + e.Message;
            }
            catch (Exception e)
            {
                errorInfo = CLanguageMgr.GetString("未知异常:") + e.Message;
                Logger.Error("未知异常:" + e.ToString());
                DisconnectFrom(client);
                errorCode = NetworkErrorCode.NEC_Unknown;
            }
        }
        Logger.Warning("Sender Thread End");
    }

    /// <summary>
    /// Reads whatever is available and assembles packets in recvBuffer: first the two-byte header,
    /// then the rest up to the total length the header gives. Returns true when data runs out
    /// mid-packet, keeping the offsets for the next call. Returns false on a zero-byte read or a
    /// rejected length.
    /// </summary>
    private bool DoRecv(NetworkStream stream)
    {
        while (stream.CanRead && stream.DataAvailable)
        {
            if (headOffset != PACKERT_HEADER_LEN)
            {
                int headLen = stream.Read(recvBuffer, headOffset, PACKERT_HEADER_LEN - headOffset);
                if (headLen <= 0)
                {
                    errorCode = NetworkErrorCode.NEC_ReadHeadError;
                    return false;
                }

                headOffset += headLen;
                if (headOffset != PACKERT_HEADER_LEN)
                {
                    return true;
                }
                packetBodyLen = GetPackageLength();

                if (packetBodyLen == -1)
                {
                    errorCode = NetworkErrorCode.NEC_ReadHeadError;
                    return false;
                }

                // The length counts the header, so the body continues at offset 2; e.g. a header
                // of 10 leads to reading 8 more bytes into offsets 2 to 9.
                bodyOffset += PACKERT_HEADER_LEN;
            }

            if (bodyOffset != packetBodyLen)
            {
                int bodyLen = stream.Read(recvBuffer, bodyOffset, packetBodyLen - bodyOffset);
                if (bodyLen <= 0)
                {
                    errorCode = NetworkErrorCode.NEC_ReadBodyError;
                    return false;
                }
                bodyOffset += bodyLen;
                if (bodyOffset != packetBodyLen)
                {
                    return true;
                }
            }

            // 这时候，一个完整的包已经收到

            headOffset = 0;
            bodyOffset = 0;
            ParsePacket(packetBodyLen);
        }

        return true;
    }

    /// <summary>
    /// 获取包的数据长度
    /// </summary>
    /// <returns></returns>
    private int GetPackageLength()
    {
        // 先识别协议
        UInt16 len = BitConverter.ToUInt16(recvBuffer, 0);
        // 异常
        if (len == 0 || len > RECV_MAX_PACKET_LEN)
        {
            return -1;
        }

        // Grows the buffer for a packet larger than any seen so far; e.g. a length of 3000
        // replaces the 2048-byte buffer with a 3000-byte one.
        if (len > BUFFER_LENGTH)
        {
            // Only the two header bytes were in the buffer at this point, and they are carried
            // over.
            byte[] newBuffer = new byte[len];
            Array.Copy(recvBuffer, newBuffer, PACKERT_HEADER_LEN);
            recvBuffer = newBuffer;
            BUFFER_LENGTH = len;
        }

        return len;
    }

    private void ParsePacket(int packlen)
    {
        // Hands the receive buffer to a pooled RpcDownlinkCall for LuaRpcCall to process.
        byte[] recvBuffer = this.recvBuffer;
        RpcDownlinkCall downcall = RpcDownlinkCall.rpcPool.Get();
        downcall.recvSerialBuf.SetData(recvBuffer);
        luaRpcCall.DownlinkCall(downcall);
    }

    /// <summary>
    /// 断开Socket连接
    /// </summary>
    public void Disconnect()
    {
        lock (clientLock)
        {
            // Offsets are zeroed so a partly received packet is discarded and the next connection
            // starts at a header.
            headOffset = 0;
            bodyOffset = 0;

            finishConnectedLogic = false;

            if (tcpClient != null)
            {
                tcpClient.Close();
                tcpClient = null;
            }

            // Clearing this stops the network thread from sending until the next successful
            // connect.
            isConnectActionExecuted = false;

            sendSize = 0;
            sendBuffer = null;

            // Pending downlink calls in LuaRpcCall are cleared along with the socket.
            luaRpcCall.ClearDownlinkCall();

            Logger.Log("RpcConnection Disconnect");
            GameStart.Invoke(DisConnect);
        }
    }

    private void DisconnectFrom(TcpClient client)
    {
        lock (clientLock)
        {
            if (client != null && client == tcpClient)
            {
                Disconnect();
            }
        }
    }
}

// TCP RPC. The scene holds a TcpSocket; Lua wires its callbacks and the RPC function, connects,
// sends through Protocol.TcpSocketUplinkCall and gets the downlink on the frame loop. The server is a
// stand-in on 127.0.0.1 speaking the game's framing: a 2-byte little-endian size (header included),
// then the SerialBuf body.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// Each fact runs inside Run, which opens a loopback listener, wires the Lua callbacks and restores
/// the socket and print afterwards. Progress is checked through the netLog string that Lua builds.
/// </summary>
public class TcpRpcTests
{
    // Lua records what reaches it (callbacks, RPC calls, and the printing NetworkError/ShowAlertUI of Base.Main).
    internal static string WireLua(string client, string uplink) => @"
        netLog = ''
        local function log(s) netLog = netLog .. s .. ';' end
        if not print0 then print0 = print end
        print = function(s) log(tostring(s)) print0(s) end
        local net = CLIENT.instance
        net.ConnectSuccess = function() log('success') if OnSuccess then OnSuccess() end end
        net.ConnectFailed = function() log('failed') end
        net.DisConnect = function() log('disconnect') end
        LuaRpcCall.luaFunction = function(r)
            local idx, text = r:BeginMsg(), r:GetString()
            log('rpc ' .. idx .. ' ' .. #text .. ' ' .. text:sub(1, 5))
        end
        function Send(idx, text)
            local s = SendSerialBuf.New()
            s:BeginMsg(idx) s:PushString(text) s:PushInt(-3) s:EndMsg()
            Protocol.UPLINK(s)
        end".Replace("CLIENT", client).Replace("UPLINK", uplink);

    /// <summary>
    /// testPort is the Lua global that Run sets to the listener's port.
    /// </summary>
    const string ConnectLua = "TcpSocket.instance:Connect('127.0.0.1', testPort)";

    /// <summary>
    /// Runs frames with 2 ms sleeps until netLog contains the text or the time runs out. The result
    /// is checked once more at the end, so callers assert on it and show NetLog on failure.
    /// </summary>
    internal static bool RunUntil(string logged, int ms = 5000)
    {
        var watch = Stopwatch.StartNew();
        while (!NetLog.Contains(logged) && watch.ElapsedMilliseconds < ms)
        {
            TestWorld.Frames(1);
            Thread.Sleep(2);
        }
        return NetLog.Contains(logged);
    }

    internal static string NetLog => (string)TestWorld.Lua["netLog"];

    /// <summary>
    /// Split gives one more part than there are matches. For example, "failed;x;failed;" split by
    /// "failed;" gives 3 parts, so the count is 2.
    /// </summary>
    static int Count(string text, string part) => text.Split(part).Length - 1;

    // The server's downlink: size, varint index, string tag, varint length, text (also past SendSerialBuf's 2048).
    internal static byte[] Message(uint idx, string text)
    {
        var body = new MemoryStream();
        body.Write(new byte[] { 0, 0, (byte)idx, (byte)SerialBuf.ValueType.VALUETYPE_STRING });
        for (int n = text.Length; ; n >>= 7)
        {
            body.WriteByte((byte)(n < 0x80 ? n : (n & 0x7f) | 0x80));
            if (n < 0x80) break;
        }
        body.Write(System.Text.Encoding.UTF8.GetBytes(text));
        byte[] message = body.ToArray();
        BitConverter.TryWriteBytes(message.AsSpan(0, 2), (ushort)message.Length);
        return message;
    }

    static byte[] ReadFramed(NetworkStream stream)
    {
        var head = new byte[2];
        stream.ReadExactly(head);
        var body = new byte[BitConverter.ToUInt16(head)];
        head.CopyTo(body, 0);
        stream.ReadExactly(body, 2, body.Length - 2);
        return body;
    }

    // The first test connects the TcpSocket the start added; the others connect one of their own.
    static void Run(Action<LuaState, TcpListener> test, bool ownSocket = true)
    {
        LuaState lua = TestWorld.Lua;
        TcpSocket started = TcpSocket.instance;
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var go = new GameObject("Net");
        if (ownSocket) go.AddComponent<TcpSocket>();
        try
        {
            lua["testPort"] = ((IPEndPoint)listener.LocalEndpoint).Port;
            lua.DoString(WireLua("TcpSocket", "TcpSocketUplinkCall"));
            test(lua, listener);
        }
        finally
        {
            listener.Stop();
            UnityEngine.Object.DestroyImmediate(go);
            TcpSocket.instance = started;
            lua.DoString("print = print0 OnSuccess = nil");
        }
    }

    static TcpClient Accept(TcpListener listener)
    {
        var accept = listener.AcceptTcpClientAsync();
        Assert.True(accept.Wait(5000), "no connection");
        TcpClient client = accept.Result;
        // The timeout makes a read of a missing uplink fail instead of hanging the test.
        client.ReceiveTimeout = 5000;
        return client;
    }

    [Fact]
    public void LuaCallsTheServerGetsItsMessageAndAnswersTheAlertAfterRetriesOnceTheLinkIsLost()
    {
        Run((lua, listener) =>
        {
            // This test passes ownSocket false, so it checks that it drives the socket the game
            // start attached to GameStart.
            Assert.Same(GameStart.instance.GetComponent<TcpSocket>(), TcpSocket.instance);
            lua.DoString(ConnectLua);
            // The connect succeeds through the listener backlog before Accept takes the
            // connection.
            Assert.True(RunUntil("success"), NetLog);
            lua.DoString("Send(7, 'hello')");
            using (TcpClient client = Accept(listener))
            {
                NetworkStream stream = client.GetStream();
                var up = new RecvSerialBuf(ReadFramed(stream));
                Assert.Equal(7u, up.BeginMsg());
                Assert.Equal("hello", up.GetString());
                Assert.Equal(-3, up.GetInt());

                stream.Write(Message(8, "world"));
                Assert.True(RunUntil("rpc 8 5 world"), NetLog);

                // The server goes away (reset, no listener): the next call fails and Lua hears of it.
                listener.Stop();
                // A zero linger time makes closing the client send a reset instead of a normal
                // close.
                client.LingerState = new LingerOption(true, 0);
            }
            // The pause gives the reset time to reach the game's socket before the next send.
            Thread.Sleep(50);
            lua.DoString("Send(9, 'lost')");
            Assert.True(RunUntil("NetworkError: "), NetLog);
            Assert.Contains("disconnect", NetLog);

            // Lua asks to reconnect, as its NetworkError handler does: 5 retries, then the alert.
            lua.DoString("TcpSocket.instance:NeedReconnectForLua()");
            Assert.True(RunUntil("ShowAlertUI: "), NetLog);
            // The listener is stopped, so each of the five reconnect attempts fails before the
            // alert is shown.
            Assert.Equal(5, Count(NetLog, "failed;"));

            // The player answers the alert: its callback runs once and sends Lua back to login.
            string id = System.Text.RegularExpressions.Regex.Match(NetLog, "ShowAlertUI: (\\d+) 自动重连服务器失败").Groups[1].Value;
            // The alert is answered twice, and only one GoToLoginUI shows the second answer is
            // ignored.
            lua.DoString("LuaModule.AnswerNetworkAlert(" + id + ", true) LuaModule.AnswerNetworkAlert(" + id + ", true)");
            Assert.Equal(1, Count(NetLog, "GoToLoginUI;"));
        }, false);
    }

    [Fact]
    public void DownlinksSplitAcrossReadsArriveWholeAndABadSizeDropsTheLink()
    {
        Run((lua, listener) =>
        {
            lua.DoString(ConnectLua);
            using (TcpClient client = Accept(listener))
            {
                Assert.True(RunUntil("success"), NetLog);
                NetworkStream stream = client.GetStream();
                // The big message is 2+1+1+2+3000 = 3006 bytes.
                byte[] big = Message(8, new string('x', 3000)), small = Message(9, "ok");
                byte[] both = new byte[big.Length + small.Length];
                big.CopyTo(both, 0);
                small.CopyTo(both, big.Length);
                // The first write carries only half the size field. The last write holds the rest
                // of the big message and the whole small one, so two frames arrive in one read.
                foreach (Range part in new[] { ..1, 1..5, 5..2000, 2000.. })
                {
                    stream.Write(both[part]);
                    stream.Flush();
                    // The sleep keeps each part in a separate read.
                    Thread.Sleep(60);
                }
                Assert.True(RunUntil("rpc 9 2 ok"), NetLog);
                Assert.Contains("rpc 8 3000 xxxxx;rpc 9", NetLog);

                // A size of 0 is smaller than the two-byte header itself, so the socket reports a
                // head error and drops the link.
                stream.Write(new byte[] { 0, 0, 1 });
                Assert.True(RunUntil("NetworkError: NEC_ReadHeadError"), NetLog);
            }
        });
    }

    [Fact]
    public void AFirstConnectThatNeverSucceedsRetriesFiveTimesThenAlerts()
    {
        Run((lua, listener) =>
        {
            listener.Stop();
            lua.DoString(ConnectLua);
            Assert.True(RunUntil("ShowAlertUI: "), NetLog);
            Assert.Matches("ShowAlertUI: \\d+ 连接服务器失败;$", NetLog);
            // Six failures are the first connect and then five retries; none of them succeeds.
            Assert.Equal(6, Count(NetLog, "failed;"));
            Assert.DoesNotContain("success", NetLog);
        });
    }
}

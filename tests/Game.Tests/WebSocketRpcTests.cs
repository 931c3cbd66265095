// WebSocket RPC. The scene holds a WebSocketClient; Lua wires it as for TCP (TcpRpcTests' helpers),
// connects and sends through Protocol.UplinkCall. The server is an HttpListener on 127.0.0.1: one binary
// message each way, the SerialBuf body with its size header.
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the game's WebSocketClient from Lua against an HttpListener that acts as a WebSocket
/// server on loopback, and checks what crosses the wire in both directions. Run gets a free port,
/// starts the listener and adds a new client component. It then installs TcpRpcTests' Lua wiring,
/// and afterwards puts back the earlier client instance and the Lua globals. Server work runs as
/// tasks, and Await runs game frames while it waits so the client keeps being updated. Results are
/// read from TcpRpcTests.NetLog.
/// </summary>
public class WebSocketRpcTests
{
    /// <summary>
    /// Polls rather than blocking, running one game frame and a 2 ms sleep per pass for at most 5
    /// seconds; a task that faults, is cancelled or is still running by then fails here, with the
    /// net log in the message.
    /// </summary>
    static T Await<T>(Task<T> task)
    {
        var watch = Stopwatch.StartNew();
        while (!task.IsCompleted && watch.ElapsedMilliseconds < 5000)
        {
            TestWorld.Frames(1);
            Thread.Sleep(2);
        }
        Assert.True(task.IsCompletedSuccessfully, "server: " + task.Status + " " + TcpRpcTests.NetLog);
        return task.Result;
    }

    static async Task<WebSocket> Accept(HttpListener http)
    {
        HttpListenerContext context = await http.GetContextAsync();
        // Passing null accepts the upgrade with no subprotocol.
        return (await context.AcceptWebSocketAsync(null)).WebSocket;
    }

    static async Task<byte[]> Receive(WebSocket socket)
    {
        var buffer = new byte[4096];
        int count = 0;
        WebSocketReceiveResult result;
        // A message can arrive in several frames, so each read fills the buffer after the bytes
        // already received until EndOfMessage; the whole message has to fit in the 4096 bytes.
        do
        {
            result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer, count, buffer.Length - count), CancellationToken.None);
            count += result.Count;
        } while (!result.EndOfMessage);
        // The range slice copies just the received bytes into a new array.
        return buffer[..count];
    }

    static void Run(Action<LuaState, HttpListener, string> test)
    {
        LuaState lua = TestWorld.Lua;
        // Binding to port 0 lets the operating system choose a free port, and the listener stops
        // at once so HttpListener can take that port.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        var http = new HttpListener();
        http.Prefixes.Add("http://127.0.0.1:" + port + "/");
        http.Start();
        // Saved before a new client is added and restored in finally, so later tests see the
        // instance the shared game started with.
        WebSocketClient started = WebSocketClient.instance;
        var go = new GameObject("Net");
        go.AddComponent<WebSocketClient>();
        try
        {
            lua.DoString(TcpRpcTests.WireLua("WebSocketClient", "UplinkCall"));
            test(lua, http, "ws://127.0.0.1:" + port + "/");
        }
        finally
        {
            http.Close();
            UnityEngine.Object.DestroyImmediate(go);
            WebSocketClient.instance = started;
            // Puts print back from print0 and clears the OnSuccess this test set.
            lua.DoString("print = print0 OnSuccess = nil");
        }
    }

    [Fact]
    public void LuaCallsTheServerGetsItsMessageHearsOfTheCloseAndConnectsAgain()
    {
        Run((lua, http, url) =>
        {
            // A call made while connecting waits for SendCacheCallData, which Lua runs once connected.
            lua.DoString("OnSuccess = function() WebSocketClient.instance:SendCacheCallData() end");
            lua.DoString("WebSocketClient.instance:Connect('" + url + "') Send(7, 'hello')");
            using (WebSocket server = Await(Accept(http)))
            {
                // The uplink body reads back in order: message id 7, the string argument, then the
                // int -3.
                var up = new RecvSerialBuf(Await(Receive(server)));
                Assert.Equal(7u, up.BeginMsg());
                Assert.Equal("hello", up.GetString());
                Assert.Equal(-3, up.GetInt());

                server.SendAsync(TcpRpcTests.Message(8, "world"), WebSocketMessageType.Binary, true, CancellationToken.None).Wait(5000);
                Assert.True(TcpRpcTests.RunUntil("rpc 8 5 world"), TcpRpcTests.NetLog);
                Assert.False(TcpRpcTests.NetLog.Contains("disconnect"));

                // Closing only the server's output side is enough for the client to see the close
                // and log a disconnect.
                server.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "bye", CancellationToken.None).Wait(5000);
                Assert.True(TcpRpcTests.RunUntil("disconnect"), TcpRpcTests.NetLog);
            }
            // The same listener accepts the second connection, which checks that the client can
            // connect again after a close.
            lua.DoString("WebSocketClient.instance:Connect('" + url + "')");
            using (WebSocket server = Await(Accept(http)))
            {
                // The log now has to show the earlier disconnect followed by the new success.
                Assert.True(TcpRpcTests.RunUntil("disconnect;success"), TcpRpcTests.NetLog);
                lua.DoString("Send(9, 'again')");
                Assert.Equal(9u, new RecvSerialBuf(Await(Receive(server))).BeginMsg());
            }
        });
    }

    [Fact]
    public void ARefusedUpgradeReportsADisconnect()
    {
        Run((lua, http, url) =>
        {
            // The server answers the upgrade request with 404 instead of switching protocols.
            Task refuse = Task.Run(async () =>
            {
                HttpListenerContext context = await http.GetContextAsync();
                context.Response.StatusCode = 404;
                context.Response.Close();
            });
            lua.DoString("WebSocketClient.instance:Connect('" + url + "')");
            Assert.True(TcpRpcTests.RunUntil("disconnect"), TcpRpcTests.NetLog);
            Assert.True(refuse.Wait(5000));
            // A refused upgrade must never be reported as a successful connection.
            Assert.False(TcpRpcTests.NetLog.Contains("success"));
        });
    }
}

// Stand-in for BestHTTP's WebSocket client (BestHTTP.WebSocket.WebSocket, WebSocketStates, and the HTTPRequest/
// HTTPResponse it exposes as InternalRequest). It is a real client over System.Net.WebSockets.ClientWebSocket:
// the network work runs on background tasks, and the events (delegate fields, as in the original) are queued
// and raised on the main thread by the frame loop (StubPlayer.Post).
using System;
using System.IO;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP
{
    public class HTTPRequest
    {
        public HTTPResponse Response { get; internal set; }
    }

    public class HTTPResponse
    {
        public int StatusCode { get; internal set; }
        public string Message { get; internal set; }
    }
}

namespace BestHTTP.Caching
{
    // Only here so that `using BestHTTP.Caching;` resolves: the game uses nothing from this namespace.
    public static class HTTPCacheService
    {
    }
}

namespace BestHTTP.WebSocket
{
    public enum WebSocketStates : byte
    {
        Connecting,
        Open,
        Closing,
        Closed,
        Unknown
    }

    public delegate void OnWebSocketOpenDelegate(WebSocket webSocket);
    public delegate void OnWebSocketMessageDelegate(WebSocket webSocket, string message);
    public delegate void OnWebSocketBinaryDelegate(WebSocket webSocket, byte[] data);
    public delegate void OnWebSocketClosedDelegate(WebSocket webSocket, UInt16 code, string message);
    public delegate void OnWebSocketErrorDelegate(WebSocket webSocket, string reason);

    public class WebSocket
    {
        public OnWebSocketOpenDelegate OnOpen;
        public OnWebSocketMessageDelegate OnMessage;
        public OnWebSocketBinaryDelegate OnBinary;
        public OnWebSocketClosedDelegate OnClosed;
        public OnWebSocketErrorDelegate OnError;

        readonly Uri _uri;
        readonly ClientWebSocket _socket = new ClientWebSocket();
        readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        readonly object _sendLock = new object();
        Task _sendChain = Task.CompletedTask;
        volatile WebSocketStates _state = WebSocketStates.Unknown;

        public WebSocket(Uri uri, string origin, string protocol)
        {
            _uri = uri;
            // Response is set only when the connect fails with an HTTP status and stays null after
            // a good handshake; in BestHTTP it holds the handshake response.
            InternalRequest = new HTTPRequest();
            if (!string.IsNullOrEmpty(origin))
                _socket.Options.SetRequestHeader("Origin", origin);
            if (!string.IsNullOrEmpty(protocol))
                _socket.Options.AddSubProtocol(protocol);
            _socket.Options.CollectHttpResponseDetails = true;
        }

        public WebSocketStates State { get { return _state; } }

        public bool IsOpen { get { return _state == WebSocketStates.Open; } }

        public HTTPRequest InternalRequest { get; private set; }

        public void Open()
        {
            if (_state != WebSocketStates.Unknown)
                return;
            _state = WebSocketStates.Connecting;
            Task.Run(Run);
        }

        public void Send(byte[] buffer)
        {
            if (!IsOpen)
                return;
            var data = (byte[])buffer.Clone();
            lock (_sendLock)
                _sendChain = _sendChain.ContinueWith(_ =>
                    _socket.SendAsync(new ArraySegment<byte>(data), WebSocketMessageType.Binary, true, _cancel.Token)).Unwrap();
        }

        public void Close()
        {
            if (_state == WebSocketStates.Connecting)
            {
                // Run closes it once the handshake is done.
                _state = WebSocketStates.Closing;
                return;
            }
            if (_state != WebSocketStates.Open)
                return;
            _state = WebSocketStates.Closing;
            lock (_sendLock)
                _sendChain = _sendChain.ContinueWith(_ =>
                    _socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Bye!", CancellationToken.None)).Unwrap();
        }

        async Task Run()
        {
            try
            {
                await _socket.ConnectAsync(_uri, _cancel.Token);
            }
            catch (Exception e)
            {
                if (_socket.HttpStatusCode != 0)
                    InternalRequest.Response = new HTTPResponse { StatusCode = (int)_socket.HttpStatusCode, Message = _socket.HttpStatusCode.ToString() };
                Fail(e);
                return;
            }
            if (_state == WebSocketStates.Connecting)
            {
                _state = WebSocketStates.Open;
                Post(() => OnOpen?.Invoke(this));
            }
            else
            {
                lock (_sendLock)
                    _sendChain = _sendChain.ContinueWith(_ =>
                        _socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Bye!", CancellationToken.None)).Unwrap();
            }

            var buffer = new byte[16 * 1024];
            var message = new MemoryStream();
            try
            {
                while (true)
                {
                    var result = await _socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        var code = (UInt16)(result.CloseStatus ?? WebSocketCloseStatus.Empty);
                        string reason = result.CloseStatusDescription ?? string.Empty;
                        if (_socket.State == WebSocketState.CloseReceived)
                            await _socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None);
                        _state = WebSocketStates.Closed;
                        Post(() => OnClosed?.Invoke(this, code, reason));
                        break;
                    }
                    message.Write(buffer, 0, result.Count);
                    if (!result.EndOfMessage)
                        continue;
                    byte[] data = message.ToArray();
                    message.SetLength(0);
                    if (result.MessageType == WebSocketMessageType.Text)
                    {
                        string text = Encoding.UTF8.GetString(data);
                        Post(() => OnMessage?.Invoke(this, text));
                    }
                    else
                        Post(() => OnBinary?.Invoke(this, data));
                }
            }
            catch (Exception e)
            {
                Fail(e);
            }
            finally
            {
                _socket.Dispose();
            }
        }

        void Fail(Exception e)
        {
            _state = WebSocketStates.Closed;
            string reason = e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message;
            Post(() => OnError?.Invoke(this, reason));
        }

        // Events are raised on the main thread: the frame loop runs them in order at the start of the next frame.
        static void Post(Action raise)
        {
            UnityEngine.StubPlayer.Post(raise);
        }
    }
}

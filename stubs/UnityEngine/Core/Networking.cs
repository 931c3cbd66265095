// Stand-in for UnityEngine.Networking (UnityWebRequest, download/upload handlers) and WWWForm.
// file:// reads the file; http(s) goes through HttpClient and completes on the frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        internal readonly MemoryStream m_Data = new MemoryStream();
        internal bool m_Done;
        public bool isDone { get { return m_Done; } }
        public byte[] data { get { return GetData(); } }
        public string text { get { return GetText(); } }
        public string error { get; internal set; }
        protected virtual byte[] GetData() { return m_Data.ToArray(); }
        protected virtual string GetText() { var d = GetData(); return d == null ? null : Encoding.UTF8.GetString(d); }
        // Called once with the whole body when the request has finished.
        internal virtual void Complete(byte[] body, string url)
        {
            m_Data.Write(body, 0, body.Length);
            m_Done = true;
        }
        public virtual void Dispose() { }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
    }

    public sealed class DownloadHandlerFile : DownloadHandler
    {
        readonly string m_Path;
        public DownloadHandlerFile(string path) { m_Path = path; }
        /// <summary>
        /// The append argument is ignored: Complete always replaces the file through
        /// File.WriteAllBytes. Unity appends to an existing file when append is true.
        /// </summary>
        public DownloadHandlerFile(string path, bool append) { m_Path = path; }
        protected override byte[] GetData() { throw new NotSupportedException("Raw data access is not supported"); }
        protected override string GetText() { throw new NotSupportedException("String access is not supported"); }
        internal override void Complete(byte[] body, string url)
        {
            var dir = Path.GetDirectoryName(m_Path);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllBytes(m_Path, body);
            m_Done = true;
        }
    }

    public sealed class DownloadHandlerAssetBundle : DownloadHandler
    {
        AssetBundle m_Bundle;
        /// <summary>
        /// The url, version and crc arguments are ignored, so no CRC check takes place and a bundle
        /// fails only when AssetBundle.Open returns null. Unity checks a nonzero crc against the
        /// downloaded data and fails on a mismatch.
        /// </summary>
        public DownloadHandlerAssetBundle(string url, uint crc) { }
        public DownloadHandlerAssetBundle(string url, uint version, uint crc) { }
        public AssetBundle assetBundle { get { return m_Bundle; } }
        protected override byte[] GetData() { throw new NotSupportedException("Raw data access is not supported for asset bundles"); }
        protected override string GetText() { throw new NotSupportedException("String access is not supported for asset bundles"); }
        internal override void Complete(byte[] body, string url)
        {
            m_Bundle = AssetBundle.Open(body, Path.GetFileName(url));
            if (m_Bundle == null) error = "Failed to decompress data for the AssetBundle '" + url + "'.";
            m_Done = true;
        }
    }

    // Gives a blank Texture2D placeholder named after the URL.
    public sealed class DownloadHandlerTexture : DownloadHandler
    {
        Texture2D m_Texture;
        public DownloadHandlerTexture() { }
        /// <summary>
        /// The readable argument is ignored in this stub.
        /// </summary>
        public DownloadHandlerTexture(bool readable) { }
        public Texture2D texture { get { return m_Texture; } }
        internal override void Complete(byte[] body, string url)
        {
            base.Complete(body, url);
            m_Texture = AssetFactory.Create(url, () => body, typeof(Texture2D)) as Texture2D;
        }
    }

    // Gives a blank AudioClip placeholder named after the URL.
    public sealed class DownloadHandlerAudioClip : DownloadHandler
    {
        AudioClip m_Clip;
        /// <summary>
        /// Both constructors ignore url and audioType. Unity uses audioType to choose how the
        /// downloaded bytes are decoded.
        /// </summary>
        public DownloadHandlerAudioClip(string url, AudioType audioType) { }
        public DownloadHandlerAudioClip(Uri uri, AudioType audioType) { }
        public AudioClip audioClip { get { return m_Clip; } }
        internal override void Complete(byte[] body, string url)
        {
            base.Complete(body, url);
            m_Clip = AssetFactory.Create(url, () => body, typeof(AudioClip)) as AudioClip;
        }
    }

    public class UploadHandler : IDisposable
    {
        internal byte[] m_Data;
        public byte[] data { get { return m_Data; } }
        public string contentType { get; set; }
        /// <summary>
        /// This is fixed at 1 in this stub, even before the request is sent. Unity reports the
        /// fraction of the body uploaded so far.
        /// </summary>
        public float progress { get { return 1f; } }
        public void Dispose() { }
    }
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
        public override float progress { get { return webRequest.downloadProgress; } }
        internal override void Poll() { webRequest.Poll(); }
    }

    public class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress = 0, Success = 1, ConnectionError = 2, ProtocolError = 3, DataProcessingError = 4 }

        public const string kHttpVerbGET = "GET", kHttpVerbHEAD = "HEAD", kHttpVerbPOST = "POST", kHttpVerbPUT = "PUT",
            kHttpVerbCREATE = "CREATE", kHttpVerbDELETE = "DELETE";

        static readonly HttpClient s_Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = true }) { Timeout = Timeout.InfiniteTimeSpan };

        readonly Dictionary<string, string> m_RequestHeaders = new Dictionary<string, string>();
        Dictionary<string, string> m_ResponseHeaders;
        UnityWebRequestAsyncOperation m_Op;
        Task<(long code, byte[] body, Dictionary<string, string> headers, string error, Result result)> m_Task;
        CancellationTokenSource m_Cancel;
        bool m_Done, m_Disposed;

        public UnityWebRequest() { method = kHttpVerbGET; }
        public UnityWebRequest(string url) : this() { this.url = url; }
        public UnityWebRequest(Uri uri) : this() { url = uri.AbsoluteUri; }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
        public UnityWebRequest(Uri uri, string method) : this(uri.AbsoluteUri, method) { }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            this.url = url; this.method = method; this.downloadHandler = downloadHandler; this.uploadHandler = uploadHandler;
        }
        public UnityWebRequest(Uri uri, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
            : this(uri.AbsoluteUri, method, downloadHandler, uploadHandler) { }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null); }
        public static UnityWebRequest Get(Uri uri) { return Get(uri.AbsoluteUri); }
        public string url { get; set; }
        public Uri uri { get { return new Uri(url); } set { url = value.AbsoluteUri; } }
        public string method { get; set; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public bool isDone { get { Poll(); return m_Done; } }
        public Result result { get; private set; } = Result.InProgress;
        [Obsolete] public bool isNetworkError { get { return result == Result.ConnectionError; } }
        [Obsolete] public bool isHttpError { get { return result == Result.ProtocolError; } }
        public string error { get; private set; }
        public long responseCode { get; private set; }
        /// <summary>
        /// This stays 0 during the transfer and is set once, in Poll, to the full body length.
        /// Unity counts bytes as they arrive.
        /// </summary>
        public ulong downloadedBytes { get; private set; }
        /// <summary>
        /// This gives -1 before SendWebRequest, 0 for the whole transfer and 1 once Poll has
        /// finished the request. It never gives the in-between fraction Unity reports while bytes
        /// arrive.
        /// </summary>
        public float downloadProgress { get { return isDone ? 1f : m_Task == null ? -1f : 0f; } }

        public void SetRequestHeader(string name, string value) { m_RequestHeaders[name] = value; }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Op != null) return m_Op;
            m_Op = new UnityWebRequestAsyncOperation { webRequest = this };
            m_Cancel = new CancellationTokenSource();
            if (timeout > 0) m_Cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
            string u = url ?? "";
            if (u.StartsWith("file://", StringComparison.OrdinalIgnoreCase) || (!u.Contains("://") && u.Length > 0)) m_Task = Task.Run(() => ReadFile(u));
            else m_Task = Task.Run(() => Fetch(u, m_Cancel.Token));
            m_Op.Track();
            return m_Op;
        }
        [Obsolete] public AsyncOperation Send() { return SendWebRequest(); }

        static string LocalPath(string u)
        {
            if (!u.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) return u;
            try { return new Uri(u).LocalPath; } catch (UriFormatException) { return Uri.UnescapeDataString(u.Substring(7)); }
        }
        static (long, byte[], Dictionary<string, string>, string, Result) ReadFile(string u)
        {
            string p = LocalPath(u);
            if (!File.Exists(p)) return (0, new byte[0], null, "Cannot connect to destination host", Result.ConnectionError);
            return (200, File.ReadAllBytes(p), new Dictionary<string, string>(), null, Result.Success);
        }
        async Task<(long, byte[], Dictionary<string, string>, string, Result)> Fetch(string u, CancellationToken ct)
        {
            try
            {
                using (var req = new HttpRequestMessage(new HttpMethod(method ?? kHttpVerbGET), u))
                {
                    if (uploadHandler?.data != null)
                    {
                        req.Content = new ByteArrayContent(uploadHandler.data);
                        string ctype = uploadHandler.contentType;
                        if (ctype != null) req.Content.Headers.TryAddWithoutValidation("Content-Type", ctype);
                    }
                    foreach (var h in m_RequestHeaders)
                        if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null) req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    using (var resp = await s_Http.SendAsync(req, ct).ConfigureAwait(false))
                    {
                        var body = await resp.Content.ReadAsByteArrayAsync(ct).ConfigureAwait(false);
                        var headers = new Dictionary<string, string>();
                        foreach (var h in resp.Headers) headers[h.Key] = string.Join(", ", h.Value);
                        foreach (var h in resp.Content.Headers) headers[h.Key] = string.Join(", ", h.Value);
                        int code = (int)resp.StatusCode;
                        if (code >= 400) return (code, body, headers, "HTTP/1.1 " + code + " " + resp.ReasonPhrase, Result.ProtocolError);
                        return (code, body, headers, null, Result.Success);
                    }
                }
            }
            catch (OperationCanceledException) { return (0, new byte[0], null, m_Disposed ? "Request aborted" : "Request timeout", Result.ConnectionError); }
            catch (HttpRequestException e)
            {
                string msg = e.InnerException is System.Net.Sockets.SocketException se && se.SocketErrorCode == System.Net.Sockets.SocketError.HostNotFound
                    ? "Cannot resolve destination host" : "Cannot connect to destination host";
                return (0, new byte[0], null, msg, Result.ConnectionError);
            }
            catch (Exception e) { return (0, new byte[0], null, e.Message, Result.ConnectionError); }
        }

        // Finishes the request on the calling (frame loop) thread once the transfer has ended.
        internal void Poll()
        {
            if (m_Done || m_Task == null || !m_Task.IsCompleted) return;
            var (code, body, headers, err, res) = m_Task.Result;
            responseCode = code;
            m_ResponseHeaders = headers;
            error = err;
            result = res;
            downloadedBytes = (ulong)body.Length;
            if (res != Result.ConnectionError && downloadHandler != null && !m_Disposed)
            {
                try
                {
                    downloadHandler.Complete(body, url);
                    if (downloadHandler.error != null && res == Result.Success) { error = downloadHandler.error; result = Result.DataProcessingError; }
                }
                catch (Exception e) { error = e.Message; result = Result.DataProcessingError; }
            }
            m_Done = true;
            m_Op.SetDone();
        }

        public void Dispose()
        {
            if (m_Disposed) return;
            m_Disposed = true;
            if (!m_Done) m_Cancel?.Cancel();
            downloadHandler?.Dispose();
        }
    }
}

namespace UnityEngine
{
    public enum AudioType { UNKNOWN = 0, ACC = 1, AIFF = 2, IT = 10, MOD = 12, MPEG = 13, OGGVORBIS = 14, S3M = 17, WAV = 20, XM = 21, XMA = 22, VAG = 23, AUDIOQUEUE = 24 }

    /// <summary>
    /// This class is empty here. Unity's WWWForm members, such as AddField, AddBinaryData, headers
    /// and data, are absent, so code that calls them will not build against this stub.
    /// </summary>
    public class WWWForm
    {
    }
}

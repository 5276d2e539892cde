// Stand-in for the Unity engine: WWW and WWWForm. http(s) GET/POST go through HttpClient (which honours the
// http_proxy environment setting); file:// reads a local file; jar:file://<dataPath>!/assets/X reads
// <dataPath>/StreamingAssets/X (the packaged streaming assets). The request runs on a background task and
// completes on the main thread at the start of a frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// Each WWW starts its fetch on a background task and stays in a shared pending list until
    /// CompleteFinished finds that task finished. CompleteFinished then copies the bytes, error and
    /// text encoding in and sets isDone; until then bytes is empty and error is null.
    /// </summary>
    public sealed class WWWForm
    {
        private readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        /// <summary>The form, url-encoded (application/x-www-form-urlencoded).</summary>
        public byte[] data
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var kv in m_Fields)
                {
                    if (sb.Length > 0) sb.Append('&');
                    sb.Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(Uri.EscapeDataString(kv.Value));
                }
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }
    }

    public sealed class WWW : IDisposable
    {
        private static readonly List<WWW> s_Pending = new List<WWW>();
        /// <summary>
        /// Unity's WWW has no timeout, but here a request taking over 30 seconds throws inside
        /// Fetch and ends with that error.
        /// </summary>
        private static readonly HttpClient s_Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        private sealed class Result
        {
            public byte[] Bytes;
            public string Error;
            public Encoding TextEncoding;
        }

        private readonly string m_Url;
        private readonly Task<Result> m_Task;
        private bool m_IsDone;
        private byte[] m_Bytes = new byte[0];
        private string m_Error;
        private Encoding m_Encoding = Encoding.UTF8;
        private Texture2D m_Texture;

        public WWW(string url) : this(url, (byte[])null) { }

        public WWW(string url, WWWForm form) : this(url, form != null ? form.data : null) { }

        private WWW(string url, byte[] postData)
        {
            m_Url = url;
            m_Task = Task.Run(() => Fetch(url, postData));
            lock (s_Pending) s_Pending.Add(this);
        }

        public bool isDone { get { return m_IsDone; } }

        /// <summary>null on success, else what went wrong.</summary>
        public string error { get { return m_IsDone ? m_Error : null; } }

        public byte[] bytes { get { return m_Bytes; } }

        public string text { get { return m_Encoding.GetString(m_Bytes); } }

        /// <summary>A blank texture of the downloaded image's size (read from a PNG or JPEG header; else 1x1).</summary>
        public Texture2D texture
        {
            get
            {
                // Unity fills the texture with the decoded pixels, while here only the size is
                // taken.
                if (m_Texture == null)
                {
                    int w, h;
                    ImageSize(m_Bytes, out w, out h);
                    m_Texture = new Texture2D(w, h) { name = Path.GetFileName(m_Url) };
                }
                return m_Texture;
            }
        }

        /// <summary>Drops the request and what it downloaded.</summary>
        public void Dispose()
        {
            lock (s_Pending) s_Pending.Remove(this);
            m_Bytes = new byte[0];
            m_Texture = null;
        }

        internal static bool Pending
        {
            get { lock (s_Pending) return s_Pending.Count > 0; }
        }

        /// <summary>Called by the frame loop: finished requests become done on the main thread.</summary>
        internal static void CompleteFinished()
        {
            List<WWW> done = new List<WWW>();
            lock (s_Pending)
            {
                foreach (var w in s_Pending) if (w.m_Task.IsCompleted) done.Add(w);
                foreach (var w in done) s_Pending.Remove(w);
            }
            foreach (var w in done)
            {
                Result r = w.m_Task.IsFaulted ? new Result { Error = w.m_Task.Exception.GetBaseException().Message } : w.m_Task.Result;
                w.m_Bytes = r.Bytes ?? new byte[0];
                w.m_Error = r.Error;
                if (r.TextEncoding != null) w.m_Encoding = r.TextEncoding;
                w.m_IsDone = true;
            }
        }

        private static readonly Regex s_Jar = new Regex(@"^jar:file://(.*)!/assets/(.*)$");

        private static Result Fetch(string url, byte[] postData)
        {
            try
            {
                Match m = s_Jar.Match(url);
                if (m.Success) return ReadFile(Path.Combine(m.Groups[1].Value, "StreamingAssets", m.Groups[2].Value));
                if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    string path = url.Substring(7);
                    if (path.StartsWith("/") && path.Length > 2 && path[2] == ':') path = path.Substring(1);
                    return ReadFile(Uri.UnescapeDataString(path));
                }
                if (!url.Contains("://") && File.Exists(url)) return ReadFile(url);
                return Http(url, postData);
            }
            catch (Exception e)
            {
                return new Result { Error = e.Message };
            }
        }

        private static Result ReadFile(string path)
        {
            if (!File.Exists(path)) return new Result { Error = "Couldn't open file " + path };
            return new Result { Bytes = File.ReadAllBytes(path) };
        }

        /// <summary>Without an http_proxy setting only loopback hosts are reached (the stand-in servers live there).</summary>
        private static bool Reachable(string url)
        {
            Uri u;
            if (!Uri.TryCreate(url, UriKind.Absolute, out u)) return false;
            // Unity reaches any host, but here a non-loopback url fails with a resolve error
            // unless http_proxy or HTTP_PROXY is set.
            if (u.IsLoopback) return true;
            return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("http_proxy"))
                || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("HTTP_PROXY"));
        }

        private static Result Http(string url, byte[] postData)
        {
            if (!Reachable(url)) return new Result { Error = "Cannot resolve destination host" };
            HttpResponseMessage resp;
            if (postData == null) resp = s_Http.GetAsync(url).GetAwaiter().GetResult();
            else
            {
                var content = new ByteArrayContent(postData);
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
                resp = s_Http.PostAsync(url, content).GetAwaiter().GetResult();
            }
            using (resp)
            {
                var r = new Result { Bytes = resp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult() };
                string charset = resp.Content.Headers.ContentType != null ? resp.Content.Headers.ContentType.CharSet : null;
                if (!string.IsNullOrEmpty(charset))
                {
                    try { r.TextEncoding = Encoding.GetEncoding(charset.Trim('"')); }
                    catch (ArgumentException) { }
                }
                if (!resp.IsSuccessStatusCode) r.Error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                return r;
            }
        }

        private static void ImageSize(byte[] b, out int w, out int h)
        {
            w = h = 1;
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                w = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
                h = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
                return;
            }
            if (b.Length > 4 && b[0] == 0xFF && b[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < b.Length && b[i] == 0xFF)
                {
                    byte marker = b[i + 1];
                    int len = (b[i + 2] << 8) | b[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3)
                    {
                        h = (b[i + 5] << 8) | b[i + 6];
                        w = (b[i + 7] << 8) | b[i + 8];
                        return;
                    }
                    i += 2 + len;
                }
            }
        }
    }
}

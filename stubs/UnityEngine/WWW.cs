// Stand-in for UnityEngine.WWW and UnityEngine.WWWForm (Unity engine, see README): an HTTP request
// over HttpClient (GET, or POST of a form as application/x-www-form-urlencoded, or multipart when it
// holds binary data), started at construction. A coroutine yields it to wait until isDone; then
// text/bytes hold the response body and error is null, or error holds the failure ("404 Not Found",
// or the connection's message). file:// addresses read the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient();
        readonly object m_Lock = new object();
        volatile bool m_Done;
        byte[] m_Bytes = new byte[0];
        string m_Error;
        Dictionary<string, string> m_Headers = new Dictionary<string, string>();

        public WWW(string url) : this(url, (HttpContent)null) { }

        public WWW(string url, WWWForm form) : this(url, form == null ? null : form.Content()) { }

        public WWW(string url, byte[] postData) : this(url, postData == null ? null : new ByteArrayContent(postData)) { }

        WWW(string url, HttpContent content)
        {
            this.url = url;
            Task.Run(() => Fetch(url, content));
        }

        async Task Fetch(string address, HttpContent content)
        {
            try
            {
                if (address.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    m_Bytes = File.ReadAllBytes(new Uri(address).LocalPath);
                    return;
                }
                using (HttpResponseMessage response = content == null
                    ? await s_Client.GetAsync(address).ConfigureAwait(false)
                    : await s_Client.PostAsync(address, content).ConfigureAwait(false))
                {
                    byte[] body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    Dictionary<string, string> headers = new Dictionary<string, string>();
                    foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers) headers[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    foreach (KeyValuePair<string, IEnumerable<string>> h in response.Content.Headers) headers[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    headers["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
                    lock (m_Lock)
                    {
                        m_Bytes = body;
                        m_Headers = headers;
                        if (!response.IsSuccessStatusCode) m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                lock (m_Lock) m_Error = (e.InnerException ?? e).Message;
            }
            finally
            {
                m_Done = true;
            }
        }

        public string url { get; private set; }
        public bool isDone { get { return m_Done; } }
        /// <summary>
        /// progress is only 0 or 1 here, switching when the fetch ends; Unity reports the fraction
        /// of the download received so far.
        /// </summary>
        public float progress { get { return m_Done ? 1f : 0f; } }
        public override bool keepWaiting { get { return !m_Done; } }

        public string error { get { lock (m_Lock) return m_Done ? m_Error : null; } }
        public byte[] bytes { get { lock (m_Lock) return m_Bytes; } }
        public int bytesDownloaded { get { return bytes.Length; } }

        public string text
        {
            get
            {
                byte[] b = bytes;
                int start = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, start, b.Length - start);
            }
        }

        public Dictionary<string, string> responseHeaders { get { lock (m_Lock) return new Dictionary<string, string>(m_Headers); } }

        /// <summary>
        /// texture always gives a new blank 2x2 Texture2D and ignores the response body; Unity
        /// decodes the downloaded image into the texture.
        /// </summary>
        public Texture2D texture { get { return new Texture2D(2, 2); } }
        public AudioClip GetAudioClip() { return new AudioClip(); }

        public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
        public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s); }

        /// <summary>
        /// Dispose does nothing here; in Unity it stops a download still running and frees the
        /// request.
        /// </summary>
        public void Dispose() { }
    }

    public class WWWForm
    {
        readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();
        readonly List<Tuple<string, byte[], string, string>> m_Files = new List<Tuple<string, byte[], string, string>>();

        public void AddField(string fieldName, string value) { m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
        /// <summary>
        /// The Encoding argument is ignored here, so the value is stored as is; Unity encodes the
        /// value with the given encoding.
        /// </summary>
        public void AddField(string fieldName, string value, Encoding e) { AddField(fieldName, value); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

        public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, "file.dat", "application/octet-stream"); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, "application/octet-stream"); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            m_Files.Add(Tuple.Create(fieldName, contents, fileName, mimeType));
        }

        internal HttpContent Content()
        {
            if (m_Files.Count == 0) return new FormUrlEncodedContent(m_Fields);
            MultipartFormDataContent multi = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> f in m_Fields) multi.Add(new StringContent(f.Value, Encoding.UTF8), f.Key);
            foreach (Tuple<string, byte[], string, string> f in m_Files)
            {
                ByteArrayContent file = new ByteArrayContent(f.Item2);
                file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(f.Item4);
                multi.Add(file, f.Item1, f.Item3);
            }
            return multi;
        }

        public byte[] data { get { return Content().ReadAsByteArrayAsync().GetAwaiter().GetResult(); } }

        public Dictionary<string, string> headers
        {
            get { return new Dictionary<string, string> { { "Content-Type", Content().Headers.ContentType.ToString() } }; }
        }
    }
}

// Stand-in for UnityEngine.WWW: fetches a file:// or http:// URL (GET, or POST with a WWWForm) on a
// worker thread. A coroutine that yields it waits until it is done.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient s_client = new HttpClient();

        private readonly CancellationTokenSource m_cancel = new CancellationTokenSource();
        private byte[] m_bytes;
        private string m_error;
        private volatile bool m_done;

        public WWW(string url) : this(url, null)
        {
        }

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            Task.Run(() => Load(form));
        }

        public string url { get; private set; }

        public bool isDone { get { return m_done; } }

        public override bool keepWaiting { get { return !m_done; } }

        /// <summary>Null while loading and on success.</summary>
        public string error { get { return m_done ? m_error : null; } }

        public byte[] bytes { get { return m_done && m_bytes != null ? m_bytes : new byte[0]; } }

        public string text { get { return Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'); } }

        /// <summary>
        /// In this stub this stays 0 until the load ends, unlike Unity, where it counts bytes as
        /// they arrive.
        /// </summary>
        public int bytesDownloaded { get { return bytes.Length; } }

        public void Dispose()
        {
            m_cancel.Cancel();
        }

        private void Load(WWWForm form)
        {
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile)
                {
                    m_bytes = File.ReadAllBytes(uri.LocalPath);
                    return;
                }
                Task<HttpResponseMessage> send = form == null
                    ? s_client.GetAsync(uri, m_cancel.Token)
                    : s_client.PostAsync(uri, new FormUrlEncodedContent(form.m_fields), m_cancel.Token);
                using (HttpResponseMessage response = send.GetAwaiter().GetResult())
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        m_error = string.Format("{0} {1}", (int)response.StatusCode, response.ReasonPhrase);
                        return;
                    }
                    m_bytes = response.Content.ReadAsByteArrayAsync(m_cancel.Token).GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                m_error = e.Message;
            }
            finally
            {
                m_done = true;
            }
        }
    }
}

// Stand-in for BestHTTP's HTTPRequest, on HttpClient: Send starts a GET on a worker thread, and a
// coroutine that yields the request waits until it has finished or failed.
using System;
using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;

namespace BestHTTP
{
    public class HTTPRequest : IEnumerator
    {
        private static readonly HttpClient s_client = new HttpClient();

        private volatile HTTPRequestStates m_state = HTTPRequestStates.Initial;

        public HTTPRequest(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; private set; }

        public HTTPRequestStates State { get { return m_state; } }

        public HTTPResponse Response { get; private set; }

        public Exception Exception { get; private set; }

        public HTTPRequest Send()
        {
            m_state = HTTPRequestStates.Processing;
            Task.Run(Run);
            return this;
        }

        private void Run()
        {
            try
            {
                using (HttpResponseMessage response = s_client.GetAsync(Uri).GetAwaiter().GetResult())
                {
                    Response = new HTTPResponse((int)response.StatusCode, response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
                }
                m_state = HTTPRequestStates.Finished;
            }
            catch (TaskCanceledException e)
            {
                Exception = e;
                m_state = HTTPRequestStates.TimedOut;
            }
            catch (Exception e)
            {
                Exception = e;
                m_state = HTTPRequestStates.Error;
            }
        }

        public object Current { get { return null; } }

        /// <summary>
        /// Only Processing keeps a coroutine waiting here, so yielding a request that was never
        /// sent ends at once, unlike BestHTTP, where an Initial request also waits.
        /// </summary>
        public bool MoveNext()
        {
            return m_state == HTTPRequestStates.Processing;
        }

        public void Reset()
        {
        }
    }
}

// Stand-in for the download CDN: serves the files of one folder over HTTP on 127.0.0.1, one request
// a connection. GET (and POST, whose body is ignored) answer the file under the request path, 404
// when there is none; other methods get 405.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Cdn
{
    public sealed class CdnServer : IDisposable
    {
        private const int MaxHeadBytes = 16 * 1024;

        private readonly string m_root;
        private readonly TcpListener m_listener;

        /// <summary>Starts serving folder; port 0 takes a free one (see Port).</summary>
        public CdnServer(string folder, int port)
        {
            m_root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            Task.Run(AcceptLoop);
        }

        public int Port { get; private set; }

        public string BaseURL { get { return "http://127.0.0.1:" + Port; } }

        public void Dispose()
        {
            m_listener.Stop();
        }

        private async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await m_listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    client.ReceiveTimeout = 5000;
                    client.SendTimeout = 5000;
                    string[] head = ReadHead(stream);
                    if (head == null)
                    {
                        return;
                    }
                    string[] request = head[0].Split(' ');
                    DrainBody(stream, head);
                    if (request.Length < 2 || (request[0] != "GET" && request[0] != "POST"))
                    {
                        Answer(stream, 405, "Method Not Allowed", new byte[0]);
                        return;
                    }
                    string path = Uri.UnescapeDataString(request[1].Split('?')[0]).TrimStart('/');
                    string file = Path.GetFullPath(Path.Combine(m_root, path));
                    if (!file.StartsWith(m_root, StringComparison.Ordinal) || !File.Exists(file))
                    {
                        Answer(stream, 404, "Not Found", new byte[0]);
                        return;
                    }
                    Answer(stream, 200, "OK", File.ReadAllBytes(file));
                }
            }
            catch (IOException)
            {
            }
        }

        /// <summary>The request line and headers, or null when the client sends none.</summary>
        private static string[] ReadHead(NetworkStream stream)
        {
            StringBuilder head = new StringBuilder();
            while (head.Length < MaxHeadBytes)
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    return null;
                }
                head.Append((char)b);
                if (head.Length >= 4 && head.ToString(head.Length - 4, 4) == "\r\n\r\n")
                {
                    return head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            return null;
        }

        private static void DrainBody(NetworkStream stream, string[] head)
        {
            foreach (string line in head)
            {
                int length;
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase) && int.TryParse(line.Substring(15).Trim(), out length))
                {
                    byte[] buffer = new byte[4096];
                    while (length > 0)
                    {
                        int read = stream.Read(buffer, 0, Math.Min(buffer.Length, length));
                        if (read <= 0)
                        {
                            return;
                        }
                        length -= read;
                    }
                }
            }
        }

        private static void Answer(NetworkStream stream, int code, string reason, byte[] body)
        {
            string head = string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: application/octet-stream\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n", code, reason, body.Length);
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
        }
    }
}

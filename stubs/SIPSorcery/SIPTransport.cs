// Stand-in for the SIPSorcery library, which is not available, written from its callers: a SIP transport over UDP
// channels that sends requests and hands their final responses to the transaction that waits for them.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SIPSorcery.SIP
{
    public delegate SIPEndPoint ResolveSIPEndPointDelegate(SIPURI uri, bool async);

    public static class SIPDNSManager
    {
        public const int DEFAULT_SIP_PORT = 5060;

        /// <summary>
        /// The end point of the URI's host: its address (an IPv4 one when a name is looked up) and the port it names, else
        /// 5060. Null when the name does not resolve.
        /// </summary>
        public static SIPEndPoint ResolveSIPService(SIPURI uri, bool async)
        {
            string host = uri.Host;
            int port = DEFAULT_SIP_PORT;
            int colon = host.LastIndexOf(':');
            if (colon > 0 && host.IndexOf(':') == colon)
            {
                port = int.Parse(host[(colon + 1)..]);
                host = host[..colon];
            }
            try
            {
                IPAddress address = IPAddress.TryParse(host, out IPAddress parsed)
                    ? parsed
                    : Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return address == null ? null : new SIPEndPoint(uri.Protocol, new IPEndPoint(address, port));
            }
            catch (SocketException)
            {
                return null;
            }
        }
    }

    /// <summary>Requests waiting for their final response, by the branch of their Via header.</summary>
    public class SIPTransactionEngine
    {
        private readonly ConcurrentDictionary<string, TaskCompletionSource<SIPResponse>> _pending = new();

        internal Task<SIPResponse> Add(string branch)
        {
            var response = new TaskCompletionSource<SIPResponse>(TaskCreationOptions.RunContinuationsAsynchronously);
            _pending[branch] = response;
            return response.Task;
        }

        internal void Remove(string branch) => _pending.TryRemove(branch, out _);

        internal void ResponseReceived(SIPResponse response)
        {
            // Provisional (1xx) responses leave the request waiting.
            if (response.Status >= 200 && response.Branch != null && _pending.TryRemove(response.Branch, out var waiting))
                waiting.TrySetResult(response);
        }
    }

    public class SIPTransport
    {
        // RFC 3261 timers: a request over UDP is sent again after T1, 2*T1 … at most T2 apart; it times out after 64*T1.
        private const int T1 = 500;
        private const int T2 = 4000;

        private readonly ResolveSIPEndPointDelegate _resolver;
        private readonly SIPTransactionEngine _transactionEngine;
        private readonly List<SIPUDPChannel> _channels = new();

        public SIPTransport(ResolveSIPEndPointDelegate sipResolver, SIPTransactionEngine transactionEngine)
        {
            _resolver = sipResolver;
            _transactionEngine = transactionEngine;
        }

        public void AddSIPChannel(SIPUDPChannel channel)
        {
            channel.ResponseReceived = _transactionEngine.ResponseReceived;
            _channels.Add(channel);
        }

        public SIPEndPoint GetDefaultSIPEndPoint() => _channels.FirstOrDefault()?.SIPChannelEndPoint;

        internal SIPEndPoint Resolve(SIPURI uri) => _resolver(uri, false);

        /// <summary>
        /// Sends the request from the channel on localEndPoint until its final response comes; null when it times out or
        /// is cancelled.
        /// </summary>
        internal async Task<SIPResponse> SendRequest(SIPEndPoint localEndPoint, SIPEndPoint remoteEndPoint, string branch, string request, CancellationToken cancel)
        {
            SIPUDPChannel channel = _channels.First(c => c.SIPChannelEndPoint.GetIPEndPoint().Equals(localEndPoint.GetIPEndPoint()));
            Task<SIPResponse> response = _transactionEngine.Add(branch);
            try
            {
                var until = DateTime.UtcNow.AddMilliseconds(64 * T1);
                for (int interval = T1; DateTime.UtcNow < until && !cancel.IsCancellationRequested; interval = Math.Min(2 * interval, T2))
                {
                    channel.Send(remoteEndPoint.GetIPEndPoint(), request);
                    if (await Task.WhenAny(response, Task.Delay(interval, cancel)) == response)
                        return response.Result;
                }
                return null;
            }
            finally
            {
                _transactionEngine.Remove(branch);
            }
        }

        public void Shutdown()
        {
            foreach (SIPUDPChannel channel in _channels)
                channel.Close();
            _channels.Clear();
        }
    }

    public class SIPUDPChannel
    {
        private readonly Socket _socket = new(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

        public SIPEndPoint SIPChannelEndPoint { get; }

        internal Action<SIPResponse> ResponseReceived;

        /// <summary>Binds a UDP socket on the end point; throws when it can't (the port is taken).</summary>
        public SIPUDPChannel(IPEndPoint endPoint)
        {
            try
            {
                _socket.Bind(endPoint);
            }
            catch
            {
                _socket.Dispose();
                throw;
            }
            SIPChannelEndPoint = new SIPEndPoint(SIPProtocolsEnum.udp, (IPEndPoint)_socket.LocalEndPoint);
            _ = Task.Run(Listen);
        }

        internal void Send(IPEndPoint remoteEndPoint, string message) => _socket.SendTo(Encoding.UTF8.GetBytes(message), remoteEndPoint);

        private async Task Listen()
        {
            var buffer = new byte[65535];
            while (true)
            {
                SocketReceiveFromResult received;
                try
                {
                    received = await _socket.ReceiveFromAsync(buffer, SocketFlags.None, new IPEndPoint(IPAddress.Any, 0));
                }
                catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset)
                {
                    continue;
                }
                catch
                {
                    return; // closed
                }
                SIPResponse response = SIPResponse.Parse(Encoding.UTF8.GetString(buffer, 0, received.ReceivedBytes));
                if (response != null)
                    ResponseReceived?.Invoke(response);
            }
        }

        public void Close() => _socket.Dispose();
    }

    /// <summary>A SIP response: status line and headers (requests and anything else received are not read).</summary>
    internal class SIPResponse
    {
        private readonly List<KeyValuePair<string, string>> _headers = new();

        public int Status { get; private set; }
        public string ReasonPhrase { get; private set; }
        /// <summary>The branch of the top Via header: the transaction the response belongs to.</summary>
        public string Branch { get; private set; }

        public string Header(string name) => _headers.FirstOrDefault(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        internal static SIPResponse Parse(string message)
        {
            string[] lines = message.Split("\r\n");
            string[] statusLine = lines[0].Split(' ', 3);
            if (statusLine.Length < 2 || statusLine[0] != "SIP/2.0" || !int.TryParse(statusLine[1], out int status))
                return null;
            var response = new SIPResponse { Status = status, ReasonPhrase = statusLine.Length > 2 ? statusLine[2] : string.Empty };
            foreach (string line in lines.Skip(1).TakeWhile(l => l.Length > 0))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                    response._headers.Add(new(line[..colon].Trim(), line[(colon + 1)..].Trim()));
            }
            string via = response.Header("Via") ?? response.Header("v");
            Match branch = via == null ? Match.Empty : Regex.Match(via, @";\s*branch=([^;,\s]+)");
            response.Branch = branch.Success ? branch.Groups[1].Value : null;
            return response;
        }
    }
}

// Stand-in for the Rssdp library, which is not available: only the members this code calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Rssdp
{
    public enum SsdpStandardsMode
    {
        Default,
        Relaxed,
        Strict
    }

    /// <summary>A root device: where its description is served, how long announcements stay valid, the description.</summary>
    public class SsdpRootDevice
    {
        public SsdpRootDevice(Uri location, TimeSpan cacheLifetime, string deviceDescriptionXml)
        {
            Location = location;
            CacheLifetime = cacheLifetime;
            XElement device = XDocument.Parse(deviceDescriptionXml).Descendants().FirstOrDefault(e => e.Name.LocalName == "device");
            Udn = device?.Elements().FirstOrDefault(e => e.Name.LocalName == "UDN")?.Value ?? "uuid:" + Guid.NewGuid();
            DeviceType = device?.Elements().FirstOrDefault(e => e.Name.LocalName == "deviceType")?.Value ?? "urn:schemas-upnp-org:device:Basic:1";
        }

        public Uri Location { get; }
        public TimeSpan CacheLifetime { get; }
        public string Udn { get; }
        public string DeviceType { get; }
    }

    /// <summary>
    /// Announces root devices by SSDP: NOTIFY ssdp:alive to 239.255.255.250:1900 when added and again after half the
    /// cache lifetime, and answers M-SEARCH requests for ssdp:all, upnp:rootdevice, the device type or the UDN.
    /// </summary>
    public class SsdpDevicePublisher : IDisposable
    {
        private static readonly IPEndPoint MulticastEndPoint = new IPEndPoint(IPAddress.Parse("239.255.255.250"), 1900);
        private readonly List<SsdpRootDevice> _devices = new();
        private readonly CancellationTokenSource _stop = new();
        private Socket _socket;

        /// <summary>
        /// In this stub the value is stored but never read, so every mode behaves alike, whereas
        /// Rssdp acts on this setting when it handles requests.
        /// </summary>
        public SsdpStandardsMode StandardsMode { get; set; }

        public void AddDevice(SsdpRootDevice device)
        {
            lock (_devices)
            {
                _devices.Add(device);
                if (_socket == null)
                {
                    _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    _socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    _socket.Bind(new IPEndPoint(IPAddress.Any, MulticastEndPoint.Port));
                    _socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(MulticastEndPoint.Address));
                    _ = Task.Run(ReceiveLoop);
                }
            }
            _ = Task.Run(() => AnnounceLoop(device));
        }

        private async Task AnnounceLoop(SsdpRootDevice device)
        {
            TimeSpan interval = device.CacheLifetime > TimeSpan.FromSeconds(2) ? device.CacheLifetime / 2 : TimeSpan.FromSeconds(1);
            while (!_stop.IsCancellationRequested)
            {
                foreach (string target in Targets(device))
                {
                    Send(MulticastEndPoint, "NOTIFY * HTTP/1.1\r\n" +
                        $"HOST: {MulticastEndPoint}\r\nCACHE-CONTROL: max-age={(int)device.CacheLifetime.TotalSeconds}\r\n" +
                        $"LOCATION: {device.Location}\r\nNT: {target}\r\nNTS: ssdp:alive\r\nUSN: {Usn(device, target)}\r\n\r\n");
                }
                try
                {
                    await Task.Delay(interval, _stop.Token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
            }
        }

        private async Task ReceiveLoop()
        {
            var buffer = new byte[8192];
            while (!_stop.IsCancellationRequested)
            {
                SocketReceiveFromResult result;
                try
                {
                    result = await _socket.ReceiveFromAsync(buffer, SocketFlags.None, new IPEndPoint(IPAddress.Any, 0), _stop.Token);
                }
                catch (Exception) when (_stop.IsCancellationRequested)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException)
                {
                    continue;
                }
                string request = Encoding.UTF8.GetString(buffer, 0, result.ReceivedBytes);
                if (!request.StartsWith("M-SEARCH", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string searchTarget = request.Split("\r\n").Select(l => l.Split(':', 2))
                    .Where(p => p.Length == 2 && p[0].Trim().Equals("ST", StringComparison.OrdinalIgnoreCase))
                    .Select(p => p[1].Trim()).FirstOrDefault();
                SsdpRootDevice[] devices;
                lock (_devices)
                {
                    devices = _devices.ToArray();
                }
                foreach (SsdpRootDevice device in devices)
                {
                    foreach (string target in Targets(device).Where(t => searchTarget == "ssdp:all" || t == searchTarget))
                    {
                        // This stub answers a search at once, while Rssdp delays each search
                        // response by a random time within the request's MX seconds.
                        Send((IPEndPoint)result.RemoteEndPoint, "HTTP/1.1 200 OK\r\n" +
                            $"CACHE-CONTROL: max-age={(int)device.CacheLifetime.TotalSeconds}\r\nEXT:\r\n" +
                            $"LOCATION: {device.Location}\r\nST: {target}\r\nUSN: {Usn(device, target)}\r\n\r\n");
                    }
                }
            }
        }

        private static IEnumerable<string> Targets(SsdpRootDevice device) => new[] { "upnp:rootdevice", device.Udn, device.DeviceType };

        private static string Usn(SsdpRootDevice device, string target) => target == device.Udn ? device.Udn : device.Udn + "::" + target;

        private void Send(IPEndPoint endPoint, string message)
        {
            try
            {
                _socket?.SendTo(Encoding.UTF8.GetBytes(message), endPoint);
            }
            catch (SocketException)
            {
                // No route for multicast (e.g. no network): the device stays findable by search only.
            }
        }

        public void Dispose()
        {
            _stop.Cancel();
            _socket?.Dispose();
        }
    }
}

// Stand-in for the TaldaLor.IP.Interface.Connection library, which is not available: only the members this code calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaLor.IP.Interface.Connection
{
    /// <summary>A UDP datagram with the address it was sent to (PacketInformation) and its sender.</summary>
    public class IPMessageReceivedEventArgs : EventArgs
    {
        public IPMessageReceivedEventArgs(byte[] data, EndPoint remoteEndPoint, IPPacketInformation packetInformation)
        {
            Data = data;
            RemoteEndPoint = remoteEndPoint;
            PacketInformation = packetInformation;
        }

        public byte[] Data { get; }
        public EndPoint RemoteEndPoint { get; }
        public IPPacketInformation PacketInformation { get; }
    }

    /// <summary>
    /// UDP endpoint on a local address and port that also receives the given multicast groups (joined on that
    /// address). The socket is bound to the port on all addresses, as multicast datagrams are not addressed to the
    /// interface's own address; LocalEndPoint is the address and port asked for.
    /// </summary>
    public sealed class IPConnection : IDisposable
    {
        private Socket _socket;
        private CancellationTokenSource _receiving;

        public event EventHandler<IPMessageReceivedEventArgs> DataReceived;

        public IPEndPoint LocalEndPoint { get; private set; }

        public bool Initialize(IPEndPoint localEndPoint, List<IPAddress> multicastGroups)
        {
            try
            {
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, true);
                socket.Bind(new IPEndPoint(IPAddress.Any, localEndPoint.Port));
                foreach (IPAddress group in multicastGroups ?? new List<IPAddress>())
                {
                    socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(group, localEndPoint.Address));
                }
                _socket = socket;
                LocalEndPoint = new IPEndPoint(localEndPoint.Address, ((IPEndPoint)socket.LocalEndPoint).Port);
                _receiving = new CancellationTokenSource();
                _ = Task.Run(() => ReceiveLoop(socket, _receiving.Token));
                return true;
            }
            catch (SocketException)
            {
                Dispose();
                return false;
            }
        }

        public void SendData(IPEndPoint remoteEndPoint, byte[] data)
        {
            _socket?.SendTo(data, remoteEndPoint);
        }

        private async Task ReceiveLoop(Socket socket, CancellationToken token)
        {
            var buffer = new byte[65535];
            while (!token.IsCancellationRequested)
            {
                SocketReceiveMessageFromResult result;
                try
                {
                    result = await socket.ReceiveMessageFromAsync(buffer, SocketFlags.None, new IPEndPoint(IPAddress.Any, 0), token);
                }
                catch (Exception) when (token.IsCancellationRequested)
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
                byte[] data = buffer.AsSpan(0, result.ReceivedBytes).ToArray();
                DataReceived?.Invoke(this, new IPMessageReceivedEventArgs(data, result.RemoteEndPoint, result.PacketInformation));
            }
        }

        public void Dispose()
        {
            _receiving?.Cancel();
            _socket?.Dispose();
            _socket = null;
        }
    }
}

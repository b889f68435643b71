/*
 * Keeps the LAN address current. The address is found once at construction and looked up again on
 * every network address change. LanAddressChanged is raised only when the result differs from the
 * stored one.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace TaldaLor.SystemConfiguration.App.Services.Internet;

/// <summary>
/// The PC's LAN address (first IPv4 address of an interface that is up), followed through network address changes.
/// </summary>
public class InternetService : IInternetService
{
    public InternetService()
    {
        LanAddress = FindLanAddress();
        NetworkChange.NetworkAddressChanged += (s, e) =>
        {
            IPAddress address = FindLanAddress();
            // The static Equals also handles null, so losing the address (null) or getting it back
            // counts as a change.
            if (!Equals(address, LanAddress))
            {
                LanAddress = address;
                // Raised on the thread that delivers NetworkChange events, not the UI thread.
                LanAddressChanged?.Invoke(this, EventArgs.Empty);
            }
        };
    }

    public event EventHandler LanAddressChanged;

    public IPAddress LanAddress { get; private set; }

    private static IPAddress FindLanAddress()
    {
        // Takes interfaces that are up and not loopback, in the order Windows lists them. Null
        // when none has an IPv4 address.
        return NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            .SelectMany(n => n.GetIPProperties().UnicastAddresses)
            .Select(a => a.Address)
            .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
    }
}
